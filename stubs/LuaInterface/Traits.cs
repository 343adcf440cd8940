// Replacement for ToLua's runtime (LuaInterface): the per-type hooks that DelegateFactory and the
// wraps fill in, for checking, pushing and creating values of one closed type.
using System;

namespace LuaInterface
{
	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check;

		public static void Init(Func<IntPtr, int, bool> check)
		{
			Check = check;
		}
	}

	public static class StackTraits<T>
	{
		public static Action<IntPtr, T> Push;
	}

	/// <summary>Makes a delegate of type T from a Lua function. The same function with the same
	/// self gives the same delegate each time, so that -= finds what += added.</summary>
	public static class DelegateTraits<T>
	{
		static Func<LuaFunction, LuaTable, bool, T> create;

		public static void Init(Func<LuaFunction, LuaTable, bool, T> func)
		{
			create = func;
		}

		public static T Create(LuaFunction func)
		{
			if (create == null)
			{
				throw new LuaException("delegate type " + typeof(T).FullName + " is not registered");
			}
			if (func == null)
			{
				return create(null, null, false);
			}
			return (T)(object)func.state.GetDelegate(typeof(T), func, null, () => (Delegate)(object)create(func, null, false));
		}

		public static T Create(LuaFunction func, LuaTable self)
		{
			if (func == null || self == null)
			{
				return Create(func);
			}
			return (T)(object)func.state.GetDelegate(typeof(T), func, self, () => (Delegate)(object)create(func, self, true));
		}
	}
}
