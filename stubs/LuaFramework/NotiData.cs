// Stand-in for LuaFramework's notification payload, which DelegateFactory registers: type only.
public class NotiData
{
}
