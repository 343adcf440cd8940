/*
 * Converts Lua functions into typed .NET and Unity delegates, and hands delegates back to Lua, as
 * one part of the DelegateFactory partial class. Each delegate type gets three members. A factory
 * wraps a LuaFunction, and optionally a LuaTable receiver, in a nested per-type event object and
 * returns a delegate bound to that object's Call or CallWithSelf. A Check_ method asks
 * LuaInterface.TypeChecker whether the value at a Lua stack position fits that delegate type, and
 * a Push_ method passes a delegate to LuaInterface.ToLua.Push for a given Lua state. The factories
 * keep no state of their own: each non-null call builds a new wrapper, and a null function yields
 * an inert delegate instead of null.
 */
using System;
using UnityEngine;

public partial class DelegateFactory
{
	/// <summary>
	/// Picks one of three results from its inputs. With func null it returns a lambda that ignores
	/// its float, so the caller can invoke the result without a null check. With flag false it
	/// wraps func alone and binds Call, dropping self. With flag true it wraps func and self and
	/// binds CallWithSelf. Only flag decides the branch, so flag true with a null self still takes
	/// the CallWithSelf path, and flag false with a table supplied throws that table away.
	/// </summary>
	public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// self and flag are ignored here, and nothing is captured, so this delegate has no
			// link to any Lua state or wrapper object.
			return (float param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			// The method-group conversion binds d to this particular wrapper instance, so invoking
			// d reaches func through target.
			UnityEngine.Events.UnityAction<float> d = target.Call;
			// d.Method is the MethodInfo of the bound Call. It is read from d itself, so this
			// assignment must come after the binding on the line above.
			target.method = d.Method;
			return d;
		}
		else
		{
			// The two-argument constructor keeps self next to func, and the delegate below binds
			// CallWithSelf instead of Call.
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<float> d = target.CallWithSelf;
			// Same bookkeeping as the no-self branch, but the stored MethodInfo now describes
			// CallWithSelf, not Call.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos in state L is acceptable as a
	/// UnityAction&lt;float&gt;. The test itself is done by TypeChecker.CheckDelegateType and keyed
	/// by the typeof argument, so a wrong typeof here would judge values against the wrong
	/// signature.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_float(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
	}

	/// <summary>
	/// Pushes o onto the Lua state L through ToLua.Push. No conversion or null handling happens
	/// here, so whatever ToLua.Push does with o applies unchanged.
	/// </summary>
	void Push_UnityEngine_Events_UnityAction_float(System.IntPtr L, UnityEngine.Events.UnityAction<float> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// UnityAction&lt;bool&gt; follows the float factory exactly: a null func gives an empty
	/// action, flag false binds Call on a func-only wrapper, and flag true binds CallWithSelf on a
	/// wrapper that also holds self.
	/// </summary>
	public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (bool param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			UnityEngine.Events.UnityAction<bool> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
			UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Same check as the float version, but against UnityAction&lt;bool&gt;, so a delegate built
	/// for the float signature is judged by that other type.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_bool(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_bool(System.IntPtr L, UnityEngine.Events.UnityAction<bool> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// WillRenderCanvases takes no arguments, so the null-func fallback is a parameterless empty
	/// lambda. Otherwise the wrapper and the binding follow the same flag rule as the other
	/// factories.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The check uses the nested Canvas.WillRenderCanvases type, not a generic Action, so the
	/// typeof must name that exact delegate type.
	/// </summary>
	bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Two-parameter UnityAction of Scene and LoadSceneMode. The fallback accepts both values and
	/// does nothing, and flag alone chooses between Call and CallWithSelf.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.Call;
			// In each non-null branch, method is assigned only after d exists, because d.Method is
			// where the MethodInfo comes from.
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Validates against the two-argument UnityAction, so a Lua value checked here is matched to
	/// the Scene plus LoadSceneMode signature, not the single-Scene one below.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Single-Scene variant of the factory above. The fallback, the flag rule and the MethodInfo
	/// bookkeeping are the same; only the delegate and wrapper types differ.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.SceneManagement.Scene param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Both parameters are Scene. Binding target.Call or target.CallWithSelf to this delegate type
	/// compiles only if those methods take two Scene values, so the wrapper's signature is tied to
	/// this factory.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks against UnityAction&lt;Scene, Scene&gt;, which is a different type from
	/// UnityAction&lt;Scene, LoadSceneMode&gt;, so the two Check_ methods are not interchangeable.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;NotiData&gt;. The fallback ignores its argument, a null NotiData
	/// included, and in the other branches the value goes straight to the wrapper's Call or
	/// CallWithSelf.
	/// </summary>
	public System.Action<NotiData> System_Action_NotiData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (NotiData param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
			System.Action<NotiData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
			System.Action<NotiData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Type check for Action&lt;NotiData&gt;, using the same TypeChecker entry point as the Unity
	/// delegate checks.
	/// </summary>
	bool Check_System_Action_NotiData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
	}

	void Push_System_Action_NotiData(System.IntPtr L, System.Action<NotiData> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The delegate receives a whole UnityEngine.Object array as one argument. The fallback ignores
	/// it, whether it is null, empty or filled.
	/// </summary>
	public System.Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.Object[] param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
			System.Action<UnityEngine.Object[]> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func, self);
			System.Action<UnityEngine.Object[]> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_Objects(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object[]>), L, pos);
	}

	void Push_System_Action_UnityEngine_Objects(System.IntPtr L, System.Action<UnityEngine.Object[]> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Two int parameters; the branch logic is unchanged. For example, flag false with a non-null
	/// self still yields a func-only wrapper bound to Call.
	/// </summary>
	public System.Action<int, int> System_Action_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (int param0, int param1) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_int_int_Event target = new System_Action_int_int_Event(func);
			System.Action<int, int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_int_int_Event target = new System_Action_int_int_Event(func, self);
			System.Action<int, int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_int_int(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<int, int>), L, pos);
	}

	/// <summary>
	/// Delegates of this Action&lt;int, int&gt; type go to ToLua.Push as they are; this method adds
	/// nothing beyond the typed parameter.
	/// </summary>
	void Push_System_Action_int_int(System.IntPtr L, System.Action<int, int> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Because this is a Func, the fallback must return a value. It returns default(Sprite), which
	/// is null because Sprite is a class, so callers should expect null when no Lua function was
	/// given.
	/// </summary>
	public System.Func<string, UnityEngine.Sprite> System_Func_string_UnityEngine_Sprite(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0) => { return default(UnityEngine.Sprite); };
		}
		else if (!flag)
		{
			DelegateFactory.System_Func_string_UnityEngine_Sprite_Event target = new System_Func_string_UnityEngine_Sprite_Event(func);
			System.Func<string, UnityEngine.Sprite> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Func_string_UnityEngine_Sprite_Event target = new System_Func_string_UnityEngine_Sprite_Event(func, self);
			// With flag true the Sprite result comes from CallWithSelf; the factory itself never
			// inspects or converts that return value.
			System.Func<string, UnityEngine.Sprite> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks for Func&lt;string, Sprite&gt;. The return type is part of the delegate type, so an
	/// Action&lt;string&gt; would not match here.
	/// </summary>
	bool Check_System_Func_string_UnityEngine_Sprite(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<string, UnityEngine.Sprite>), L, pos);
	}

	void Push_System_Func_string_UnityEngine_Sprite(System.IntPtr L, System.Func<string, UnityEngine.Sprite> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// UnityAction&lt;string&gt; version. A null or empty string argument is simply ignored by the
	/// fallback.
	/// </summary>
	public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
			UnityEngine.Events.UnityAction<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_string(System.IntPtr L, UnityEngine.Events.UnityAction<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// As the fallback lambda shows, VoidDelegate is a nested delegate type that takes a single
	/// GameObject. The wrapper's Call and CallWithSelf must match that signature for these bindings
	/// to compile.
	/// </summary>
	public LuaFramework.EventTriggerListener.VoidDelegate LuaFramework_EventTriggerListener_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.LuaFramework_EventTriggerListener_VoidDelegate_Event target = new LuaFramework_EventTriggerListener_VoidDelegate_Event(func);
			LuaFramework.EventTriggerListener.VoidDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.LuaFramework_EventTriggerListener_VoidDelegate_Event target = new LuaFramework_EventTriggerListener_VoidDelegate_Event(func, self);
			LuaFramework.EventTriggerListener.VoidDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_LuaFramework_EventTriggerListener_VoidDelegate(System.IntPtr L, int pos)
	{
		// Checks against the nested EventTriggerListener.VoidDelegate type, so a plain
		// Action<GameObject> is a different type for this test.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.EventTriggerListener.VoidDelegate), L, pos);
	}

	void Push_LuaFramework_EventTriggerListener_VoidDelegate(System.IntPtr L, LuaFramework.EventTriggerListener.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Action over an iBeaconData value. It makes the same three-way choice, and the fallback
	/// discards the data.
	/// </summary>
	public System.Action<BluetoothLEHardwareInterface.iBeaconData> System_Action_BluetoothLEHardwareInterface_iBeaconData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (BluetoothLEHardwareInterface.iBeaconData param0) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_BluetoothLEHardwareInterface_iBeaconData_Event target = new System_Action_BluetoothLEHardwareInterface_iBeaconData_Event(func);
			System.Action<BluetoothLEHardwareInterface.iBeaconData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_BluetoothLEHardwareInterface_iBeaconData_Event target = new System_Action_BluetoothLEHardwareInterface_iBeaconData_Event(func, self);
			System.Action<BluetoothLEHardwareInterface.iBeaconData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_BluetoothLEHardwareInterface_iBeaconData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<BluetoothLEHardwareInterface.iBeaconData>), L, pos);
	}

	void Push_System_Action_BluetoothLEHardwareInterface_iBeaconData(System.IntPtr L, System.Action<BluetoothLEHardwareInterface.iBeaconData> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Four arguments, two strings, an int and a byte array, are forwarded in that order. The
	/// fallback ignores all of them, so a null byte array causes no error in that branch.
	/// </summary>
	public System.Action<string, string, int, byte[]> System_Action_string_string_int_bytes(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0, string param1, int param2, byte[] param3) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_string_string_int_bytes_Event target = new System_Action_string_string_int_bytes_Event(func);
			System.Action<string, string, int, byte[]> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_string_string_int_bytes_Event target = new System_Action_string_string_int_bytes_Event(func, self);
			System.Action<string, string, int, byte[]> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string_string_int_bytes(System.IntPtr L, int pos)
	{
		// The generic argument order of string, string, int, byte[] must match exactly; a delegate
		// whose parameters are reordered is a different type.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string, string, int, byte[]>), L, pos);
	}

	void Push_System_Action_string_string_int_bytes(System.IntPtr L, System.Action<string, string, int, byte[]> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Three-argument counterpart of the factory above, without the int, and with the same fallback
	/// and flag rule.
	/// </summary>
	public System.Action<string, string, byte[]> System_Action_string_string_bytes(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0, string param1, byte[] param2) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_string_string_bytes_Event target = new System_Action_string_string_bytes_Event(func);
			System.Action<string, string, byte[]> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_string_string_bytes_Event target = new System_Action_string_string_bytes_Event(func, self);
			System.Action<string, string, byte[]> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string_string_bytes(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string, string, byte[]>), L, pos);
	}

	void Push_System_Action_string_string_bytes(System.IntPtr L, System.Action<string, string, byte[]> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Action taking a LoopListView2 and a LoopListViewItem2. The fallback leaves both untouched,
	/// and the flag picks Call or CallWithSelf as before.
	/// </summary>
	public System.Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2> System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (SuperScrollView.LoopListView2 param0, SuperScrollView.LoopListViewItem2 param1) => { };
		}
		else if (!flag)
		{
			DelegateFactory.System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event target = new System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event(func);
			System.Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event target = new System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event(func, self);
			System.Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2(System.IntPtr L, int pos)
	{
		// Checks for the two-argument Action over the list view and its item, separate from the
		// Func check that follows.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2>), L, pos);
	}

	void Push_System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2(System.IntPtr L, System.Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Func from a LoopListView2 and an int to a LoopListViewItem2. Without a Lua function, the
	/// fallback returns default(LoopListViewItem2) for any index, so a caller that asks for item 5
	/// gets that default back rather than an exception.
	/// </summary>
	public System.Func<SuperScrollView.LoopListView2, int, SuperScrollView.LoopListViewItem2> System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (SuperScrollView.LoopListView2 param0, int param1) => { return default(SuperScrollView.LoopListViewItem2); };
		}
		else if (!flag)
		{
			DelegateFactory.System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event target = new System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event(func);
			System.Func<SuperScrollView.LoopListView2, int, SuperScrollView.LoopListViewItem2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event target = new System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event(func, self);
			// With a receiver table, the item returned to the caller is whatever CallWithSelf
			// yields; the factory adds no check on it.
			System.Func<SuperScrollView.LoopListView2, int, SuperScrollView.LoopListViewItem2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<SuperScrollView.LoopListView2, int, SuperScrollView.LoopListViewItem2>), L, pos);
	}

	void Push_System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2(System.IntPtr L, System.Func<SuperScrollView.LoopListView2, int, SuperScrollView.LoopListViewItem2> o)
	{
		// Pushes the Func delegate through ToLua.Push on L, as every Push_ method in this part
		// does.
		LuaInterface.ToLua.Push(L, o);
	}
}
