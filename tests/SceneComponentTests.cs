/*
 * Drives scene components from Lua and checks what both C# and Lua observe. EventTriggerListener
 * forwards each pointer and selection event to the Lua handler set for it. UniWebViewController
 * loads, reloads and closes its view, and BluetoothDeviceScript splits messages into calls on the
 * actions Lua assigned. Every TalkingDataPlugin call logs a line, and two field-only types are
 * read and written through a separate host run. The in-process tests dispose their LuaState, while
 * the host test reads printed lines by position.
 */
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class SceneComponentTests
{
	[Fact]
	public void EventTriggerListenerCallsEachHandlerWithItsGameObject()
	{
		using (LuaState L = Support.NewLua())
		{
			GameObject go = new GameObject("Main");
			L["gameObject"] = go;
			// A second Get on the same object returns the listener already attached, so the two
			// compare equal. Every handler field starts as nil.
			L.DoString(@"local ETL = LuaFramework.EventTriggerListener
				listener = ETL.Get(gameObject)
				assert(listener == ETL.Get(gameObject) and listener.onClick == nil)
				calls = {}
				for _, name in ipairs({ 'onClick', 'onDown', 'onEnter', 'onExit', 'onUp', 'onDrag', 'onDrop', 'onScroll',
					'onUpdateSelected', 'onSelect', 'onDeselect', 'onMove' }) do
					listener[name] = function(go) assert(rawequal(go, gameObject)) calls[#calls + 1] = name end
				end
				assert(listener.onClick ~= nil)");
			EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
			PointerEventData pointer = new PointerEventData(null);
			BaseEventData data = new BaseEventData(null);
			// The events are fired in the same order as the expected string below, so reordering
			// these calls changes that string.
			listener.OnPointerClick(pointer);
			listener.OnPointerDown(pointer);
			listener.OnPointerEnter(pointer);
			listener.OnPointerExit(pointer);
			listener.OnPointerUp(pointer);
			listener.OnDrag(pointer);
			listener.OnDrop(pointer);
			listener.OnScroll(pointer);
			listener.OnUpdateSelected(data);
			listener.OnSelect(data);
			listener.OnDeselect(data);
			// OnMove takes AxisEventData, unlike the pointer and base event data used by the other
			// calls.
			listener.OnMove(new AxisEventData(null));
			L.DoString(@"assert(table.concat(calls, ',') == 'onClick,onDown,onEnter,onExit,onUp,onDrag,onDrop,onScroll,onUpdateSelected,onSelect,onDeselect,onMove', table.concat(calls, ','))
				local owner = { tag = 'owner' }
				listener.onClick = LuaFramework.EventTriggerListener.VoidDelegate(function(go) plain = go end)
				listener.onDown = LuaFramework.EventTriggerListener.VoidDelegate(function(self, go) withSelf = self.tag assert(rawequal(go, gameObject)) end, owner)");
			listener.OnPointerClick(pointer);
			listener.OnPointerDown(pointer);
			Assert.Same(go, L["plain"]);
			Assert.Equal("owner", L["withSelf"]);
		}
	}

	[Fact]
	public void UniWebViewControllerLoadsReloadsAndClosesItsWebView()
	{
		using (LuaState L = Support.NewLua())
		{
			GameObject go = new GameObject("Main");
			L["webView"] = go.AddComponent<UniWebViewController>();
			L["frame"] = new GameObject("frame").AddComponent<RectTransform>();
			// Logs are captured across the whole chunk. OnLoaded and OnReLoaded each load the same
			// url, which gives two identical lines.
			List<string> logs = Support.Logs(() => L.DoString(@"
				webView.url = 'https://example.com/'
				webView.viewImage = frame
				assert(webView.url == 'https://example.com/' and webView.viewImage == frame and webView.GetUniWebView == nil)
				webView:OnLoaded()
				view = webView.GetUniWebView
				webView:OnReLoaded()
				webView:SetWebViewOpen(true)
				assert(webView:IsWebViewOpen())"));
			UniWebView view = (UniWebView)L["view"];
			Assert.Equal("https://example.com/", view.Url);
			Assert.Same(L["frame"], view.ReferenceRectTransform);
			Assert.True(view.Shown);
			Assert.Equal(new[] { "Log: UniWebView.Load https://example.com/", "Log: UniWebView.Load https://example.com/" }, logs);
			// After OnClose, GetUniWebView is nil again. Assert.False on the view relies on a
			// destroyed Unity object converting to false.
			L.DoString("webView:OnClose() webView:SetWebViewOpen(false) assert(webView.GetUniWebView == nil and not webView:IsWebViewOpen())");
			Assert.False(view);
		}
	}

	[Fact]
	public void BluetoothMessagesAndDataReachTheActionsSetFromLua()
	{
		using (LuaState L = Support.NewLua())
		{
			BluetoothDeviceScript bluetooth = new GameObject("b").AddComponent<BluetoothDeviceScript>();
			// The inner dictionaries are created from C# first, because later lookups by Lua and
			// C# index straight into them under these keys.
			bluetooth.DidUpdateCharacteristicValueAction["dev1"] = new Dictionary<string, System.Action<string, byte[]>>();
			bluetooth.DidUpdateNotificationStateForCharacteristicAction["AA:BB"] = new Dictionary<string, System.Action<string>>();
			L["bluetooth"] = bluetooth;
			L.DoString(@"log = {}
				bluetooth.InitializedAction = function() log[#log + 1] = 'init' end
				bluetooth.ErrorAction = function(text) log[#log + 1] = 'error ' .. text end
				bluetooth.DiscoveredPeripheralAction = function(address, name) log[#log + 1] = address .. ' ' .. name end
				bluetooth.PeripheralReceivedWriteDataAction = function(address, data) log[#log + 1] = tostring(address) .. ' ' .. data end
				bluetooth:OnBluetoothMessage('Initialized')
				bluetooth:OnBluetoothMessage('Error~not powered')
				bluetooth:OnBluetoothMessage('DiscoveredPeripheral~AA:BB~band')
				bluetooth:OnBluetoothData('key1')
				bluetooth:OnPeripheralData('key2', 'CC:DD')
				assert(bluetooth.DiscoveredDeviceList.Count == 1 and bluetooth.DiscoveredDeviceList[0] == 'AA:BB')
				bluetooth.DidUpdateNotificationStateForCharacteristicAction['AA:BB']['2A37'] = function(c) log[#log + 1] = 'notify ' .. c end
				bluetooth:OnBluetoothMessage('DidUpdateNotificationStateForCharacteristic~AA:BB~2A37')");
			L.DoString("function onValue(uuid, data) log[#log + 1] = uuid .. ' ' .. data end");
			// This handler takes a byte[], so it is built from C# through DelegateTraits. Its
			// first argument is read as hex, and an invalid value raises an error naming hex.
			bluetooth.DidUpdateCharacteristicValueAction["dev1"]["2a37"] = DelegateTraits<System.Action<string, byte[]>>.Create((LuaFunction)L["onValue"]);
			// The uuid and device arguments select the handler from the nested dictionaries, so
			// these two keys must match the ones registered above.
			L.DoString("bluetooth:OnBluetoothData('4869', '2a37', 'dev1')");
			L.DoString("assert(table.concat(log, ',') == 'init,error not powered,AA:BB band,nil key1,CC:DD key2,notify 2A37,2a37 Hi', table.concat(log, ','))");
			Assert.Equal(new[] { "AA:BB" }, bluetooth.DiscoveredDeviceList);
			// No overload accepts exactly two arguments, although calls with one or three
			// arguments work.
			Assert.Contains("invalid arguments to method: BluetoothDeviceScript.OnBluetoothData", Support.LuaError(L, "bluetooth:OnBluetoothData('a', 'b')"));
		}
	}

	[Fact]
	public void EveryTalkingDataCallIsLoggedAndAccountTypesMustBeTheEnum()
	{
		using (LuaState L = Support.NewLua())
		{
			// The one-entry dictionary logs as 1 in the parameters field, and nil logs as an empty
			// field.
			L["params"] = new Dictionary<string, object> { ["level"] = 3 };
			L["order"] = new TalkingDataOrder();
			L["cart"] = new TalkingDataShoppingCart();
			List<string> logs = Support.Logs(() => L.DoString(@"local T = TalkingDataPlugin
				T.SetLocation(1.5, 2, 'gps') T.SetLogEnabled(true) T.SetAntiCheatingEnabled(false)
				T.SessionStarted('app', 'channel') T.SessionStoped() T.SetExceptionReportEnabled(true)
				T.OnRegister('u1', TalkingDataAccountType.QQ, 'Ann') T.OnLogin('u1', TalkingDataAccountType.IntToEnum(3), 'Ann')
				T.TrackEvent('e') T.TrackEventWithLabel('e', 'l') T.TrackEventWithParameters('e', 'l', params) T.TrackEventWithParameters('level', 'won', nil)
				T.OnPlaceOrder('o1', order) T.OnOrderPaySucc('o1', 'u1', order) T.OnViewItem('i', 'c', 'n', 9.99)
				T.OnAddItemToShoppingCart('i', 'c', 'n', 5, 2.5) T.OnViewShoppingCart(cart)
				T.TrackPageBegin('p') T.TrackPageEnd('p')
				assert(T.New() ~= nil)"));
			// The chunk makes nineteen logged calls, one line each. New produces no line,
			// otherwise the count would be twenty.
			Assert.Equal(19, logs.Count);
			Assert.Equal("Log: TalkingData.SetLocation(1.5, 2, gps)", logs[0]);
			Assert.Equal("Log: TalkingData.OnRegister(u1, QQ, Ann)", logs[6]);
			Assert.Equal("Log: TalkingData.OnLogin(u1, QQ, Ann)", logs[7]);
			Assert.Equal("Log: TalkingData.TrackEventWithParameters(e, l, 1)", logs[10]);
			Assert.Equal("Log: TalkingData.TrackEventWithParameters(level, won, )", logs[11]);
			// Prices and amounts are logged without their fraction, so 9.99 shows as 9 and 2.5 as
			// 2, while SetLocation keeps 1.5.
			Assert.Equal("Log: TalkingData.OnViewItem(i, c, n, 9)", logs[14]);
			Assert.Equal("Log: TalkingData.OnAddItemToShoppingCart(i, c, n, 5, 2)", logs[15]);
			// A plain number is rejected where the account-type enum is expected.
			Assert.Contains("TalkingDataAccountType expected, got number", Support.LuaError(L, "TalkingDataPlugin.OnRegister('u1', 3, 'Ann')"));
		}
	}

	[Fact]
	public void LoopListViewInitParamAndLocationInfoReadAndWriteTheirFields()
	{
		// Runs in a separate host process and reports through print, so each printed line is
		// matched below by position.
		var (exit, output, error) = Support.RunHost(@"
			local P = SuperScrollView.LoopListViewInitParam
			local names = { 'mDistanceForRecycle0', 'mDistanceForNew0', 'mDistanceForRecycle1', 'mDistanceForNew1',
				'mSmoothDumpRate', 'mSnapFinishThreshold', 'mSnapVecThreshold', 'mItemDefaultWithPaddingSize' }
			local a, b = P.New(), P.CopyDefaultInitParam()
			assert(not rawequal(a, b))
			for i, name in ipairs(names) do
				assert(a[name] == b[name])
				b[name] = i + 0.5
				assert(b[name] == i + 0.5 and a[name] ~= b[name], name)
			end
			print(a.mDistanceForRecycle0, a.mDistanceForNew0, a.mSmoothDumpRate > 0)
			print(pcall(P.New, 1))
			local loc = UnityEngine.LocationInfo.New()
			print(loc.latitude, loc.longitude, loc.altitude, loc.horizontalAccuracy, loc.verticalAccuracy, loc.timestamp)
			print(pcall(function() loc.latitude = 1 end))");
		Assert.True(exit == 0, error);
		string[] lines = output.Split('\n');
		// Lua prints these floats with a trailing .0. A LocationInfo made with New reads 0.0 in
		// every field and refuses writes as read-only.
		Assert.Equal("300.0\t200.0\ttrue", lines[0]);
		Assert.Equal("false\tinvalid arguments to ctor method: SuperScrollView.LoopListViewInitParam.New", lines[1]);
		Assert.Equal("0.0\t0.0\t0.0\t0.0\t0.0\t0.0", lines[2]);
		Assert.Contains("read-only", lines[3]);
	}
}
