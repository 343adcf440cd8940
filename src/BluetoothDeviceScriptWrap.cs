/*
 * Exposes BluetoothDeviceScript to Lua through the ToLua binding layer. Register declares the
 * class, its callable methods, equality and string conversion, and a getter/setter pair for each
 * callback or collection field; the Lua runtime then calls the private static functions below
 * through native function pointers. Each function reads its receiver and arguments from the Lua
 * stack behind the IntPtr state, forwards them to the script instance, pushes any result back and
 * returns how many values it left on the stack. Every function catches C# exceptions and turns
 * them into Lua errors. Register must run on a LuaState before Lua code touches these members.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state, since every member is static. The instance methods and fields it reaches belong
/// to the BluetoothDeviceScript object that Lua passes in as the first stack argument.
/// </summary>
public class BluetoothDeviceScriptWrap
{
	/// <summary>
	/// Binds the Lua-facing names to the functions in this class. Registration happens between
	/// BeginClass and EndClass, so calls made outside that pair would not attach to this type.
	/// RegVar takes the getter first and the setter second; swapping them would make a Lua read run
	/// the setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names UnityEngine.MonoBehaviour as the base type, so the script is registered as
		// deriving from it.
		L.BeginClass(typeof(BluetoothDeviceScript), typeof(UnityEngine.MonoBehaviour), null);
		// The three method bindings keep their C# names. A Lua call using colon syntax places the
		// script itself at stack index 1, ahead of the real arguments, which is where every
		// function below expects it.
		L.RegFunction("OnBluetoothMessage", OnBluetoothMessage);
		L.RegFunction("OnBluetoothData", OnBluetoothData);
		L.RegFunction("OnPeripheralData", OnPeripheralData);
		// __eq and __tostring are Lua metamethods. Lua invokes them for == between userdata values
		// and for tostring(), rather than by name.
		L.RegFunction("__eq", op_Equality);
		// String conversion is delegated to the shared ToLua.op_ToString helper, so no per-class
		// function is defined for it here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar exposes one field or property of the script as a Lua field. Reads go to the
		// get_ function, which takes the script at index 1. Assignments go to the set_ function,
		// which also takes the new value at index 2.
		L.RegVar("DiscoveredDeviceList", get_DiscoveredDeviceList, set_DiscoveredDeviceList);
		L.RegVar("InitializedAction", get_InitializedAction, set_InitializedAction);
		L.RegVar("DeinitializedAction", get_DeinitializedAction, set_DeinitializedAction);
		L.RegVar("ErrorAction", get_ErrorAction, set_ErrorAction);
		L.RegVar("ServiceAddedAction", get_ServiceAddedAction, set_ServiceAddedAction);
		L.RegVar("StartedAdvertisingAction", get_StartedAdvertisingAction, set_StartedAdvertisingAction);
		L.RegVar("StoppedAdvertisingAction", get_StoppedAdvertisingAction, set_StoppedAdvertisingAction);
		L.RegVar("DiscoveredPeripheralAction", get_DiscoveredPeripheralAction, set_DiscoveredPeripheralAction);
		// This and the other multi-parameter callbacks keep their full C# delegate types, so Lua
		// handlers assigned to them must accept arguments in the delegate's order.
		L.RegVar("DiscoveredPeripheralWithAdvertisingInfoAction", get_DiscoveredPeripheralWithAdvertisingInfoAction, set_DiscoveredPeripheralWithAdvertisingInfoAction);
		L.RegVar("DiscoveredBeaconAction", get_DiscoveredBeaconAction, set_DiscoveredBeaconAction);
		L.RegVar("RetrievedConnectedPeripheralAction", get_RetrievedConnectedPeripheralAction, set_RetrievedConnectedPeripheralAction);
		L.RegVar("PeripheralReceivedWriteDataAction", get_PeripheralReceivedWriteDataAction, set_PeripheralReceivedWriteDataAction);
		L.RegVar("ConnectedPeripheralAction", get_ConnectedPeripheralAction, set_ConnectedPeripheralAction);
		L.RegVar("ConnectedDisconnectPeripheralAction", get_ConnectedDisconnectPeripheralAction, set_ConnectedDisconnectPeripheralAction);
		L.RegVar("DisconnectedPeripheralAction", get_DisconnectedPeripheralAction, set_DisconnectedPeripheralAction);
		L.RegVar("DiscoveredServiceAction", get_DiscoveredServiceAction, set_DiscoveredServiceAction);
		L.RegVar("DiscoveredCharacteristicAction", get_DiscoveredCharacteristicAction, set_DiscoveredCharacteristicAction);
		L.RegVar("DidWriteCharacteristicAction", get_DidWriteCharacteristicAction, set_DidWriteCharacteristicAction);
		// The last four fields hold nested dictionaries of callbacks, keyed by two strings, rather
		// than single delegates. Their getters and setters therefore move whole collections
		// instead of functions.
		L.RegVar("DidUpdateNotificationStateForCharacteristicAction", get_DidUpdateNotificationStateForCharacteristicAction, set_DidUpdateNotificationStateForCharacteristicAction);
		L.RegVar("DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction", get_DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction, set_DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction);
		L.RegVar("DidUpdateCharacteristicValueAction", get_DidUpdateCharacteristicValueAction, set_DidUpdateCharacteristicValueAction);
		L.RegVar("DidUpdateCharacteristicValueWithDeviceAddressAction", get_DidUpdateCharacteristicValueWithDeviceAddressAction, set_DidUpdateCharacteristicValueWithDeviceAddressAction);
		// Closes the class opened by BeginClass; every registration above must come before this
		// call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the function as callable from native code with the LuaCSFunction
	/// signature. This lets the Lua runtime invoke a static managed method through a function
	/// pointer, including on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBluetoothMessage(IntPtr L)
	{
		// Holds the count of values returned to Lua: 0 after a successful void call, otherwise
		// whatever the error path yields.
		int result;
		try
		{
			// Requires exactly two stack entries, the script and the message. A call with only a
			// message, or with extra arguments, fails here before anything runs.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that index 1 holds a BluetoothDeviceScript and raises a Lua
			// error for a value of another type.
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)ToLua.CheckObject<BluetoothDeviceScript>(L, 1);
			string message = ToLua.CheckString(L, 2);
			// Forwards the text to the script's own handler. Any exception that handler throws is
			// caught below.
			bluetoothDeviceScript.OnBluetoothMessage(message);
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error for the calling script, so managed
			// exceptions are reported through Lua and do not escape into the native caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBluetoothData(IntPtr L)
	{
		int result;
		try
		{
			// The argument count selects which C# overload runs. lua_gettop returns the number of
			// values on the stack for this call, including the script at index 1.
			int count = LuaDLL.lua_gettop(L);
			// Two entries mean the script plus one key string. For example,
			// script:OnBluetoothData("k") gives a count of 2 and reaches the single-argument
			// overload.
			if (count == 2)
			{
				BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)ToLua.CheckObject<BluetoothDeviceScript>(L, 1);
				string key = ToLua.CheckString(L, 2);
				bluetoothDeviceScript.OnBluetoothData(key);
				result = 0;
			}
			else if (count == 4)
			{
				// Four entries mean the script plus three strings, passed in stack order as
				// hexvalue, hexuuid and peripheralId. All three are strings, so no type check
				// would catch a caller that swaps them.
				BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)ToLua.CheckObject<BluetoothDeviceScript>(L, 1);
				string hexvalue = ToLua.CheckString(L, 2);
				string hexuuid = ToLua.CheckString(L, 3);
				string peripheralId = ToLua.CheckString(L, 4);
				bluetoothDeviceScript.OnBluetoothData(hexvalue, hexuuid, peripheralId);
				result = 0;
			}
			else
			{
				// Any other count matches no overload and raises a Lua error naming the method.
				// Examples are 1, when the method is called without colon syntax and no arguments,
				// or 3, with two strings.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: BluetoothDeviceScript.OnBluetoothData");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the checks in either branch, or from the script's overloads, end up
			// here and are reported to Lua the same way.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPeripheralData(IntPtr L)
	{
		int result;
		try
		{
			// Needs exactly three entries: the script, the key and the device address, in that
			// order.
			ToLua.CheckArgsCount(L, 3);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)ToLua.CheckObject<BluetoothDeviceScript>(L, 1);
			string key = ToLua.CheckString(L, 2);
			string deviceAddress = ToLua.CheckString(L, 3);
			// Both strings are forwarded unchanged, key before address, matching their order on
			// the stack.
			bluetoothDeviceScript.OnPeripheralData(key, deviceAddress);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Two operands are always expected, since Lua supplies both sides of the comparison to
			// __eq.
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads the operand without the type check that CheckObject performs. If the
			// value is not a UnityEngine.Object, the cast throws and the catch below reports it.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which treats a destroyed engine object as
			// equal to null, rather than plain reference equality.
			bool b = @object == rhs;
			LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, is left on the stack as the comparison result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredDeviceList(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever receiver was read, possibly
		// null, to the error helper. Every getter and setter below uses the same shape.
		object obj = null;
		try
		{
			// Reads the receiver without a type check. A nil receiver makes the field access on
			// the next line throw, and a value of another type makes the cast throw; both cases
			// land in the catch.
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<string> discoveredDeviceList = ((BluetoothDeviceScript)obj).DiscoveredDeviceList;
			// PushSealed pushes the list under its declared generic type, List<string>, so Lua
			// receives it as a wrapped C# object rather than a Lua table.
			ToLua.PushSealed<System.Collections.Generic.List<string>>(L, discoveredDeviceList);
			return 1;
		}
		catch (Exception e)
		{
			// The fallback message travels with obj so the error can describe indexing a nil value
			// when the receiver was missing. Each accessor repeats this pattern with its own field
			// name.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredDeviceList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InitializedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action initializedAction = ((BluetoothDeviceScript)obj).InitializedAction;
			// Delegate-typed fields are pushed with ToLua.Push, while collection fields use
			// PushSealed. Both kinds return one value to Lua.
			ToLua.Push(L, initializedAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InitializedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeinitializedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action deinitializedAction = ((BluetoothDeviceScript)obj).DeinitializedAction;
			ToLua.Push(L, deinitializedAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeinitializedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ErrorAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The pushed delegate's type here is Action<string>. Lua code that calls it must
			// supply one string argument.
			Action<string> errorAction = ((BluetoothDeviceScript)obj).ErrorAction;
			ToLua.Push(L, errorAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ErrorAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ServiceAddedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> serviceAddedAction = ((BluetoothDeviceScript)obj).ServiceAddedAction;
			ToLua.Push(L, serviceAddedAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServiceAddedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StartedAdvertisingAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action startedAdvertisingAction = ((BluetoothDeviceScript)obj).StartedAdvertisingAction;
			ToLua.Push(L, startedAdvertisingAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartedAdvertisingAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StoppedAdvertisingAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action stoppedAdvertisingAction = ((BluetoothDeviceScript)obj).StoppedAdvertisingAction;
			ToLua.Push(L, stoppedAdvertisingAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StoppedAdvertisingAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string, string> discoveredPeripheralAction = ((BluetoothDeviceScript)obj).DiscoveredPeripheralAction;
			ToLua.Push(L, discoveredPeripheralAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredPeripheralWithAdvertisingInfoAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This callback takes two strings, an int and a byte array, in that order. The
			// matching setter requests the same delegate type.
			Action<string, string, int, byte[]> discoveredPeripheralWithAdvertisingInfoAction = ((BluetoothDeviceScript)obj).DiscoveredPeripheralWithAdvertisingInfoAction;
			ToLua.Push(L, discoveredPeripheralWithAdvertisingInfoAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredPeripheralWithAdvertisingInfoAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredBeaconAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The parameter type is BluetoothLEHardwareInterface.iBeaconData, so a handler
			// receives that object rather than separate values.
			Action<BluetoothLEHardwareInterface.iBeaconData> discoveredBeaconAction = ((BluetoothDeviceScript)obj).DiscoveredBeaconAction;
			ToLua.Push(L, discoveredBeaconAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredBeaconAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RetrievedConnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string, string> retrievedConnectedPeripheralAction = ((BluetoothDeviceScript)obj).RetrievedConnectedPeripheralAction;
			ToLua.Push(L, retrievedConnectedPeripheralAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RetrievedConnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PeripheralReceivedWriteDataAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string, byte[]> peripheralReceivedWriteDataAction = ((BluetoothDeviceScript)obj).PeripheralReceivedWriteDataAction;
			ToLua.Push(L, peripheralReceivedWriteDataAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PeripheralReceivedWriteDataAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> connectedPeripheralAction = ((BluetoothDeviceScript)obj).ConnectedPeripheralAction;
			ToLua.Push(L, connectedPeripheralAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectedDisconnectPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> connectedDisconnectPeripheralAction = ((BluetoothDeviceScript)obj).ConnectedDisconnectPeripheralAction;
			ToLua.Push(L, connectedDisconnectPeripheralAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectedDisconnectPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DisconnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> disconnectedPeripheralAction = ((BluetoothDeviceScript)obj).DisconnectedPeripheralAction;
			ToLua.Push(L, disconnectedPeripheralAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisconnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredServiceAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string, string> discoveredServiceAction = ((BluetoothDeviceScript)obj).DiscoveredServiceAction;
			ToLua.Push(L, discoveredServiceAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredServiceAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DiscoveredCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string, string, string> discoveredCharacteristicAction = ((BluetoothDeviceScript)obj).DiscoveredCharacteristicAction;
			ToLua.Push(L, discoveredCharacteristicAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DidWriteCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> didWriteCharacteristicAction = ((BluetoothDeviceScript)obj).DidWriteCharacteristicAction;
			ToLua.Push(L, didWriteCharacteristicAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidWriteCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DidUpdateNotificationStateForCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Two dictionary levels, each keyed by string, lead to an Action<string>, so a handler
			// sits two string lookups deep.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string>>> didUpdateNotificationStateForCharacteristicAction = ((BluetoothDeviceScript)obj).DidUpdateNotificationStateForCharacteristicAction;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string>>>>(L, didUpdateNotificationStateForCharacteristicAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateNotificationStateForCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same two-level layout as the previous field, but the stored callbacks take two
			// strings.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string>>> didUpdateNotificationStateForCharacteristicWithDeviceAddressAction = ((BluetoothDeviceScript)obj).DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string>>>>(L, didUpdateNotificationStateForCharacteristicWithDeviceAddressAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DidUpdateCharacteristicValueAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Here the innermost callbacks take a string and a byte array.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, byte[]>>> didUpdateCharacteristicValueAction = ((BluetoothDeviceScript)obj).DidUpdateCharacteristicValueAction;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, byte[]>>>>(L, didUpdateCharacteristicValueAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateCharacteristicValueAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DidUpdateCharacteristicValueWithDeviceAddressAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The deepest callback signature of the set: two strings and a byte array, stored
			// under two string keys.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string, byte[]>>> didUpdateCharacteristicValueWithDeviceAddressAction = ((BluetoothDeviceScript)obj).DidUpdateCharacteristicValueWithDeviceAddressAction;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string, byte[]>>>>(L, didUpdateCharacteristicValueWithDeviceAddressAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateCharacteristicValueWithDeviceAddressAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredDeviceList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// In every setter, index 1 is the receiver and index 2 is the new value. CheckObject
			// with typeof(List<string>) raises a Lua error for a value of another type, so the
			// cast matches the type just checked.
			System.Collections.Generic.List<string> discoveredDeviceList = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			bluetoothDeviceScript.DiscoveredDeviceList = discoveredDeviceList;
			// Returns 0 because an assignment leaves nothing on the Lua stack for the caller.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredDeviceList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InitializedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// CheckDelegate<Action> turns the Lua value at index 2 into a C# Action, which the
			// script can later invoke like any delegate.
			Action initializedAction = ToLua.CheckDelegate<Action>(L, 2);
			// Plain assignment replaces any handler stored earlier instead of combining with it,
			// so only the most recent Lua assignment is kept.
			bluetoothDeviceScript.InitializedAction = initializedAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InitializedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeinitializedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action deinitializedAction = ToLua.CheckDelegate<Action>(L, 2);
			bluetoothDeviceScript.DeinitializedAction = deinitializedAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeinitializedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ErrorAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The delegate type requested in each setter matches the field's type exactly, here
			// Action<string>. The getter for the same field pushes that type back.
			Action<string> errorAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.ErrorAction = errorAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ErrorAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ServiceAddedAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string> serviceAddedAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.ServiceAddedAction = serviceAddedAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServiceAddedAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StartedAdvertisingAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// A parameterless Action is requested, so the Lua function receives no arguments when
			// the script invokes it.
			Action startedAdvertisingAction = ToLua.CheckDelegate<Action>(L, 2);
			bluetoothDeviceScript.StartedAdvertisingAction = startedAdvertisingAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartedAdvertisingAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StoppedAdvertisingAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action stoppedAdvertisingAction = ToLua.CheckDelegate<Action>(L, 2);
			bluetoothDeviceScript.StoppedAdvertisingAction = stoppedAdvertisingAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StoppedAdvertisingAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string, string> discoveredPeripheralAction = ToLua.CheckDelegate<Action<string, string>>(L, 2);
			bluetoothDeviceScript.DiscoveredPeripheralAction = discoveredPeripheralAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredPeripheralWithAdvertisingInfoAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The requested delegate type fixes the argument list the script passes when it
			// invokes the handler: two strings, an int and a byte array.
			Action<string, string, int, byte[]> discoveredPeripheralWithAdvertisingInfoAction = ToLua.CheckDelegate<Action<string, string, int, byte[]>>(L, 2);
			bluetoothDeviceScript.DiscoveredPeripheralWithAdvertisingInfoAction = discoveredPeripheralWithAdvertisingInfoAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredPeripheralWithAdvertisingInfoAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredBeaconAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The delegate requested here takes a single iBeaconData argument, matching the
			// field's type.
			Action<BluetoothLEHardwareInterface.iBeaconData> discoveredBeaconAction = ToLua.CheckDelegate<Action<BluetoothLEHardwareInterface.iBeaconData>>(L, 2);
			bluetoothDeviceScript.DiscoveredBeaconAction = discoveredBeaconAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredBeaconAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RetrievedConnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string, string> retrievedConnectedPeripheralAction = ToLua.CheckDelegate<Action<string, string>>(L, 2);
			bluetoothDeviceScript.RetrievedConnectedPeripheralAction = retrievedConnectedPeripheralAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RetrievedConnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PeripheralReceivedWriteDataAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// Builds an Action<string, byte[]>, so the handler receives two arguments with the
			// string first.
			Action<string, byte[]> peripheralReceivedWriteDataAction = ToLua.CheckDelegate<Action<string, byte[]>>(L, 2);
			bluetoothDeviceScript.PeripheralReceivedWriteDataAction = peripheralReceivedWriteDataAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PeripheralReceivedWriteDataAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string> connectedPeripheralAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.ConnectedPeripheralAction = connectedPeripheralAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectedDisconnectPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string> connectedDisconnectPeripheralAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.ConnectedDisconnectPeripheralAction = connectedDisconnectPeripheralAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectedDisconnectPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DisconnectedPeripheralAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// Like the other single-string setters, this one replaces the stored handler outright
			// with the new delegate.
			Action<string> disconnectedPeripheralAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.DisconnectedPeripheralAction = disconnectedPeripheralAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisconnectedPeripheralAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredServiceAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string, string> discoveredServiceAction = ToLua.CheckDelegate<Action<string, string>>(L, 2);
			bluetoothDeviceScript.DiscoveredServiceAction = discoveredServiceAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredServiceAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DiscoveredCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// Three string parameters, which a handler sees in the order the script passes them
			// when it invokes the delegate.
			Action<string, string, string> discoveredCharacteristicAction = ToLua.CheckDelegate<Action<string, string, string>>(L, 2);
			bluetoothDeviceScript.DiscoveredCharacteristicAction = discoveredCharacteristicAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DiscoveredCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DidWriteCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			Action<string> didWriteCharacteristicAction = ToLua.CheckDelegate<Action<string>>(L, 2);
			bluetoothDeviceScript.DidWriteCharacteristicAction = didWriteCharacteristicAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidWriteCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DidUpdateNotificationStateForCharacteristicAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The whole nested dictionary is swapped in at once. This setter does not carry over
			// entries from the previous dictionary.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string>>> didUpdateNotificationStateForCharacteristicAction = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string>>>));
			bluetoothDeviceScript.DidUpdateNotificationStateForCharacteristicAction = didUpdateNotificationStateForCharacteristicAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateNotificationStateForCharacteristicAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The type check covers the full nested generic type. A dictionary whose inner
			// callback type differs, such as Action<string> instead of Action<string, string>, is
			// therefore rejected.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string>>> didUpdateNotificationStateForCharacteristicWithDeviceAddressAction = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string>>>));
			bluetoothDeviceScript.DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction = didUpdateNotificationStateForCharacteristicWithDeviceAddressAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DidUpdateCharacteristicValueAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// As with the other collection setters, a value that is not this exact dictionary type
			// fails the check and raises a Lua error before the field changes.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, byte[]>>> didUpdateCharacteristicValueAction = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, byte[]>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, byte[]>>>));
			bluetoothDeviceScript.DidUpdateCharacteristicValueAction = didUpdateCharacteristicValueAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateCharacteristicValueAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DidUpdateCharacteristicValueWithDeviceAddressAction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BluetoothDeviceScript bluetoothDeviceScript = (BluetoothDeviceScript)obj;
			// The last collection setter. The field changes only after the type check passes, so a
			// failed assignment leaves the previous dictionary in place.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string, byte[]>>> didUpdateCharacteristicValueWithDeviceAddressAction = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string, byte[]>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Action<string, string, byte[]>>>));
			bluetoothDeviceScript.DidUpdateCharacteristicValueWithDeviceAddressAction = didUpdateCharacteristicValueWithDeviceAddressAction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DidUpdateCharacteristicValueWithDeviceAddressAction on a nil value");
		}
	}
}
