// Replacement for ToLua's runtime (LuaInterface), written from its callers in this project: moving
// values between C# and the Lua stack, and the argument checks of the generated wraps.
using System;
using KeraLua;

namespace LuaInterface
{
	public static class ToLua
	{
		public static void Push(IntPtr L, object o)
		{
			LuaState.Get(L).Push(LuaState.GetLua(L), o);
		}

		public static void PushObject(IntPtr L, object o)
		{
			Push(L, o);
		}

		public static void PushSealed<T>(IntPtr L, T o)
		{
			PushValue(L, o);
		}

		public static void PushValue<T>(IntPtr L, T o)
		{
			if (StackTraits<T>.Push != null)
			{
				StackTraits<T>.Push(L, o);
			}
			else
			{
				Push(L, o);
			}
		}

		/// <summary>nil, a boolean, a long or double, a string, a LuaTable or LuaFunction, or the C#
		/// object of a userdata; a destroyed UnityEngine.Object reads as null.</summary>
		public static object ToObject(IntPtr L, int pos)
		{
			Lua lua = LuaState.GetLua(L);
			switch (lua.Type(pos))
			{
				case LuaType.Boolean:
					return lua.ToBoolean(pos);
				case LuaType.Number:
					// Lua 5.4 keeps integers apart from floats, so 3 reads as a long and 3.5 as a
					// double; ToLua, on LuaJIT, reads every number as a double.
					return lua.IsInteger(pos) ? (object)lua.ToInteger(pos) : lua.ToNumber(pos);
				case LuaType.String:
					return lua.ToString(pos, false);
				case LuaType.Table:
				case LuaType.Function:
					return LuaState.Get(L).GetRef(lua, pos);
				case LuaType.UserData:
					object o = LuaState.Get(L).GetObject(lua, pos);
					if (o is UnityEngine.Object u && u == null)
					{
						return null;
					}
					return o;
				default:
					return null;
			}
		}

		public static string ToString(IntPtr L, int pos)
		{
			Lua lua = LuaState.GetLua(L);
			return lua.IsStringOrNumber(pos) ? lua.ToString(pos, false) : null;
		}

		public static object[] ToParamsObject(IntPtr L, int pos, int count)
		{
			object[] list = new object[Math.Max(count, 0)];
			for (int i = 0; i < list.Length; i++)
			{
				list[i] = ToObject(L, pos + i);
			}
			return list;
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int top = LuaDLL.lua_gettop(L);
			if (top != count)
			{
				throw new LuaException(string.Format("no overload for method '{0}' takes '{1}' arguments", LuaState.currentName, top));
			}
		}

		public static string CheckString(IntPtr L, int pos)
		{
			return (string)CheckValue(L, pos, typeof(string));
		}

		public static object CheckObject(IntPtr L, int pos, Type t)
		{
			return CheckValue(L, pos, t);
		}

		public static object CheckObject<T>(IntPtr L, int pos)
		{
			if (!TypeChecker.CheckType<T>(L, pos))
			{
				throw ArgError(L, pos, typeof(T));
			}
			return CheckValue(L, pos, typeof(T));
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
		{
			return (LuaFunction)CheckValue(L, pos, typeof(LuaFunction));
		}

		public static LuaTable CheckLuaTable(IntPtr L, int pos)
		{
			return (LuaTable)CheckValue(L, pos, typeof(LuaTable));
		}

		/// <summary>A delegate of type T: a Lua function made into one, a delegate of that type, or
		/// null for nil.</summary>
		public static T CheckDelegate<T>(IntPtr L, int pos) where T : Delegate
		{
			if (LuaState.GetLua(L).Type(pos) == LuaType.Function)
			{
				return DelegateTraits<T>.Create((LuaFunction)ToObject(L, pos));
			}
			return (T)CheckValue(L, pos, typeof(T));
		}

		/// <summary>As CheckDelegate&lt;T&gt;, for a type known at run time, through
		/// DelegateFactory.dict.</summary>
		public static Delegate CheckDelegate(Type t, IntPtr L, int pos)
		{
			if (LuaState.GetLua(L).Type(pos) != LuaType.Function)
			{
				return (Delegate)CheckValue(L, pos, t);
			}
			if (!DelegateFactory.dict.TryGetValue(t, out DelegateFactory.DelegateCreate create))
			{
				throw new LuaException("delegate type " + t.FullName + " is not registered");
			}
			LuaFunction func = (LuaFunction)ToObject(L, pos);
			return func.state.GetDelegate(t, func, null, () => create(func, null, false));
		}

		/// <summary>The value at pos as a t, or a LuaException naming the argument.</summary>
		internal static object CheckValue(IntPtr L, int pos, Type t)
		{
			if (!TypeChecker.CheckType(t, L, pos))
			{
				throw ArgError(L, pos, t);
			}
			Lua lua = LuaState.GetLua(L);
			LuaType type = lua.Type(pos);
			if (type == LuaType.Function && typeof(Delegate).IsAssignableFrom(t))
			{
				return CheckDelegate(t, L, pos);
			}
			if (type == LuaType.Number && t != typeof(object))
			{
				if (t == typeof(char))
				{
					return (char)lua.ToInteger(pos);
				}
				return Convert.ChangeType(lua.IsInteger(pos) ? (object)lua.ToInteger(pos) : lua.ToNumber(pos), t);
			}
			if (type == LuaType.String && t == typeof(byte[]))
			{
				return lua.ToBuffer(pos, false);
			}
			return ToObject(L, pos);
		}

		static LuaException ArgError(IntPtr L, int pos, Type t)
		{
			Lua lua = LuaState.GetLua(L);
			return new LuaException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})", pos, LuaState.currentName, t.FullName, lua.TypeName(lua.Type(pos))));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
			return 1;
		}
	}

	public static class TypeChecker
	{
		/// <summary>Whether the value at pos can be taken as a t.</summary>
		internal static bool CheckType(Type t, IntPtr L, int pos)
		{
			if (t == typeof(object))
			{
				return true;
			}
			Lua lua = LuaState.GetLua(L);
			switch (lua.Type(pos))
			{
				case LuaType.Nil:
					return !t.IsValueType;
				case LuaType.Boolean:
					return t == typeof(bool);
				case LuaType.Number:
					return t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr);
				case LuaType.String:
					return t == typeof(string) || t == typeof(byte[]);
				case LuaType.Function:
					return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t) && t != typeof(Delegate);
				case LuaType.Table:
					return t == typeof(LuaTable);
				case LuaType.UserData:
					object o = ToLua.ToObject(L, pos);
					return o == null ? !t.IsValueType : t.IsInstanceOfType(o);
				default:
					return false;
			}
		}

		internal static bool CheckType<T>(IntPtr L, int pos)
		{
			return TypeTraits<T>.Check != null ? TypeTraits<T>.Check(L, pos) : CheckType(typeof(T), L, pos);
		}

		public static bool CheckDelegateType(Type t, IntPtr L, int pos)
		{
			return CheckType(t, L, pos);
		}

		public static bool CheckEnumType(Type t, IntPtr L, int pos)
		{
			return LuaDLL.lua_isuserdata(L, pos) != 0 && t.IsInstanceOfType(ToLua.ToObject(L, pos));
		}

		public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
		{
			return CheckType<T1>(L, pos) && CheckType<T2>(L, pos + 1);
		}

		public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2>(L, pos) && CheckType<T3>(L, pos + 2);
		}

		public static bool CheckParamsType<T>(IntPtr L, int pos, int count)
		{
			for (int i = 0; i < count; i++)
			{
				if (!CheckType<T>(L, pos + i))
				{
					return false;
				}
			}
			return true;
		}
	}
}
