// Replacement for ToLua's runtime (LuaInterface), written from its callers in this project: the Lua
// C API calls that the wraps make, on KeraLua. A failed check throws a LuaException, which the
// wrap's catch hands to toluaL_exception; an error is reported to Lua when the wrap returns.
using System;
using KeraLua;

namespace LuaInterface
{
	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L)
		{
			return LuaState.GetLua(L).GetTop();
		}

		public static void lua_pushnumber(IntPtr L, double number)
		{
			LuaState.GetLua(L).PushNumber(number);
		}

		public static void lua_pushboolean(IntPtr L, bool value)
		{
			LuaState.GetLua(L).PushBoolean(value);
		}

		public static void lua_pushstring(IntPtr L, string str)
		{
			ToLua.Push(L, str);
		}

		public static int lua_isuserdata(IntPtr L, int idx)
		{
			return LuaState.GetLua(L).IsUserData(idx) ? 1 : 0;
		}

		public static double lua_tonumber(IntPtr L, int idx)
		{
			return LuaState.GetLua(L).ToNumber(idx);
		}

		public static double luaL_checknumber(IntPtr L, int idx)
		{
			Lua lua = LuaState.GetLua(L);
			if (!lua.IsNumber(idx))
			{
				throw new LuaException(string.Format("bad argument #{0} to '{1}' (number expected, got {2})", idx, LuaState.currentName, lua.TypeName(lua.Type(idx))));
			}
			return lua.ToNumber(idx);
		}

		public static bool luaL_checkboolean(IntPtr L, int idx)
		{
			return (bool)ToLua.CheckObject(L, idx, typeof(bool));
		}

		/// <summary>Raises message as a Lua error once the calling wrap returns.</summary>
		public static int luaL_throw(IntPtr L, string message)
		{
			LuaState.pendingError = message;
			return 0;
		}

		/// <summary>Raises the exception as a Lua error once the calling wrap returns; where the
		/// receiver o is nil, the error is msg.</summary>
		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}
	}
}
