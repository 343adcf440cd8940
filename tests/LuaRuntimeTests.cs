/*
 * Checks how wrapped C# types appear inside Lua. Registered types become nested global tables and
 * objects become userdata exposing only their registered members. Values convert in both
 * directions, delegates are cached per function and self pair, and binding mistakes become
 * catchable Lua errors whose messages are matched. Each test opens and disposes its own LuaState,
 * so no globals carry over between tests.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaRuntimeTests
{
	[Fact]
	public void EachWrappedTypeIsAGlobalTableAtItsFullName()
	{
		using (LuaState L = Support.NewLua())
		{
			// Each dotted name is walked one part at a time from _G, so every namespace level must
			// itself be a table.
			L.DoString(@"for _, name in ipairs({ 'Dpoch.SocketIO.SocketIO', 'LuaFramework.EventTriggerListener',
				'SuperScrollView.LoopListViewInitParam', 'UnityEngine.LocationInfo', 'BluetoothDeviceScript',
				'TalkingDataPlugin', 'TalkingDataAccountType', 'UniWebViewController' }) do
				local t = _G
				for part in name:gmatch('[^.]+') do t = t[part] end
				assert(type(t) == 'table', name)
			end
			assert(tostring(TalkingDataAccountType.WEIXIN) == 'WEIXIN')");
		}
	}

	[Fact]
	public void ObjectsReachLuaAsUserdataWithTheirRegisteredMembers()
	{
		using (LuaState L = Support.NewLua())
		{
			GameObject go = new GameObject("Main");
			UniWebViewController web = go.AddComponent<UniWebViewController>();
			L["a"] = web;
			L["b"] = web;
			L["go"] = go;
			L["none"] = null;
			// rawequal(a, b) shows that pushing the same object twice yields one userdata rather
			// than two.
			L.DoString(@"assert(type(a) == 'userdata' and rawequal(a, b))
				a.url = 'http://x/'
				assert(a.url == 'http://x/' and a:IsWebViewOpen() == false)
				assert(tostring(go) == 'Main (UnityEngine.GameObject)' and none == nil)");
			// The url assigned from Lua is visible on the C# object, so Lua works on the object
			// itself.
			Assert.Equal("http://x/", web.url);
			Assert.Contains("does not exist", Support.LuaError(L, "return a.nothing"));
			Assert.Contains("read-only", Support.LuaError(L, "a.GetUniWebView = nil"));

			UnityEngine.Object.Destroy(web);
			L["c"] = web;
			Assert.Null(L["c"]);
			// The userdata Lua kept now holds a destroyed object: the receiver reads as nil.
			Assert.Contains("attempt to index url on a nil value", Support.LuaError(L, "return a.url"));
		}
	}

	[Fact]
	public void ValuesConvertBothWays()
	{
		using (LuaState L = Support.NewLua())
		{
			L["n"] = 3;
			L["f"] = 1.5f;
			L["s"] = "é";
			L["t"] = true;
			L["e"] = TalkingDataAccountType.QQ;
			// A C# int arrives as a Lua integer and a float as a number equal to 1.5. Read back
			// into C#, integers come out as long and floats as double.
			L.DoString("assert(n == 3 and math.type(n) == 'integer' and f == 1.5 and s == 'é' and t == true) x = {} g = function() end");
			Assert.Equal(3L, L["n"]);
			Assert.Equal(1.5, L["f"]);
			Assert.Equal("é", L["s"]);
			Assert.IsType<LuaTable>(L["x"]);
			Assert.IsType<LuaFunction>(L["g"]);
			Assert.Equal(TalkingDataAccountType.QQ, L["e"]);

			L["list"] = new List<int> { 5 };
			L["dict"] = new Dictionary<string, int> { ["a"] = 1 };
			// Lists and dictionaries stay C# objects inside Lua. Lists index from zero, string
			// keys read as fields, and a missing key reads nil instead of raising an error.
			L.DoString(@"assert(e == TalkingDataAccountType.QQ and e ~= TalkingDataAccountType.WEIXIN)
				list[0] = 7
				dict.b = 2
				assert(list.Count == 1 and list[0] == 7 and dict.Count == 2 and dict.a == 1 and dict.b == 2 and dict.missing == nil)");
			// A value that does not match the element type is rejected, and the error names the
			// expected type.
			Assert.Contains("System.Int32 expected, got string", Support.LuaError(L, "list[0] = 'x'"));
		}
	}

	[Fact]
	public void TheSameFunctionAndSelfGiveTheSameDelegateAndEventsAddAndRemoveIt()
	{
		using (LuaState L = Support.NewLua())
		{
			L.DoString(@"function f() end self = {}
				s = Dpoch.SocketIO.SocketIO.New('ws://127.0.0.1:1/socket.io/')
				added = s.OnOpen + f
				removed = s.OnOpen - f");
			LuaFunction f = (LuaFunction)L["f"];
			LuaTable self = (LuaTable)L["self"];
			// Create caches its result per function and self, so the same pair returns the same
			// delegate instance. Adding a self table gives a different one.
			Action d = DelegateTraits<Action>.Create(f);
			Assert.Same(d, DelegateTraits<Action>.Create(f));
			Assert.Same(DelegateTraits<Action>.Create(f, self), DelegateTraits<Action>.Create(f, self));
			Assert.NotSame(d, DelegateTraits<Action>.Create(f, self));
			// Applying + or - to an event from Lua produces an EventObject holding the operation
			// and the cached delegate for f. That is why its func is the same instance as d.
			EventObject added = (EventObject)L["added"], removed = (EventObject)L["removed"];
			Assert.Equal(EventOp.Add, added.op);
			Assert.Equal(EventOp.Sub, removed.op);
			Assert.Same(d, added.func);
			Assert.Same(d, removed.func);
		}
	}

	[Fact]
	public void MistakesInBoundCallsAreCatchableLuaErrorsWithTheWrapsMessage()
	{
		using (LuaState L = Support.NewLua())
		{
			L["bluetooth"] = new GameObject("b").AddComponent<BluetoothDeviceScript>();
			// Reading an instance member through the type table has no receiver, so it fails in
			// the same way as indexing nil.
			Assert.Contains("attempt to index url on a nil value", Support.LuaError(L, "return UniWebViewController.url"));
			Assert.Contains("no overload for method 'TalkingDataPlugin.TrackEventWithLabel' takes '1' arguments", Support.LuaError(L, "TalkingDataPlugin.TrackEventWithLabel('a')"));
			Assert.Contains("bad argument #1 to 'TalkingDataPlugin.TrackEvent' (System.String expected, got table)", Support.LuaError(L, "TalkingDataPlugin.TrackEvent({})"));
			Assert.Contains("number expected, got string", Support.LuaError(L, "TalkingDataPlugin.SetLocation(1, 'x', 'gps')"));
			Assert.Contains("invalid arguments to ctor method: TalkingDataPlugin.New", Support.LuaError(L, "TalkingDataPlugin.New(1)"));
			// An exception thrown inside the bound method becomes a Lua error too.
			Assert.Contains("hex", Support.LuaError(L, "bluetooth:OnBluetoothData('zz', 'u', 'p')"));
		}
	}
}
