// Replacement for ToLua's runtime (LuaInterface), written from its callers in this project and
// running on KeraLua's Lua 5.4 VM: the small shared types.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace LuaInterface
{
	/// <summary>A C# function that Lua calls: it reads its arguments from the stack of L and
	/// returns how many results it pushed.</summary>
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	/// <summary>An error raised by a Lua chunk or a Lua function called from C#, or a failed
	/// argument check.</summary>
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}

	public enum EventOp
	{
		None,
		Add,
		Sub,
	}

	/// <summary>What a wrap's event getter hands to Lua: "obj.Ev + f" and "obj.Ev - f" turn it into
	/// an Add or Sub of the delegate made from f, which the event's setter then applies.</summary>
	public class EventObject
	{
		public EventOp op = EventOp.None;
		public Delegate func;
		public Type type;

		public EventObject(Type t)
		{
			type = t;
		}

		public override string ToString()
		{
			return "event " + type.FullName;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		internal static int op_Add(IntPtr L)
		{
			return Apply(L, EventOp.Add);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		internal static int op_Sub(IntPtr L)
		{
			return Apply(L, EventOp.Sub);
		}

		static int Apply(IntPtr L, EventOp op)
		{
			try
			{
				EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
				ev.func = ToLua.CheckDelegate(ev.type, L, 2);
				ev.op = op;
				ToLua.Push(L, ev);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}
	}

	/// <summary>Base of the DelegateFactory event classes: the Lua function a delegate calls, the
	/// table passed as self before the arguments, and the method the delegate is bound to.</summary>
	public abstract class LuaDelegate
	{
		public LuaFunction func;
		public LuaTable self;
		public MethodInfo method;

		public LuaDelegate(LuaFunction func)
		{
			this.func = func;
		}

		public LuaDelegate(LuaFunction func, LuaTable self)
		{
			this.func = func;
			this.self = self;
		}
	}
}
