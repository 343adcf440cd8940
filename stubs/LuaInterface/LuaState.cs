// Replacement for ToLua's runtime (LuaInterface), written from its callers in this project: the
// Lua state on KeraLua's Lua 5.4 VM, the registered classes and the C# objects that Lua holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	public class LuaState : IDisposable
	{
		// C# functions never raise a Lua error themselves (a longjmp must not cross managed frames):
		// each returns (true, results...) or (false, message) to a Lua closure that raises it.
		// print writes to the .NET console, in order with what C# writes there.
		const string Bootstrap = @"
local rawget, getmetatable, type, error, tostring, select = rawget, getmetatable, type, error, tostring, select
local write = ...
function print(...)
	local t = {...}
	for i = 1, select('#', ...) do t[i] = tostring(t[i]) end
	write(table.concat(t, '\t', 1, select('#', ...)))
end
local function check(ok, ...)
	if ok then return ... end
	error((...), 2)
end
local function wrap(f)
	return function(...) return check(f(...)) end
end
local function index(t, k)
	local ud = type(t) == 'userdata'
	local mt = ud and getmetatable(t) or t
	repeat
		local v = rawget(mt, k)
		if v ~= nil then return v end
		local get = rawget(mt, '.get')[k]
		if get ~= nil then
			if ud then return get(t) end
			return get()
		end
		mt = rawget(mt, '.base')
	until mt == nil
	error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2)
end
local function newindex(t, k, v)
	local ud = type(t) == 'userdata'
	local mt = ud and getmetatable(t) or t
	repeat
		local set = rawget(mt, '.set')[k]
		if set ~= nil then
			if ud then return set(t, v) end
			return set(nil, v)
		end
		mt = rawget(mt, '.base')
	until mt == nil
	error(""field or property '"" .. tostring(k) .. ""' does not exist or is read-only"", 2)
end
return wrap, index, newindex";

		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
		static readonly List<string> names = new List<string>();
		static readonly KeraLua.LuaFunction dispatch = Dispatch;
		static readonly KeraLua.LuaFunction collect = Collect;
		static readonly KeraLua.LuaFunction write = Write;
		[ThreadStatic] internal static string pendingError;
		[ThreadStatic] internal static string currentName;

		internal Lua lua;
		readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
		readonly HashSet<IntPtr> metaPointers = new HashSet<IntPtr>();
		readonly Dictionary<IntPtr, LuaBaseRef> refs = new Dictionary<IntPtr, LuaBaseRef>();
		readonly Dictionary<(LuaBaseRef, LuaBaseRef, Type), Delegate> delegates = new Dictionary<(LuaBaseRef, LuaBaseRef, Type), Delegate>();
		int nextHandle = 1;
		int wrapRef, indexRef, newindexRef, userdataRef, staticMetaRef;
		int classRef;
		string className;

		public LuaState()
		{
			lua = new Lua(true);
			lua.Encoding = Encoding.UTF8;
			states[lua.Handle] = this;
			lua.LoadString(Bootstrap, "LuaInterface");
			lua.PushCFunction(write);
			lua.PCall(1, 3, 0);
			newindexRef = lua.Ref(LuaRegistry.Index);
			indexRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
			// Pushing the same object twice gives the same userdata while Lua still holds it.
			lua.NewTable();
			lua.NewTable();
			lua.PushString("v");
			SetRaw("__mode");
			lua.SetMetaTable(-2);
			userdataRef = lua.Ref(LuaRegistry.Index);
			lua.NewTable();
			PushRef(indexRef);
			SetRaw("__index");
			PushRef(newindexRef);
			SetRaw("__newindex");
			staticMetaRef = lua.Ref(LuaRegistry.Index);
			// Objects of types with no registration of their own get this one.
			BeginClass(typeof(object), null, null);
			EndClass();
			// Lists and dictionaries of such types answer Count and [key]; lists count from 0.
			BeginClass(typeof(ICollection), null, null);
			RegFunction("__index", GetItem);
			RegFunction("__newindex", SetItem);
			EndClass();
			BeginClass(typeof(EventObject), null, "LuaInterface.EventObject");
			RegFunction("__add", EventObject.op_Add);
			RegFunction("__sub", EventObject.op_Sub);
			EndClass();
		}

		internal static LuaState Get(IntPtr L)
		{
			if (states.TryGetValue(L, out LuaState state))
			{
				return state;
			}
			return states[Lua.FromIntPtr(L).MainThread.Handle];
		}

		internal static Lua GetLua(IntPtr L)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.Encoding = Encoding.UTF8;
			return lua;
		}

		public void DoString(string chunk, string chunkName = "LuaState.DoString")
		{
			Run(lua.LoadString(chunk, chunkName));
		}

		public void DoFile(string fileName)
		{
			// The path goes straight to Lua's file loader, so it is taken as written, relative to
			// the working directory, with no ".lua" added; ToLua's DoFile reads through
			// LuaFileUtils and its search paths.
			Run(lua.LoadFile(fileName));
		}

		void Run(LuaStatus loaded)
		{
			// The message carries no Lua traceback, since PCall is given no message handler; ToLua
			// runs chunks under its traceback handler, so its errors include one.
			if (loaded != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
			{
				string message = lua.ToString(-1, false);
				lua.Pop(1);
				throw new LuaException(message);
			}
		}

		/// <summary>Reads or sets a global variable.</summary>
		public object this[string name]
		{
			// Both accessors treat name as a single global, so "a.b" means a global with that
			// exact name, not field b of table a; ToLua's indexer splits a dotted path and walks
			// the tables on reading and on setting.
			get
			{
				lua.GetGlobal(name);
				object value = ToLua.ToObject(lua.Handle, -1);
				lua.Pop(1);
				return value;
			}
			set
			{
				Push(lua, value);
				lua.SetGlobal(name);
			}
		}

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			className = name ?? t.FullName.Replace('+', '.');
			lua.NewTable();
			lua.PushString(className);
			SetRaw(".name");
			lua.NewTable();
			SetRaw(".get");
			lua.NewTable();
			SetRaw(".set");
			if (baseType != null && metatables.TryGetValue(baseType, out int baseRef))
			{
				PushRef(baseRef);
				SetRaw(".base");
			}
			PushRef(indexRef);
			SetRaw("__index");
			PushRef(newindexRef);
			SetRaw("__newindex");
			lua.PushCFunction(collect);
			SetRaw("__gc");
			PushFunction(ToLua.op_ToString, "__tostring");
			SetRaw("__tostring");
			PushRef(staticMetaRef);
			lua.SetMetaTable(-2);
			metaPointers.Add(lua.ToPointer(-1));
			if (name != null || !t.IsInterface && t != typeof(object))
			{
				SetGlobalPath(className);
			}
			classRef = lua.Ref(LuaRegistry.Index);
			metatables[t] = classRef;
		}

		public void EndClass()
		{
			classRef = 0;
		}

		public void BeginEnum(Type t)
		{
			BeginClass(t, null);
			RegFunction("__eq", Equal);
		}

		static int Equal(IntPtr L)
		{
			LuaDLL.lua_pushboolean(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2)));
			return 1;
		}

		static int GetItem(IntPtr L)
		{
			object o = ToLua.ToObject(L, 1);
			if (GetLua(L).Type(2) == LuaType.String && ToLua.ToString(L, 2) == "Count")
			{
				ToLua.Push(L, ((ICollection)o).Count);
			}
			else if (o is IDictionary dictionary)
			{
				ToLua.Push(L, dictionary[ToLua.CheckValue(L, 2, ItemType(o, 0))]);
			}
			else
			{
				ToLua.Push(L, ((IList)o)[(int)ToLua.CheckValue(L, 2, typeof(int))]);
			}
			return 1;
		}

		static int SetItem(IntPtr L)
		{
			object o = ToLua.ToObject(L, 1);
			object value = ToLua.CheckValue(L, 3, ItemType(o, 1));
			if (o is IDictionary dictionary)
			{
				dictionary[ToLua.CheckValue(L, 2, ItemType(o, 0))] = value;
			}
			else
			{
				((IList)o)[(int)ToLua.CheckValue(L, 2, typeof(int))] = value;
			}
			return 0;
		}

		/// <summary>A dictionary's key (0) or item (1) type, or a list's item type.</summary>
		static Type ItemType(object o, int i)
		{
			Type t = o.GetType();
			Type[] args = t.GetGenericArguments();
			return t.IsArray ? t.GetElementType() : args.Length == 0 ? typeof(object) : args[Math.Min(i, args.Length - 1)];
		}

		public void EndEnum()
		{
			EndClass();
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			PushRef(classRef);
			PushFunction(func, name);
			SetRaw(name);
			lua.Pop(1);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			PushRef(classRef);
			RegAccessor(".get", name, get);
			RegAccessor(".set", name, set);
			lua.Pop(1);
		}

		void RegAccessor(string table, string name, LuaCSFunction func)
		{
			if (func != null)
			{
				lua.PushString(table);
				lua.RawGet(-2);
				PushFunction(func, name);
				SetRaw(name);
				lua.Pop(1);
			}
		}

		/// <summary>Pushes a Lua function that calls func and raises the error it reports.</summary>
		void PushFunction(LuaCSFunction func, string name)
		{
			PushRef(wrapRef);
			lua.PushInteger(functions.Count);
			functions.Add(func);
			names.Add(className + "." + name);
			lua.PushCClosure(dispatch, 1);
			lua.PCall(1, 1, 0);
		}

		static int Dispatch(IntPtr L)
		{
			Lua lua = Lua.FromIntPtr(L);
			int id = (int)lua.ToInteger(Lua.UpValueIndex(1));
			string outerName = currentName;
			currentName = names[id];
			pendingError = null;
			int count;
			try
			{
				count = functions[id](L);
			}
			catch (Exception e)
			{
				count = LuaDLL.toluaL_exception(L, e);
			}
			string error = pendingError;
			pendingError = null;
			currentName = outerName;
			if (error != null)
			{
				lua.PushBoolean(false);
				lua.PushString(error);
				return 2;
			}
			lua.PushBoolean(true);
			lua.Insert(-(count + 1));
			return count + 1;
		}

		static int Write(IntPtr L)
		{
			Console.Out.WriteLine(GetLua(L).ToString(1, false));
			return 0;
		}

		static int Collect(IntPtr L)
		{
			if (states.TryGetValue(L, out LuaState state))
			{
				Lua lua = Lua.FromIntPtr(L);
				int handle = Marshal.ReadInt32(lua.ToUserData(1));
				if (state.objects.Remove(handle, out object o) && state.handles.TryGetValue(o, out int h) && h == handle)
				{
					state.handles.Remove(o);
				}
			}
			return 0;
		}

		internal void Push(Lua lua, object o)
		{
			switch (o)
			{
				case null:
					lua.PushNil();
					return;
				case UnityEngine.Object u when u == null:
					lua.PushNil();
					return;
				case string s:
					lua.PushString(s);
					return;
				case bool b:
					lua.PushBoolean(b);
					return;
				case double d:
					lua.PushNumber(d);
					return;
				case float f:
					lua.PushNumber(f);
					return;
				case char c:
					lua.PushInteger(c);
					return;
				case ulong ul:
					lua.PushInteger((long)ul);
					return;
				case byte[] bytes:
					lua.PushBuffer(bytes);
					return;
				case LuaBaseRef r:
					r.PushSelf(lua);
					return;
			}
			if (o.GetType().IsPrimitive)
			{
				lua.PushInteger(Convert.ToInt64(o));
				return;
			}
			PushUserData(lua, o);
		}

		void PushUserData(Lua lua, object o)
		{
			bool byReference = !o.GetType().IsValueType;
			if (byReference && handles.TryGetValue(o, out int handle))
			{
				PushRef(userdataRef);
				if (lua.RawGetInteger(-1, handle) != LuaType.Nil)
				{
					lua.Remove(-2);
					return;
				}
				lua.Pop(2);
			}
			handle = nextHandle++;
			objects[handle] = o;
			Marshal.WriteInt32(lua.NewUserData(sizeof(int)), handle);
			PushRef(MetatableOf(o.GetType()));
			lua.SetMetaTable(-2);
			if (byReference)
			{
				handles[o] = handle;
				PushRef(userdataRef);
				lua.PushCopy(-2);
				lua.RawSetInteger(-2, handle);
				lua.Pop(1);
			}
		}

		int MetatableOf(Type type)
		{
			for (Type t = type; t != typeof(object); t = t.BaseType)
			{
				if (metatables.TryGetValue(t, out int r))
				{
					return r;
				}
			}
			bool collection = typeof(IList).IsAssignableFrom(type) || typeof(IDictionary).IsAssignableFrom(type);
			return metatables[collection ? typeof(ICollection) : typeof(object)];
		}

		/// <summary>The C# object of a userdata made by this state, or null.</summary>
		internal object GetObject(Lua lua, int pos)
		{
			if (!lua.GetMetaTable(pos))
			{
				return null;
			}
			bool ours = metaPointers.Contains(lua.ToPointer(-1));
			lua.Pop(1);
			if (!ours || !objects.TryGetValue(Marshal.ReadInt32(lua.ToUserData(pos)), out object o))
			{
				return null;
			}
			return o;
		}

		/// <summary>The one LuaFunction or LuaTable that stands for the value at pos.</summary>
		internal LuaBaseRef GetRef(Lua lua, int pos)
		{
			IntPtr pointer = lua.ToPointer(pos);
			if (!refs.TryGetValue(pointer, out LuaBaseRef r))
			{
				bool function = lua.Type(pos) == LuaType.Function;
				lua.PushCopy(pos);
				int reference = lua.Ref(LuaRegistry.Index);
				r = function ? new LuaFunction(this, pointer, reference) : new LuaTable(this, pointer, reference);
				refs[pointer] = r;
			}
			return r;
		}

		internal void ReleaseRef(LuaBaseRef r)
		{
			refs.Remove(r.pointer);
			if (lua != null)
			{
				lua.Unref(LuaRegistry.Index, r.reference);
			}
		}

		internal Delegate GetDelegate(Type t, LuaFunction func, LuaTable self, Func<Delegate> create)
		{
			var key = (func, self, t);
			if (!delegates.TryGetValue(key, out Delegate d))
			{
				d = create();
				delegates[key] = d;
			}
			return d;
		}

		void PushRef(int reference)
		{
			lua.RawGetInteger(LuaRegistry.Index, reference);
		}

		/// <summary>Sets table[key] = value without metamethods, the table at -2 and the value on
		/// top; pops the value.</summary>
		void SetRaw(string key)
		{
			SetRawAt(-2, key);
		}

		/// <summary>Stores the table on top at a dotted global path such as "A.B.C", making the
		/// tables on the way; leaves it on the stack.</summary>
		void SetGlobalPath(string path)
		{
			string[] parts = path.Split('.');
			lua.PushGlobalTable();
			for (int i = 0; i < parts.Length - 1; i++)
			{
				lua.PushString(parts[i]);
				if (lua.RawGet(-2) != LuaType.Table)
				{
					lua.Pop(1);
					lua.NewTable();
					lua.PushCopy(-1);
					SetRawAt(-3, parts[i]);
				}
				lua.Remove(-2);
			}
			lua.PushCopy(-2);
			SetRaw(parts[parts.Length - 1]);
			lua.Pop(1);
		}

		/// <summary>As SetRaw, for the table at the given index, the value on top.</summary>
		void SetRawAt(int table, string key)
		{
			lua.PushString(key);
			lua.Insert(-2);
			lua.RawSet(table - 1);
		}

		public void Dispose()
		{
			if (lua != null)
			{
				IntPtr handle = lua.Handle;
				lua.Close();
				states.Remove(handle);
				lua = null;
			}
		}
	}
}
