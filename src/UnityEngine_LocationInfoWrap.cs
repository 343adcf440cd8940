/// <summary>
/// Exposes Unity's LocationInfo struct to Lua through tolua. Register runs once against a LuaState
/// and binds a "New" constructor, string conversion and six read-only fields. Each getter is a
/// native callback that reads its receiver from the Lua stack, unboxes it to LocationInfo, pushes
/// one number and returns the count of pushed values. Any failure in a getter becomes a Lua error
/// through toluaL_exception instead of escaping into native code.
/// </summary>
public class UnityEngine_LocationInfoWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Everything registered below attaches to this class until EndClass closes it, so the
		// calls must stay between the two.
		L.BeginClass(typeof(UnityEngine.LocationInfo), null, null);
		L.RegFunction("New", _CreateUnityEngine_LocationInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes each of the six fields read-only from Lua.
		L.RegVar("latitude", get_latitude, null);
		L.RegVar("longitude", get_longitude, null);
		L.RegVar("altitude", get_altitude, null);
		L.RegVar("horizontalAccuracy", get_horizontalAccuracy, null);
		L.RegVar("verticalAccuracy", get_verticalAccuracy, null);
		L.RegVar("timestamp", get_timestamp, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets AOT platforms call the static method as a native callback, which every
	/// binding here needs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_LocationInfo(System.IntPtr L) {
		// A default LocationInfo has all fields at zero, and returning 1 tells Lua one result was
		// pushed.
		LuaInterface.ToLua.PushValue(L, new UnityEngine.LocationInfo());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_latitude(System.IntPtr L) {
		object o = null;

		try {
			// For field access Lua passes the indexed object in stack slot 1.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Unboxing nil throws, and a value of another type throws a cast exception; the catch
			// handles both.
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			float ret = obj.latitude;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			// o is null when reading the stack failed, otherwise it is the value that could not be
			// read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index latitude on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_longitude(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			float ret = obj.longitude;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index longitude on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_altitude(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			float ret = obj.altitude;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index altitude on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_horizontalAccuracy(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			float ret = obj.horizontalAccuracy;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index horizontalAccuracy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_verticalAccuracy(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			float ret = obj.verticalAccuracy;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index verticalAccuracy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timestamp(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LocationInfo obj = (UnityEngine.LocationInfo)o;
			// timestamp is read as a double, unlike the five float fields.
			double ret = obj.timestamp;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timestamp on a nil value");
		}
	}
}
