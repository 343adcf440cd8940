// Stand-in for the Unity engine (a host program that cannot run here): objects, GameObjects,
// components and transforms, with Unity's null rules, for the project's code to run on.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;

		public string name { get; set; }

		public static void Destroy(Object obj)
		{
			// Destruction happens at once here, while Unity defers Destroy until after the current
			// Update loop, so there the object still tests true until then.
			if (obj)
			{
				obj.OnDestroyed();
			}
		}

		internal virtual void OnDestroyed()
		{
			destroyed = true;
		}

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = !x, yNull = !y;
			return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && !this;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public int layer { get; set; }
		public string tag { get; set; } = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			SceneManagement.SceneManager.Add(this);
			foreach (Type t in components)
			{
				AddComponent(t);
			}
		}

		public GameObject() : this("New Game Object")
		{
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			// Only the flag changes here, while Unity also runs OnEnable or OnDisable on the
			// components.
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Adds the components that t requires first; a RectTransform replaces the
		/// Transform.</summary>
		public Component AddComponent(Type t)
		{
			foreach (RequireComponent require in t.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(require.m_Type0) == null)
				{
					AddComponent(require.m_Type0);
				}
			}
			Component component = (Component)Activator.CreateInstance(t, true);
			component.gameObject = this;
			component.name = name;
			if (component is Transform newTransform)
			{
				if (transform != null)
				{
					components.Remove(transform);
					newTransform.TakeOver(transform);
				}
				transform = newTransform;
			}
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			Component c = GetComponent(typeof(T));
			return c is T t ? t : default(T);
		}

		public Component GetComponent(Type t)
		{
			return components.Find(c => t.IsInstanceOfType(c) && c);
		}

		/// <summary>Runs the method of that name, public or not, on each component that has
		/// one.</summary>
		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
			{
				// A missing method is skipped silently here, while Unity's default SendMessage
				// logs an error when no component receives it.
				MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null && c)
				{
					method.Invoke(c, null);
				}
			}
		}

		internal void RemoveComponent(Component c)
		{
			components.Remove(c);
		}

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			foreach (Transform child in transform.children.ToArray())
			{
				Destroy(child.gameObject);
			}
			transform.SetParent(null);
			foreach (Component c in components.ToArray())
			{
				c.OnDestroyed();
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			gameObject.RemoveComponent(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Vector3 position
		{
			get { return parent != null ? parent.position + localPosition : localPosition; }
		}

		public Transform parent
		{
			get { return parentTransform; }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform p)
		{
			if (parentTransform != null)
			{
				parentTransform.children.Remove(this);
			}
			// localPosition is kept, so the world position moves, while Unity's SetParent(p) keeps
			// the world position by default.
			parentTransform = p;
			if (p != null)
			{
				p.children.Add(this);
			}
		}

		internal void TakeOver(Transform old)
		{
			localPosition = old.localPosition;
			Transform p = old.parent;
			old.SetParent(null);
			SetParent(p);
			foreach (Transform child in old.children.ToArray())
			{
				child.SetParent(this);
			}
		}
	}

	public class RectTransform : Transform
	{
		public delegate void ReapplyDrivenProperties(RectTransform driven);

		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

		/// <summary>The rectangle in local space: sizeDelta around the pivot.</summary>
		public Rect rect
		{
			get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
		}
	}
}
