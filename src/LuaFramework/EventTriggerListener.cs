/*
 * Lets code with no handler class of its own react to UI events on a GameObject. Get finds the
 * listener component on the object, or adds one. Callers then assign the delegate fields they
 * need. Each event-system interface method calls its delegate with the listener's own GameObject
 * and drops the event data, and an event whose delegate is null does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace LuaFramework
{
	/// <summary>
	/// Forwards the event system's pointer, drag, drop, scroll, selection and move events of one
	/// GameObject to delegates, each called with that GameObject.
	/// </summary>
	public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerEnterHandler,
		IPointerExitHandler, IPointerUpHandler, IDragHandler, IDropHandler, IScrollHandler, IUpdateSelectedHandler,
		ISelectHandler, IDeselectHandler, IMoveHandler
	{
		/// <summary>
		/// Only the GameObject is passed, so handlers cannot read pointer position, button or
		/// scroll delta. A handler shared by several objects tells them apart by this argument.
		/// </summary>
		public delegate void VoidDelegate(GameObject go);

		public VoidDelegate onClick;
		public VoidDelegate onDown;
		public VoidDelegate onEnter;
		public VoidDelegate onExit;
		public VoidDelegate onUp;
		public VoidDelegate onDrag;
		public VoidDelegate onDrop;
		public VoidDelegate onScroll;
		public VoidDelegate onUpdateSelected;
		public VoidDelegate onSelect;
		public VoidDelegate onDeselect;
		public VoidDelegate onMove;

		/// <summary>
		/// The listener on go, added the first time.
		/// </summary>
		public static EventTriggerListener Get(GameObject go)
		{
			EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
			// Repeated Get calls on one object return the same component, so a later assignment
			// such as onClick = f replaces the delegate an earlier caller set.
			if (listener == null)
			{
				listener = go.AddComponent<EventTriggerListener>();
			}
			return listener;
		}

		public void OnPointerClick(PointerEventData eventData) { if (onClick != null) onClick(gameObject); }
		public void OnPointerDown(PointerEventData eventData) { if (onDown != null) onDown(gameObject); }
		public void OnPointerEnter(PointerEventData eventData) { if (onEnter != null) onEnter(gameObject); }
		public void OnPointerExit(PointerEventData eventData) { if (onExit != null) onExit(gameObject); }
		public void OnPointerUp(PointerEventData eventData) { if (onUp != null) onUp(gameObject); }
		public void OnDrag(PointerEventData eventData) { if (onDrag != null) onDrag(gameObject); }
		public void OnDrop(PointerEventData eventData) { if (onDrop != null) onDrop(gameObject); }
		public void OnScroll(PointerEventData eventData) { if (onScroll != null) onScroll(gameObject); }
		public void OnUpdateSelected(BaseEventData eventData) { if (onUpdateSelected != null) onUpdateSelected(gameObject); }
		public void OnSelect(BaseEventData eventData) { if (onSelect != null) onSelect(gameObject); }
		public void OnDeselect(BaseEventData eventData) { if (onDeselect != null) onDeselect(gameObject); }
		public void OnMove(AxisEventData eventData) { if (onMove != null) onMove(gameObject); }
	}
}
