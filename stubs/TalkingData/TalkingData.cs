// Stand-in for the TalkingData analytics SDK (a service that cannot be reached here): each call
// writes one log line naming the call and its arguments.
using System.Collections.Generic;
using UnityEngine;

public enum TalkingDataAccountType
{
	ANONYMOUS,
	REGISTERED,
	SINA_WEIBO,
	QQ,
	QQ_WEIBO,
	ND91,
	WEIXIN,
	TYPE1,
	TYPE2,
	TYPE3,
	TYPE4,
	TYPE5,
	TYPE6,
	TYPE7,
	TYPE8,
	TYPE9,
	TYPE10,
}

public class TalkingDataOrder
{
}

public class TalkingDataShoppingCart
{
}

public class TalkingDataPlugin
{
	static void Log(string call, params object[] args)
	{
		Debug.Log("TalkingData." + call + "(" + string.Join(", ", args) + ")");
	}

	public static void SetLocation(double latitude, double longitude, string provider) { Log("SetLocation", latitude, longitude, provider); }
	public static void SetLogEnabled(bool isEnable) { Log("SetLogEnabled", isEnable); }
	public static void SetAntiCheatingEnabled(bool isEnable) { Log("SetAntiCheatingEnabled", isEnable); }
	public static void SessionStarted(string appId, string channelId) { Log("SessionStarted", appId, channelId); }
	public static void SessionStoped() { Log("SessionStoped"); }
	public static void SetExceptionReportEnabled(bool isEnable) { Log("SetExceptionReportEnabled", isEnable); }
	public static void OnRegister(string accountId, TalkingDataAccountType type, string name) { Log("OnRegister", accountId, type, name); }
	public static void OnLogin(string accountId, TalkingDataAccountType type, string name) { Log("OnLogin", accountId, type, name); }
	public static void TrackEvent(string eventId) { Log("TrackEvent", eventId); }
	public static void TrackEventWithLabel(string eventId, string label) { Log("TrackEventWithLabel", eventId, label); }
	/// <summary>
	/// Only the number of parameters reaches the log line, and null gives an empty slot; the SDK
	/// reports each key and value with the event.
	/// </summary>
	public static void TrackEventWithParameters(string eventId, string label, Dictionary<string, object> parameters) { Log("TrackEventWithParameters", eventId, label, parameters?.Count); }
	public static void OnPlaceOrder(string orderId, TalkingDataOrder order) { Log("OnPlaceOrder", orderId, order); }
	public static void OnOrderPaySucc(string orderId, string accountId, TalkingDataOrder order) { Log("OnOrderPaySucc", orderId, accountId, order); }
	public static void OnViewItem(string itemId, string category, string name, int unitPrice) { Log("OnViewItem", itemId, category, name, unitPrice); }
	public static void OnAddItemToShoppingCart(string itemId, string category, string name, int unitPrice, int amount) { Log("OnAddItemToShoppingCart", itemId, category, name, unitPrice, amount); }
	public static void OnViewShoppingCart(TalkingDataShoppingCart shoppingCart) { Log("OnViewShoppingCart", shoppingCart); }
	public static void TrackPageBegin(string pageName) { Log("TrackPageBegin", pageName); }
	public static void TrackPageEnd(string pageName) { Log("TrackPageEnd", pageName); }
}
