/*
 * Checks the bridge that turns Lua functions into C# delegates, once for each delegate type keyed
 * in DelegateFactory.dict. Sample supplies an argument for each parameter. The delegate is
 * invoked, and the Recorder function copies what it received into Lua globals. AssertReceived then
 * compares each global with the C# value that was sent, and CallAndCheck ties these steps
 * together. The global ret is set before each call so the recorder can return it. Further tests
 * cover the TypeTraits Check and StackTraits Push fields, Lua errors surfacing as LuaException,
 * and calling Register a second time.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using LuaInterface;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class DelegateFactoryTests
{
	/// <summary>
	/// The recorder stores how many arguments it got in n and each argument in a1, a2, and so on.
	/// With arguments (7, 's') it sets n = 2, a1 = 7 and a2 = 's', then returns whatever ret holds
	/// at that moment. Globals left over from a longer earlier call stay set, so checks read only
	/// up to n.
	/// </summary>
	const string Recorder = "function rec(...) n = select('#', ...) for i = 1, n do _G['a' .. i] = select(i, ...) end return ret end";

	/// <summary>
	/// Gives one fixed value per parameter or return type so that any registered signature can be
	/// called. An enum takes its second declared value, so it needs at least two members. Types not
	/// listed fall through to Activator.CreateInstance.
	/// </summary>
	static object Sample(Type t)
	{
		if (t == typeof(int)) return 7;
		if (t == typeof(uint)) return 8u;
		if (t == typeof(long)) return 9L;
		if (t == typeof(ulong)) return 10UL;
		if (t == typeof(float)) return 1.5f;
		if (t == typeof(double)) return 2.5;
		if (t == typeof(bool)) return true;
		if (t == typeof(char)) return 'x';
		if (t == typeof(string)) return "s";
		// byte[] has to be matched before the general array case below, because it reaches Lua as
		// a string rather than as an array.
		if (t == typeof(byte[])) return Encoding.UTF8.GetBytes("hi");
		if (t.IsEnum) return Enum.GetValues(t).GetValue(1);
		if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 1);
		if (t == typeof(GameObject)) return new GameObject("g");
		if (typeof(UnityEngine.Component).IsAssignableFrom(t)) return new GameObject("c").AddComponent(t);
		if (t == typeof(Scene)) return SceneManager.GetActiveScene();
		if (t == typeof(ListChangedEventArgs)) return new ListChangedEventArgs(ListChangedType.Reset, 0);
		if (t == typeof(AddingNewEventArgs)) return new AddingNewEventArgs(new object());
		if (t == typeof(JArray)) return new JArray(1, "a");
		if (t == typeof(Dpoch.SocketIO.SocketIOException)) return new Dpoch.SocketIO.SocketIOException("m");
		if (t == typeof(Dpoch.SocketIO.SocketIOEvent)) return new Dpoch.SocketIO.SocketIOEvent("e", new JArray());
		return Activator.CreateInstance(t);
	}

	/// <summary>What Lua received, compared with what C# passed.</summary>
	static void AssertReceived(object sent, object received)
	{
		// Each branch matches the form a value takes once it comes back from Lua. Bytes return as
		// a UTF-8 string and a char as its code in a long. Other primitives are compared as
		// doubles, so int 7 equals a Lua integer 7L. Structs are compared by value and reference
		// types by identity.
		switch (sent)
		{
			case byte[] bytes:
				Assert.Equal(Encoding.UTF8.GetString(bytes), received);
				break;
			case char c:
				Assert.Equal((long)c, received);
				break;
			case bool or string:
				Assert.Equal(sent, received);
				break;
			default:
				if (sent.GetType().IsPrimitive)
					Assert.Equal(Convert.ToDouble(sent), Convert.ToDouble(received));
				else if (sent.GetType().IsValueType)
					Assert.Equal(sent, received);
				else
					Assert.Same(sent, received);
				break;
		}
	}

	/// <summary>
	/// With a self table the recorder's first argument is self, which shifts the C# arguments up by
	/// one. Calling with (7, 's') and self gives n = 3, a1 = self, a2 = 7 and a3 = 's'. A null ret,
	/// used for void delegates, skips the return check.
	/// </summary>
	static void CallAndCheck(LuaState L, Delegate d, object[] args, LuaTable self, object ret)
	{
		object result = d.DynamicInvoke(args);
		int offset = self != null ? 1 : 0;
		Assert.Equal((long)(args.Length + offset), L["n"]);
		if (self != null)
			Assert.Same(self, L["a1"]);
		for (int i = 0; i < args.Length; i++)
			AssertReceived(args[i], L["a" + (i + 1 + offset)]);
		if (ret != null)
			Assert.Equal(ret, result);
	}

	[Fact]
	public void EveryRegisteredTypeCallsTheLuaFunctionWithItsArguments()
	{
		using (LuaState L = Support.NewLua())
		{
			// The table is created once, so every self-bound call receives the same instance,
			// which Assert.Same can compare.
			L.DoString(Recorder + " selfTable = {}");
			LuaFunction rec = (LuaFunction)L["rec"];
			LuaTable self = (LuaTable)L["selfTable"];
			// The registered count is pinned here and again in RegisterRunsTwice, so adding or
			// removing a delegate type means updating both.
			Assert.Equal(78, DelegateFactory.dict.Count);
			foreach (Type t in DelegateFactory.dict.Keys)
			{
				MethodInfo invoke = t.GetMethod("Invoke");
				object[] args = invoke.GetParameters().Select(p => Sample(p.ParameterType)).ToArray();
				object ret = invoke.ReturnType == typeof(void) ? null : Sample(invoke.ReturnType);
				L["ret"] = ret;
				Type traits = typeof(DelegateTraits<>).MakeGenericType(t);

				// Four routes build the delegate: the factory without and with self, then
				// DelegateTraits.Create without and with self. Create is reached by reflection
				// because t is known only at run time.
				CallAndCheck(L, DelegateFactory.dict[t](rec, null, false), args, null, ret);
				CallAndCheck(L, DelegateFactory.dict[t](rec, self, true), args, self, ret);
				CallAndCheck(L, (Delegate)traits.GetMethod("Create", new[] { typeof(LuaFunction) }).Invoke(null, new object[] { rec }), args, null, ret);
				CallAndCheck(L, (Delegate)traits.GetMethod("Create", new[] { typeof(LuaFunction), typeof(LuaTable) }).Invoke(null, new object[] { rec, self }), args, self, ret);

				// A null function gives the fallback, which returns the default.
				object fallback = DelegateFactory.dict[t](null, null, false).DynamicInvoke(args);
				// A null function must still produce a callable delegate. It returns a new default
				// instance for value types (0, false) and null for reference or void returns.
				Assert.Equal(invoke.ReturnType.IsValueType && invoke.ReturnType != typeof(void) ? Activator.CreateInstance(invoke.ReturnType) : null, fallback);
			}
		}
	}

	[Fact]
	public void TypeTraitsCheckTakesAFunctionNilOrADelegateOfTheTypeAndStackTraitsPushesIt()
	{
		using (LuaState L = Support.NewLua())
		{
			L.DoString("function fn() end t = {}");
			IntPtr h = L.lua.Handle;
			foreach (Type t in DelegateFactory.dict.Keys)
			{
				Delegate own = DelegateFactory.dict[t]((LuaFunction)L["fn"], null, false);
				// Picks a delegate that is never of type t: Action<int> when t is Action, and
				// plain Action otherwise.
				Delegate other = t == typeof(Action) ? (Delegate)new Action<int>(x => { }) : new Action(() => { });
				// Check and Push are static fields of generic trait classes, so they are read by
				// reflection for each run-time type.
				var check = (Func<IntPtr, int, bool>)typeof(TypeTraits<>).MakeGenericType(t).GetField("Check").GetValue(null);
				var push = (Delegate)typeof(StackTraits<>).MakeGenericType(t).GetField("Push").GetValue(null);
				// Stack slots 1 to 6 end up holding a function, nil, a number, a table, a foreign
				// delegate and the own delegate pushed by Push. Only slots 1, 2 and 6 pass the
				// check.
				L.lua.GetGlobal("fn");
				L.lua.PushNil();
				L.lua.PushNumber(1);
				L.lua.GetGlobal("t");
				ToLua.Push(h, other);
				push.DynamicInvoke(h, own);
				Assert.Equal(new[] { true, true, false, false, false, true }, Enumerable.Range(1, 6).Select(i => check(h, i)));
				Assert.Same(own, ToLua.ToObject(h, 6));
				// Emptying the stack lets the next type start again at slot 1.
				L.lua.SetTop(0);
			}
		}
	}

	[Fact]
	public void ALuaErrorInTheFunctionRaisesAnExceptionNamingIt()
	{
		using (LuaState L = Support.NewLua())
		{
			L.DoString("function bad(x) error('boom ' .. x) end");
			Action<int> d = DelegateTraits<Action<int>>.Create((LuaFunction)L["bad"]);
			LuaException e = Assert.Throws<LuaException>(() => d(5));
			Assert.Contains("boom 5", e.Message);
		}
	}

	[Fact]
	public void RegisterRunsTwice()
	{
		// A second registration must not add duplicate entries, so the count stays at the pinned
		// total.
		DelegateFactory.Register();
		DelegateFactory.Register();
		Assert.Equal(78, DelegateFactory.dict.Count);
	}
}
