-- Run by the host: calls a few bindings and prints what they return.
print("TalkingDataAccountType.QQ", TalkingDataAccountType.QQ)
TalkingDataPlugin.TrackEvent("start")

local param = SuperScrollView.LoopListViewInitParam.CopyDefaultInitParam()
param.mSmoothDumpRate = 0.5
print("LoopListViewInitParam", param.mDistanceForRecycle0, param.mSmoothDumpRate)

local listener = LuaFramework.EventTriggerListener.Get(gameObject)
print("same listener", listener == LuaFramework.EventTriggerListener.Get(gameObject))
listener.onClick = function(go) print("clicked", go) end

webView.url = "https://example.com/"
webView:OnLoaded()
print("web view", webView.GetUniWebView, webView:IsWebViewOpen())

bluetooth.ErrorAction = function(text) print("bluetooth error", text) end
bluetooth:OnBluetoothMessage("Error~not powered")

local ok, err = pcall(TalkingDataPlugin.TrackEvent)
print("no argument", ok, err)
