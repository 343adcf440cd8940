/// <summary>
/// Exposes LuaFramework.EventTriggerListener to Lua scripts through the LuaInterface binding layer,
/// and Register must run against a LuaState before any of the callbacks can be reached. Register
/// builds one class table that maps Lua names onto the static callbacks below: the Get factory,
/// twelve event-forwarding methods, twelve onX getter/setter pairs, the __eq and __tostring
/// metamethods, and a VoidDelegate constructor. Each callback follows the same path. It reads its
/// arguments from the Lua stack, converts them to C# objects, calls the listener and pushes any
/// result back. It returns the number of values it pushed. Each callback catches every exception
/// and hands it to toluaL_exception, so a C# failure is returned to Lua rather than escaping the
/// native call boundary.
/// </summary>
public class LuaFramework_EventTriggerListenerWrap {
	/// <summary>
	/// Registration happens between BeginClass and EndClass, so every RegFunction and RegVar call
	/// below adds to the EventTriggerListener class table. Moving one outside that pair would
	/// attach it to whatever class is open at the time.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// The second argument names MonoBehaviour as the base type, which lets Lua reach inherited
		// members through the base class table instead of redeclaring them here.
		L.BeginClass(typeof(LuaFramework.EventTriggerListener), typeof(UnityEngine.MonoBehaviour));
		// Get is the only static entry point; every other function expects a listener instance as
		// its first stack argument, as when called with Lua's colon syntax.
		L.RegFunction("Get", Get);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("OnScroll", OnScroll);
		L.RegFunction("OnUpdateSelected", OnUpdateSelected);
		L.RegFunction("OnSelect", OnSelect);
		L.RegFunction("OnDeselect", OnDeselect);
		L.RegFunction("OnMove", OnMove);
		// Binding __eq makes Lua's == operator call op_Equality below, so two wrappers of the same
		// listener compare equal even if they are different Lua values.
		L.RegFunction("__eq", op_Equality);
		// The shared ToLua string conversion is used here, and this class adds no formatting of
		// its own.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and setter, so reading or writing listener.onClick in Lua
		// calls get_onClick or set_onClick with the instance at stack index 1.
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onDown", get_onDown, set_onDown);
		L.RegVar("onEnter", get_onEnter, set_onEnter);
		L.RegVar("onExit", get_onExit, set_onExit);
		L.RegVar("onUp", get_onUp, set_onUp);
		L.RegVar("onDrag", get_onDrag, set_onDrag);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onScroll", get_onScroll, set_onScroll);
		L.RegVar("onUpdateSelected", get_onUpdateSelected, set_onUpdateSelected);
		L.RegVar("onSelect", get_onSelect, set_onSelect);
		L.RegVar("onDeselect", get_onDeselect, set_onDeselect);
		L.RegVar("onMove", get_onMove, set_onMove);
		// VoidDelegate is registered as a function rather than a type, so Lua builds a delegate by
		// calling it, which runs the constructor-style callback at the end of the class.
		L.RegFunction("VoidDelegate", LuaFramework_EventTriggerListener_VoidDelegate);
		// EndClass closes the class that BeginClass opened, and it must come last.
		L.EndClass();
	}

	/// <summary>
	/// Get takes exactly one GameObject and returns one listener, pushing whatever the static Get
	/// method returns for that object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L) {
		try {
			// CheckArgsCount rejects any call whose stack does not hold exactly one value, and its
			// exception is caught below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject validates the type at index 1, so passing a component or a table fails
			// here rather than inside EventTriggerListener.Get.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaFramework.EventTriggerListener o = LuaFramework.EventTriggerListener.Get(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the pushed listener, is the result.
			return 1;
		}
		catch (System.Exception e) {
			// Every failure, including argument errors from the checks above, is routed to
			// toluaL_exception, whose return value becomes this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The event forwarders share one shape: check two arguments, resolve the listener and the
	/// event data, call the matching method, and push nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerClick(System.IntPtr L) {
		try {
			// A count of 2 includes the listener itself, so a Lua call like
			// listener:OnPointerClick(data) passes exactly two values.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			// Pointer-style events require PointerEventData specifically, and a BaseEventData that
			// is not a pointer event fails this check.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			// Returning 0 means the call yields no values in Lua, whatever the listener method
			// did.
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards a pointer-down event to the listener exactly as OnPointerClick does, differing
	/// only in the method invoked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerDown(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards pointer-enter data and follows the same two-argument contract as the other
	/// pointer forwarders.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerEnter(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards pointer-exit data to the listener method of the same name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerExit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards pointer-up data, with the same argument checks and zero results as
	/// OnPointerDown.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerUp(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards drag data, and also requires PointerEventData at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards drop data to the listener's OnDrop.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrop(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scroll data is also carried as PointerEventData, so it is checked with the same type as the
	/// pointer events.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnScroll(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The selection-related forwarders start here and accept the more general BaseEventData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnUpdateSelected(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			// BaseEventData is the argument type for OnUpdateSelected, OnSelect and OnDeselect, so
			// any event-data subclass passes this check.
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnUpdateSelected(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards a select event with BaseEventData, following the same pattern as
	/// OnUpdateSelected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnSelect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSelect(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This forwards a deselect event with BaseEventData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeselect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnDeselect(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnMove is the one forwarder that takes navigation data instead of pointer or base data.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnMove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)LuaInterface.ToLua.CheckObject<LuaFramework.EventTriggerListener>(L, 1);
			// AxisEventData is required here, so pointer data passed to OnMove fails the check.
			UnityEngine.EventSystems.AxisEventData arg0 = (UnityEngine.EventSystems.AxisEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.AxisEventData>(L, 2);
			obj.OnMove(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This implements Lua's == for listeners and pushes a single boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject so that nil converts to null and can be
			// compared. A value that is not a UnityEngine.Object throws on the cast and is
			// reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, not reference equality, so a
			// destroyed listener compares equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The getters read one delegate field from the listener at index 1 and push it. That can be a
	/// null delegate if nothing was assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onClick(System.IntPtr L) {
		// o is declared before the try so the catch can pass it to toluaL_exception. It stays null
		// if the stack value was nil or the conversion itself threw.
		object o = null;
		try {
			// ToObject does not check the type, so a wrong receiver shows up as an
			// InvalidCastException on the next line, and nil shows up as a NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onClick;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			// The extra message is supplied together with o, so a nil receiver can be reported as
			// a nil index rather than as a bare C# exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// This reads onDown and has the same receiver handling as get_onClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDown(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onDown;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	/// <summary>
	/// This reads onEnter; a listener that never had it set pushes whatever the field currently
	/// holds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onEnter(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onEnter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	/// <summary>
	/// This reads onExit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onExit(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onExit;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	/// <summary>
	/// This reads onUp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onUp(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onUp;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	/// <summary>
	/// This reads onDrag, which Lua reaches through the lowercase variable name, while OnDrag above
	/// forwards an event.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrag(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onDrag;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	/// <summary>
	/// This reads onDrop.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrop(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onDrop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	/// <summary>
	/// This reads onScroll.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onScroll(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onScroll;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	/// <summary>
	/// This reads onUpdateSelected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onUpdateSelected(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onUpdateSelected;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUpdateSelected on a nil value");
		}
	}

	/// <summary>
	/// This reads onSelect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSelect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onSelect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	/// <summary>
	/// This reads onDeselect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDeselect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onDeselect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}

	/// <summary>
	/// This reads onMove, the last getter registered by Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onMove(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener.VoidDelegate ret = ((LuaFramework.EventTriggerListener)o).onMove;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onMove on a nil value");
		}
	}

	/// <summary>
	/// The setters take the listener at index 1 and the new value at index 2, assign it, and push
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onClick(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			// CheckDelegate converts index 2 into a VoidDelegate. The value can be one created by
			// the VoidDelegate constructor below, and anything that cannot be converted throws
			// before the field is touched.
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			// The plain assignment replaces whatever onClick held, and this wrapper does not
			// combine the new delegate with the previous one.
			obj.onClick = arg0;
			return 0;
		}
		catch (System.Exception e) {
			// The message names onClick because the failure is reported for the field being
			// written, even when the error came from the delegate conversion.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// This writes onDown, following the same receiver-then-delegate order as set_onClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDown(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	/// <summary>
	/// This writes onEnter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onEnter(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onEnter = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	/// <summary>
	/// This writes onExit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onExit(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onExit = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	/// <summary>
	/// This writes onUp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onUp(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	/// <summary>
	/// This writes onDrag, the lowercase field rather than the OnDrag forwarding method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrag(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	/// <summary>
	/// This writes onDrop.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrop(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	/// <summary>
	/// This writes onScroll.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onScroll(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onScroll = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	/// <summary>
	/// This writes onUpdateSelected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onUpdateSelected(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onUpdateSelected = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUpdateSelected on a nil value");
		}
	}

	/// <summary>
	/// This writes onSelect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSelect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	/// <summary>
	/// This writes onDeselect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDeselect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onDeselect = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}

	/// <summary>
	/// This writes onMove, the last setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onMove(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.EventTriggerListener obj = (LuaFramework.EventTriggerListener)o;
			LuaFramework.EventTriggerListener.VoidDelegate arg0 = (LuaFramework.EventTriggerListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<LuaFramework.EventTriggerListener.VoidDelegate>(L, 2);
			obj.onMove = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onMove on a nil value");
		}
	}
	/// <summary>
	/// This builds a VoidDelegate from a Lua function, optionally bound to a Lua table that serves
	/// as self. Lua then assigns the result to one of the onX variables.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LuaFramework_EventTriggerListener_VoidDelegate(System.IntPtr L) {
		try {
			// The total stack size decides the branch below. For example, VoidDelegate(f) gives
			// count 1, while VoidDelegate(f, tbl) gives count 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Index 1 must be a Lua function in every case, so calling with no arguments or with a
			// non-function throws here and reaches the catch.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With only the function given, the delegate wraps the function alone, without a self
			// table.
			if (count == 1) {
				System.Delegate d = LuaInterface.DelegateTraits<LuaFramework.EventTriggerListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else {
				// Any count other than 1 reaches this branch and requires a table at index 2, so
				// VoidDelegate(f, 5) fails. Values beyond index 2 are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Passing self to Create binds the table to the delegate, so the Lua function can
				// act like a method on that table.
				System.Delegate d = LuaInterface.DelegateTraits<LuaFramework.EventTriggerListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			// Both branches push exactly one delegate, so the result count is 1 either way.
			return 1;
		}
		catch (System.Exception e) {
			// Creation failures go to the two-argument form of toluaL_exception, which has no
			// receiver object or field message, unlike the getters and setters.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
