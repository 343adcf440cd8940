using System;

namespace LuaFramework
{
	/// <summary>
	/// One registration of a room callback: the message or lifecycle type and what it calls.
	/// </summary>
	public class MessageListType
	{
	public string messgeType;
	public Action<object> callBack;

	public MessageListType(string messgeType, Action<object> callBack)
		{
		this.messgeType = messgeType;
		this.callBack = callBack;
		}
	}
}
