using LuaInterface;

/// <summary>
/// Binds the generated wraps to a Lua state: the delegate factories first, then each wrapped type.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		DelegateFactory.Register();
		Dpoch_SocketIO_SocketIOWrap.Register(L);
		LuaFramework_EventTriggerListenerWrap.Register(L);
		SuperScrollView_LoopListViewInitParamWrap.Register(L);
		UnityEngine_LocationInfoWrap.Register(L);
		BluetoothDeviceScriptWrap.Register(L);
		TalkingDataPluginWrap.Register(L);
		TalkingDataAccountTypeWrap.Register(L);
		UniWebViewControllerWrap.Register(L);
	}
}
