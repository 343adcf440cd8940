/*
 * Binds the static TalkingDataPlugin API to Lua, plus a constructor and a __tostring metamethod.
 * Each registered function is a Lua C function that validates the exact argument count, reads
 * arguments from stack positions starting at 1, forwards them to the matching static method, and
 * returns how many results it pushed. None of these functions pushes a result, so each returns 0,
 * and New returns 1. Any .NET exception is caught and turned into a Lua error through
 * toluaL_exception, so failures surface in the calling script instead of unwinding through native
 * code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TalkingDataPluginWrap
{
	public static void Register(LuaState L)
	{
		// Registered with object as the base type and null as the last argument, and EndClass must
		// close the block opened here.
		L.BeginClass(typeof(TalkingDataPlugin), typeof(object), null);
		L.RegFunction("SetLocation", SetLocation);
		L.RegFunction("SetLogEnabled", SetLogEnabled);
		L.RegFunction("SetAntiCheatingEnabled", SetAntiCheatingEnabled);
		L.RegFunction("SessionStarted", SessionStarted);
		L.RegFunction("SessionStoped", SessionStoped);
		L.RegFunction("SetExceptionReportEnabled", SetExceptionReportEnabled);
		L.RegFunction("OnRegister", OnRegister);
		L.RegFunction("OnLogin", OnLogin);
		L.RegFunction("TrackEvent", TrackEvent);
		L.RegFunction("TrackEventWithLabel", TrackEventWithLabel);
		L.RegFunction("TrackEventWithParameters", TrackEventWithParameters);
		L.RegFunction("OnPlaceOrder", OnPlaceOrder);
		L.RegFunction("OnOrderPaySucc", OnOrderPaySucc);
		L.RegFunction("OnViewItem", OnViewItem);
		L.RegFunction("OnAddItemToShoppingCart", OnAddItemToShoppingCart);
		L.RegFunction("OnViewShoppingCart", OnViewShoppingCart);
		L.RegFunction("TrackPageBegin", TrackPageBegin);
		L.RegFunction("TrackPageEnd", TrackPageEnd);
		L.RegFunction("New", _CreateTalkingDataPlugin);
		// Lets Lua's tostring on a plugin instance use the shared tolua formatting.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTalkingDataPlugin(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments Lua passed, so only the argument-free form New()
			// builds an instance. Any argument at all raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				TalkingDataPlugin obj = new TalkingDataPlugin();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalkingDataPlugin.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLocation(IntPtr L)
	{
		int result;
		try
		{
			// The methods are static, so nothing occupies position 1 as self. A colon-style call
			// from Lua adds one argument and fails this exact-count check.
			ToLua.CheckArgsCount(L, 3);
			// luaL_checknumber raises a Lua error when the argument is not a number, and here it
			// returns the value as a double.
			double latitude = LuaDLL.luaL_checknumber(L, 1);
			double longitude = LuaDLL.luaL_checknumber(L, 2);
			string provider = ToLua.CheckString(L, 3);
			TalkingDataPlugin.SetLocation(latitude, longitude, provider);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLogEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean reads position 1 as a bool and raises a Lua error when it is not a
			// boolean.
			bool isEnable = LuaDLL.luaL_checkboolean(L, 1);
			TalkingDataPlugin.SetLogEnabled(isEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAntiCheatingEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool isEnable = LuaDLL.luaL_checkboolean(L, 1);
			TalkingDataPlugin.SetAntiCheatingEnabled(isEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SessionStarted(IntPtr L)
	{
		int result;
		try
		{
			// Both IDs must be present as strings, so Lua must call this with exactly two
			// arguments.
			ToLua.CheckArgsCount(L, 2);
			string appId = ToLua.CheckString(L, 1);
			string channelId = ToLua.CheckString(L, 2);
			TalkingDataPlugin.SessionStarted(appId, channelId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SessionStoped(IntPtr L)
	{
		int result;
		try
		{
			// Exactly zero arguments, so even a stray nil passed from Lua makes the call fail.
			ToLua.CheckArgsCount(L, 0);
			TalkingDataPlugin.SessionStoped();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetExceptionReportEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool isEnableExceptionReport = LuaDLL.luaL_checkboolean(L, 1);
			TalkingDataPlugin.SetExceptionReportEnabled(isEnableExceptionReport);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRegister(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string accountId = ToLua.CheckString(L, 1);
			// CheckObject validates that position 2 holds the enum type, and the cast then unboxes
			// it. Scripts can pass a value read from the enum table or one produced by IntToEnum.
			TalkingDataAccountType accountType = (TalkingDataAccountType)ToLua.CheckObject(L, 2, typeof(TalkingDataAccountType));
			string accountName = ToLua.CheckString(L, 3);
			TalkingDataPlugin.OnRegister(accountId, accountType, accountName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string accountId = ToLua.CheckString(L, 1);
			TalkingDataAccountType accountType = (TalkingDataAccountType)ToLua.CheckObject(L, 2, typeof(TalkingDataAccountType));
			string accountName = ToLua.CheckString(L, 3);
			TalkingDataPlugin.OnLogin(accountId, accountType, accountName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string eventId = ToLua.CheckString(L, 1);
			TalkingDataPlugin.TrackEvent(eventId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackEventWithLabel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string eventId = ToLua.CheckString(L, 1);
			string label = ToLua.CheckString(L, 2);
			TalkingDataPlugin.TrackEventWithLabel(eventId, label);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackEventWithParameters(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string eventId = ToLua.CheckString(L, 1);
			string label = ToLua.CheckString(L, 2);
			// Position 3 must hold an object that CheckObject accepts as a Dictionary<string,
			// object>, or a Lua error is raised before the plugin is called.
			Dictionary<string, object> map = (Dictionary<string, object>)ToLua.CheckObject(L, 3, typeof(Dictionary<string, object>));
			TalkingDataPlugin.TrackEventWithParameters(eventId, label, map);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPlaceOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string orderId = ToLua.CheckString(L, 1);
			// The generic CheckObject checks that position 2 holds a TalkingDataOrder before the
			// cast.
			TalkingDataOrder order = (TalkingDataOrder)ToLua.CheckObject<TalkingDataOrder>(L, 2);
			TalkingDataPlugin.OnPlaceOrder(orderId, order);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnOrderPaySucc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string orderId = ToLua.CheckString(L, 1);
			string accountId = ToLua.CheckString(L, 2);
			TalkingDataOrder order = (TalkingDataOrder)ToLua.CheckObject<TalkingDataOrder>(L, 3);
			TalkingDataPlugin.OnOrderPaySucc(orderId, accountId, order);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnViewItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			string itemId = ToLua.CheckString(L, 1);
			string category = ToLua.CheckString(L, 2);
			string name = ToLua.CheckString(L, 3);
			// The price arrives as a double and is truncated toward zero, so 9.99 from Lua reaches
			// the plugin as 9.
			int unitPrice = (int)LuaDLL.luaL_checknumber(L, 4);
			TalkingDataPlugin.OnViewItem(itemId, category, name, unitPrice);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAddItemToShoppingCart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			string itemId = ToLua.CheckString(L, 1);
			string category = ToLua.CheckString(L, 2);
			string name = ToLua.CheckString(L, 3);
			// Both numeric arguments are truncated the same way, so unitPrice 12.5 and amount 3.9
			// are forwarded as 12 and 3.
			int unitPrice = (int)LuaDLL.luaL_checknumber(L, 4);
			int amount = (int)LuaDLL.luaL_checknumber(L, 5);
			TalkingDataPlugin.OnAddItemToShoppingCart(itemId, category, name, unitPrice, amount);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnViewShoppingCart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The shopping cart is the only argument, so it sits at position 1.
			TalkingDataShoppingCart shoppingCart = (TalkingDataShoppingCart)ToLua.CheckObject<TalkingDataShoppingCart>(L, 1);
			TalkingDataPlugin.OnViewShoppingCart(shoppingCart);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackPageBegin(IntPtr L)
	{
		int result;
		try
		{
			// TrackPageBegin and TrackPageEnd take one page name each and forward it unchanged.
			ToLua.CheckArgsCount(L, 1);
			string pageName = ToLua.CheckString(L, 1);
			TalkingDataPlugin.TrackPageBegin(pageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackPageEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string pageName = ToLua.CheckString(L, 1);
			TalkingDataPlugin.TrackPageEnd(pageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
