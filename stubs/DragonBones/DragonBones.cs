// Stand-in for DragonBones: the event listener type that DelegateFactory registers, types only.
namespace DragonBones
{
	public delegate void ListenerDelegate<T>(string type, T eventObject);

	public class EventObject
	{
	}
}
