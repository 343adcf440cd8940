/*
 * Binds UniWebViewController, a MonoBehaviour, to Lua with instance methods, an equality
 * metamethod, and property accessors. The methods expect the controller as the first argument, as
 * Lua's colon syntax supplies, and check the exact argument count. The getters and setters take
 * the instance from position 1 without a type check and cast it directly. A nil or wrong-typed
 * instance then throws, and the catch reports it as an indexing error naming the member. Every
 * path converts .NET exceptions into Lua errors instead of letting them escape.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UniWebViewControllerWrap
{
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base type lets Lua reach inherited members through the
		// parent class binding.
		L.BeginClass(typeof(UniWebViewController), typeof(MonoBehaviour), null);
		L.RegFunction("OnLoaded", OnLoaded);
		L.RegFunction("OnReLoaded", OnReLoaded);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("IsWebViewOpen", IsWebViewOpen);
		L.RegFunction("SetWebViewOpen", SetWebViewOpen);
		// Binding __eq routes Lua's == on two controllers to Unity's object equality instead of
		// Lua's identity comparison of userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("viewImage", get_viewImage, set_viewImage);
		L.RegVar("url", get_url, set_url);
		// GetUniWebView has only a getter, so Lua reads it as a field, not a function, and cannot
		// assign it.
		L.RegVar("GetUniWebView", get_GetUniWebView, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLoaded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject at position 1 rejects a non-controller value, so dot-style calls that
			// omit the instance fail here.
			UniWebViewController uniWebViewController = (UniWebViewController)ToLua.CheckObject<UniWebViewController>(L, 1);
			uniWebViewController.OnLoaded();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnReLoaded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UniWebViewController uniWebViewController = (UniWebViewController)ToLua.CheckObject<UniWebViewController>(L, 1);
			uniWebViewController.OnReLoaded();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UniWebViewController uniWebViewController = (UniWebViewController)ToLua.CheckObject<UniWebViewController>(L, 1);
			uniWebViewController.OnClose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsWebViewOpen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UniWebViewController uniWebViewController = (UniWebViewController)ToLua.CheckObject<UniWebViewController>(L, 1);
			bool open = uniWebViewController.IsWebViewOpen();
			// IsWebViewOpen is the only method in this wrapper that returns a value, so it pushes
			// one boolean and reports 1 result.
			LuaDLL.lua_pushboolean(L, open);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetWebViewOpen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UniWebViewController uniWebViewController = (UniWebViewController)ToLua.CheckObject<UniWebViewController>(L, 1);
			// Position 2 is the flag because position 1 holds the controller.
			bool open = LuaDLL.luaL_checkboolean(L, 2);
			uniWebViewController.SetWebViewOpen(open);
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
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == compares a destroyed object as equal to null, so this result
			// can differ from a plain reference comparison.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewImage(IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass whatever was read from
		// position 1. That lets toluaL_exception report a nil instance with the given message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RectTransform viewImage = ((UniWebViewController)obj).viewImage;
			// PushSealed is used because RectTransform is a sealed type, so it pushes the value as
			// that exact type.
			ToLua.PushSealed(L, viewImage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string url = ((UniWebViewController)obj).url;
			LuaDLL.lua_pushstring(L, url);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetUniWebView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UniWebView getUniWebView = ((UniWebViewController)obj).GetUniWebView;
			// Casting to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)getUniWebView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetUniWebView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_viewImage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UniWebViewController uniWebViewController = (UniWebViewController)obj;
			// Position 2 must be a RectTransform, so the field cannot be set from Lua with any
			// other type.
			RectTransform viewImage = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			uniWebViewController.viewImage = viewImage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UniWebViewController uniWebViewController = (UniWebViewController)obj;
			// Position 2 must be a string, otherwise CheckString raises a Lua error and the url
			// field is not assigned.
			string text = ToLua.CheckString(L, 2);
			uniWebViewController.url = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
		return result;
	}
}
