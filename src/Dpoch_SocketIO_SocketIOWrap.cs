/*
 * Exposes the Dpoch.SocketIO.SocketIO client to Lua through the ToLua binding layer. Register
 * builds the Lua class table and maps each Lua name to a static callback. Each callback reads its
 * arguments by stack position, with slot 1 holding the instance for member calls, then calls the
 * C# member, pushes any result and returns how many values it pushed. Managed exceptions are
 * caught and handed to toluaL_exception, so they surface as Lua errors instead of crossing into
 * native code. Events go through paired getters and setters: the getter hands out an EventObject,
 * and the setter applies += or -= according to that object's operation.
 */
using System;
using LuaInterface;

public class Dpoch_SocketIO_SocketIOWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and the matching EndClass is attached to this
		// class's table, so new members must be added inside that span.
		L.BeginClass(typeof(Dpoch.SocketIO.SocketIO), typeof(System.Object));
		L.RegFunction("Connect", Connect);
		L.RegFunction("Close", Close);
		L.RegFunction("On", On);
		L.RegFunction("Off", Off);
		L.RegFunction("OffAll", OffAll);
		L.RegFunction("Emit", Emit);
		L.RegFunction("New", _CreateDpoch_SocketIO_SocketIO);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so IsAlive is read-only from Lua.
		L.RegVar("IsAlive", get_IsAlive, null);
		// Each event is registered with both a getter and a setter, because the += and -= path
		// needs both halves.
		L.RegVar("OnOpen", get_OnOpen, set_OnOpen);
		L.RegVar("OnConnectFailed", get_OnConnectFailed, set_OnConnectFailed);
		L.RegVar("OnClose", get_OnClose, set_OnClose);
		L.RegVar("OnError", get_OnError, set_OnError);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback, which AOT platforms need so Lua can call back into
	/// managed code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDpoch_SocketIO_SocketIO(IntPtr L)
	{
		try
		{
			// The constructor overload is chosen purely by argument count: 1 takes a string, 2
			// takes a string and an int, 3 takes a string and two ints. Lua numbers are cast to
			// int by truncation, so 2.9 becomes 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(ToLua.CheckString(L, 1));
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other count, including zero arguments, raises a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Dpoch.SocketIO.SocketIO.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			// Requires exactly the instance and one string. CheckObject raises a Lua error if slot
			// 1 is not a SocketIO.
			ToLua.CheckArgsCount(L, 2);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.Connect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int On(IntPtr L)
	{
		try
		{
			// Slot 3 must hold a Lua function, which CheckDelegate converts into an
			// Action<SocketIOEvent>.
			ToLua.CheckArgsCount(L, 3);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Action<Dpoch.SocketIO.SocketIOEvent> arg1 = ToLua.CheckDelegate<System.Action<Dpoch.SocketIO.SocketIOEvent>>(L, 3);
			obj.On(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Off(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Action<Dpoch.SocketIO.SocketIOEvent> arg1 = ToLua.CheckDelegate<System.Action<Dpoch.SocketIO.SocketIOEvent>>(L, 3);
			obj.Off(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OffAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			obj.OffAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Emit(IntPtr L)
	{
		try
		{
			// Two overloads are tried in order, and the one with an acknowledgement callback goes
			// first. For emit(sock, "msg", 1, 2) the count is 4; slot 3 is a number, so the first
			// test fails and the second packs slots 3 and 4 into [1, 2]. For emit(sock, "msg", cb,
			// "x") the first test matches and only slot 4 becomes a parameter.
			int count = LuaDLL.lua_gettop(L);

			if (TypeChecker.CheckTypes<Dpoch.SocketIO.SocketIO, string, System.Action<Newtonsoft.Json.Linq.JArray>>(L, 1) && TypeChecker.CheckParamsType<System.Object>(L, 4, (count - 3)))
			{
				// ToObject is used here instead of CheckObject because TypeChecker has already
				// verified the slot types.
				Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.ToObject(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Action<Newtonsoft.Json.Linq.JArray> arg1 = ToLua.CheckDelegate<System.Action<Newtonsoft.Json.Linq.JArray>>(L, 3);
				System.Object[] arg2 = ToLua.ToParamsObject(L, 4, count - 3);
				obj.Emit(arg0, arg1, arg2);
				return 0;
			}
			else if (TypeChecker.CheckTypes<Dpoch.SocketIO.SocketIO, string>(L, 1) && TypeChecker.CheckParamsType<System.Object>(L, 3, (count - 2)))
			{
				Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.ToObject(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Emit(arg0, arg1);
				return 0;
			}
			// Reached only when neither argument shape matches.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Dpoch.SocketIO.SocketIO.Emit");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAlive(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it for the nil-index message.
		object o = null;

		try
		{
			// ToObject does not validate the value. If slot 1 is nil, obj is null and reading
			// IsAlive throws, which the catch reports as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)o;
			bool ret = obj.IsAlive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAlive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnOpen(IntPtr L)
	{
		// The instance is never read. The getter returns a new EventObject typed with the event's
		// delegate signature, not the current handlers, so Lua cannot read or invoke the
		// subscribers.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnConnectFailed(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnClose(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnError(IntPtr L)
	{
		// Typed Action<SocketIOException> to match the OnError handler signature, unlike the
		// parameterless events above.
		ToLua.Push(L, new EventObject(typeof(System.Action<Dpoch.SocketIO.SocketIOException>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnOpen(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			// Any non-userdata value, such as a plain function assigned directly, is rejected.
			// This means Lua cannot replace the whole handler list with a plain assignment.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject makes this cast throw, and the catch turns
				// that into a Lua error.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnOpen' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			// Add subscribes and Sub unsubscribes. Any other operation leaves the event untouched
			// and still returns 0.
			if (op.op == EventOp.Add)
			{
				// If op.func is not an Action, the cast throws and is reported as a Lua error.
				System.Action ev = (System.Action)op.func;
				obj.OnOpen += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnOpen -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnConnectFailed(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			// Follows the same pattern as set_OnOpen: reject non-userdata, then add or remove
			// according to the operation.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnConnectFailed' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnConnectFailed += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnConnectFailed -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnClose(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnClose' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			// Add subscribes to OnClose and Sub removes the handler. Any other operation is
			// ignored.
			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnClose += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnClose -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnError(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnError' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			// op.func is cast to Action<SocketIOException> here, matching the type that
			// get_OnError hands out.
			if (op.op == EventOp.Add)
			{
				System.Action<Dpoch.SocketIO.SocketIOException> ev = (System.Action<Dpoch.SocketIO.SocketIOException>)op.func;
				obj.OnError += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<Dpoch.SocketIO.SocketIOException> ev = (System.Action<Dpoch.SocketIO.SocketIOException>)op.func;
				obj.OnError -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
