/*
 * Exposes the TalkingDataAccountType enum to Lua as a read-only table of named values plus an
 * IntToEnum converter. Register must run once per LuaState before Lua code touches the enum, and
 * it also installs this type's check and push hooks into the generic tolua traits. Each getter
 * follows the Lua C-function convention of pushing one value and returning 1, the number of
 * results left on the stack.
 */
using System;
using LuaInterface;

public class TalkingDataAccountTypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so every RegVar and RegFunction between
		// them lands on the enum's table and nowhere else.
		L.BeginEnum(typeof(TalkingDataAccountType));
		// A null setter makes each name read-only from Lua, so scripts can read the values but
		// cannot reassign them.
		L.RegVar("ANONYMOUS", get_ANONYMOUS, null);
		L.RegVar("REGISTERED", get_REGISTERED, null);
		L.RegVar("SINA_WEIBO", get_SINA_WEIBO, null);
		L.RegVar("QQ", get_QQ, null);
		L.RegVar("QQ_WEIBO", get_QQ_WEIBO, null);
		L.RegVar("ND91", get_ND91, null);
		L.RegVar("WEIXIN", get_WEIXIN, null);
		L.RegVar("TYPE1", get_TYPE1, null);
		L.RegVar("TYPE2", get_TYPE2, null);
		L.RegVar("TYPE3", get_TYPE3, null);
		L.RegVar("TYPE4", get_TYPE4, null);
		L.RegVar("TYPE5", get_TYPE5, null);
		L.RegVar("TYPE6", get_TYPE6, null);
		L.RegVar("TYPE7", get_TYPE7, null);
		L.RegVar("TYPE8", get_TYPE8, null);
		L.RegVar("TYPE9", get_TYPE9, null);
		L.RegVar("TYPE10", get_TYPE10, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic tolua code check and push this enum by type without going
		// through this wrapper's registered functions.
		TypeTraits<TalkingDataAccountType>.Check = CheckType;
		StackTraits<TalkingDataAccountType>.Push = Push;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ANONYMOUS(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.ANONYMOUS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_REGISTERED(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.REGISTERED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SINA_WEIBO(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.SINA_WEIBO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QQ(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.QQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QQ_WEIBO(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.QQ_WEIBO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ND91(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.ND91);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WEIXIN(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.WEIXIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE1(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE2(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE3(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE4(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE5(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE6(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE7(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE8(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE9(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE10(IntPtr L)
	{
		ToLua.Push(L, TalkingDataAccountType.TYPE10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and a non-number argument gives 0. The int cast truncates
		// toward zero, so 2.7 becomes 2. The enum cast accepts any int, whether or not a member is
		// declared for it.
		TalkingDataAccountType type = (TalkingDataAccountType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, type);
		return 1;
	}

	/// <summary>
	/// Hook assigned in Register, so generic pushes of this enum type take the same path as the
	/// named getters.
	/// </summary>
	private static void Push(IntPtr L, TalkingDataAccountType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Hook assigned in Register, which lets overload checks ask whether the value at stack
	/// position pos is this enum type.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TalkingDataAccountType), L, pos);
	}
}
