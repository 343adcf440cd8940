// Replacement for ToLua's runtime (LuaInterface): C# handles on Lua functions and tables, each
// holding a reference in the Lua registry until it is disposed.
using System;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef : IDisposable
	{
		internal readonly LuaState state;
		internal readonly IntPtr pointer;
		internal int reference;

		internal LuaBaseRef(LuaState state, IntPtr pointer, int reference)
		{
			this.state = state;
			this.pointer = pointer;
			this.reference = reference;
		}

		internal void PushSelf(Lua lua)
		{
			lua.RawGetInteger(LuaRegistry.Index, reference);
		}

		public void Dispose()
		{
			if (reference != 0)
			{
				state.ReleaseRef(this);
				reference = 0;
			}
		}
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(LuaState state, IntPtr pointer, int reference) : base(state, pointer, reference)
		{
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		internal LuaFunction(LuaState state, IntPtr pointer, int reference) : base(state, pointer, reference)
		{
		}

		/// <summary>Calls the function with the arguments, in protected mode; a Lua error becomes a
		/// LuaException.</summary>
		public void Call(params object[] args)
		{
			PCall(state.lua, args, 0);
		}

		/// <summary>Calls the function and converts its first result to R.</summary>
		public R Invoke<R>(params object[] args)
		{
			Lua lua = state.lua;
			int top = lua.GetTop();
			PCall(lua, args, 1);
			try
			{
				return (R)ToLua.CheckValue(lua.Handle, -1, typeof(R));
			}
			finally
			{
				lua.SetTop(top);
			}
		}

		void PCall(Lua lua, object[] args, int results)
		{
			if (reference == 0)
			{
				throw new LuaException("the Lua function was disposed");
			}
			int top = lua.GetTop();
			PushSelf(lua);
			for (int i = 0; i < args.Length; i++)
			{
				ToLua.Push(lua.Handle, args[i]);
			}
			if (lua.PCall(args.Length, results, 0) != LuaStatus.OK)
			{
				string message = lua.ToString(-1, false);
				lua.SetTop(top);
				throw new LuaException(message);
			}
		}
	}
}
