/// <summary>
/// Exposes SuperScrollView.LoopListViewInitParam to Lua through ToLua: Register declares the class
/// with a constructor, a static copy method, a tostring hook and eight float fields. Each field has
/// a getter and a setter callback. Every callback receives the raw Lua state pointer, reads its
/// arguments from the Lua stack, touches the C# object and returns how many values it pushed back.
/// No callback lets a C# exception escape; each turns it into a Lua error through toluaL_exception.
/// </summary>
public class SuperScrollView_LoopListViewInitParamWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with System.Object as its base type, and every registration
		// below must sit between this call and EndClass.
		L.BeginClass(typeof(SuperScrollView.LoopListViewInitParam), typeof(System.Object), null);
		L.RegFunction("CopyDefaultInitParam", CopyDefaultInitParam);
		// Lua code builds instances with New, which routes to the constructor callback below
		// rather than to a C# method of that name.
		L.RegFunction("New", _CreateSuperScrollView_LoopListViewInitParam);
		// Installs the __tostring metamethod so tostring on an instance in Lua goes through
		// ToLua's shared op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a field name with a getter and a setter, so a Lua read such as
		// p.mDistanceForRecycle0 calls the get_ callback and an assignment calls the set_
		// callback.
		L.RegVar("mDistanceForRecycle0", get_mDistanceForRecycle0, set_mDistanceForRecycle0);
		L.RegVar("mDistanceForNew0", get_mDistanceForNew0, set_mDistanceForNew0);
		L.RegVar("mDistanceForRecycle1", get_mDistanceForRecycle1, set_mDistanceForRecycle1);
		L.RegVar("mDistanceForNew1", get_mDistanceForNew1, set_mDistanceForNew1);
		L.RegVar("mSmoothDumpRate", get_mSmoothDumpRate, set_mSmoothDumpRate);
		L.RegVar("mSnapFinishThreshold", get_mSnapFinishThreshold, set_mSnapFinishThreshold);
		L.RegVar("mSnapVecThreshold", get_mSnapVecThreshold, set_mSnapVecThreshold);
		L.RegVar("mItemDefaultWithPaddingSize", get_mItemDefaultWithPaddingSize, set_mItemDefaultWithPaddingSize);
		// Closes the block opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback, which
	/// ahead-of-time compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSuperScrollView_LoopListViewInitParam(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack, so New() gives 0 and New(5)
			// gives 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted: New() pushes one fresh instance and returns
			// 1, while any argument falls through to the error branch.
			if (count == 0)
			{
				SuperScrollView.LoopListViewInitParam obj = new SuperScrollView.LoopListViewInitParam();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, and its result is returned
				// so the method still has an int result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SuperScrollView.LoopListViewInitParam.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception is turned into a Lua error here instead of unwinding into native
			// code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyDefaultInitParam(System.IntPtr L)
	{
		try
		{
			// Any argument at all is rejected before the copy is made.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The static CopyDefaultInitParam does the work; its result is pushed as one value, so
			// the Lua caller receives it directly.
			SuperScrollView.LoopListViewInitParam o = SuperScrollView.LoopListViewInitParam.CopyDefaultInitParam();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDistanceForRecycle0(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object o = null;

		try
		{
			// Stack slot 1 holds the instance; for p.mDistanceForRecycle0 this is p.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If o is null, the cast still succeeds and the field read throws a
			// NullReferenceException, which the catch handles; a non-matching type throws
			// InvalidCastException instead.
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mDistanceForRecycle0;
			// The float is pushed as a Lua number, so 0.5f arrives in Lua as 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			// One return value is on the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForRecycle0 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDistanceForNew0(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Follows the same read path as the getter above, against a different field.
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mDistanceForNew0;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForNew0 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDistanceForRecycle1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self again ends in the catch with this field's name in the message.
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mDistanceForRecycle1;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForRecycle1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDistanceForNew1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mDistanceForNew1;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForNew1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSmoothDumpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The value is returned as stored; this getter does no range check or scaling.
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mSmoothDumpRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSmoothDumpRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSnapFinishThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mSnapFinishThreshold;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSnapFinishThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSnapVecThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mSnapVecThreshold;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSnapVecThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mItemDefaultWithPaddingSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// This is the last of the eight getters; all share the same stack layout with self at
			// slot 1.
			float ret = ((SuperScrollView.LoopListViewInitParam)o).mItemDefaultWithPaddingSize;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mItemDefaultWithPaddingSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDistanceForRecycle0(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The instance is fetched before the value is checked, so o is already set if the
			// value check fails.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			// Stack slot 2 holds the assigned value; luaL_checknumber raises a Lua error when it
			// is not a number, and the cast narrows the double to float, so 0.1 is stored as the
			// nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mDistanceForRecycle0 = arg0;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForRecycle0 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDistanceForNew0(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			// As in every setter, any number is accepted, including negatives and zero, because no
			// bounds are checked here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mDistanceForNew0 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForNew0 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDistanceForRecycle1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			// A string that Lua can convert to a number passes luaL_checknumber as well.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mDistanceForRecycle1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForRecycle1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDistanceForNew1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mDistanceForNew1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mDistanceForNew1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSmoothDumpRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The float written here is the same value a later get_mSmoothDumpRate pushes back.
			obj.mSmoothDumpRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSmoothDumpRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSnapFinishThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The assignment changes this one object only, not the shared defaults that
			// CopyDefaultInitParam copies from.
			obj.mSnapFinishThreshold = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSnapFinishThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSnapVecThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mSnapVecThreshold = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSnapVecThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mItemDefaultWithPaddingSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SuperScrollView.LoopListViewInitParam obj = (SuperScrollView.LoopListViewInitParam)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// This is the last setter; like the others it writes straight to the field, with no
			// validation or notification.
			obj.mItemDefaultWithPaddingSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mItemDefaultWithPaddingSize on a nil value");
		}
	}
}
