/*
 * Routes UI messages by WinMsgType: RegisterMsg adds a callback once per type, UnregisterMsg
 * removes it, and SendMsg calls that type's callbacks in registration order with the given
 * arguments, doing nothing when none are registered. Dispatch walks a copy of the list, so
 * callbacks may register or unregister during a send and the change applies from the next one.
 */
using System.Collections.Generic;

/// <summary>
/// 界面消息中心: 按WinMsgType注册回调, SendMsg时依次调用
/// </summary>
public static class WinMsg
{
    private static Dictionary<WinMsgType, List<BroadcastCallBack>> msgList = new Dictionary<WinMsgType, List<BroadcastCallBack>>();

    public static void RegisterMsg(WinMsgType _type, BroadcastCallBack _call)
    {
        List<BroadcastCallBack> list;
        if (!msgList.TryGetValue(_type, out list))
        {
            list = new List<BroadcastCallBack>();
            msgList.Add(_type, list);
        }
        if (!list.Contains(_call))
        {
            list.Add(_call);
        }
    }

    public static void UnregisterMsg(WinMsgType _type, BroadcastCallBack _call)
    {
        List<BroadcastCallBack> list;
        if (msgList.TryGetValue(_type, out list))
        {
            list.Remove(_call);
        }
    }

    public static void SendMsg(WinMsgType _type, params object[] _objs)
    {
        List<BroadcastCallBack> list;
        if (!msgList.TryGetValue(_type, out list))
        {
            return;
        }
        foreach (BroadcastCallBack call in new List<BroadcastCallBack>(list))
        {
            call(_objs);
        }
    }
}
