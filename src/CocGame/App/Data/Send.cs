/*
 * Lets code subscribe callbacks to a SendType and later fire them all with loose object arguments.
 * msgList holds one callback list per type, created on first registration, and SendMsg calls the
 * callbacks in registration order.
 */
using System.Collections.Generic;

/// <summary>
/// 战斗消息中心: 按SendType注册回调, SendMsg时依次调用
/// </summary>
public static class Send
{
    private static Dictionary<SendType, List<BroadcastCallBack>> msgList = new Dictionary<SendType, List<BroadcastCallBack>>();

    public static void RegisterMsg(SendType _type, BroadcastCallBack _call)
    {
        List<BroadcastCallBack> list;
        if (!msgList.TryGetValue(_type, out list))
        {
            list = new List<BroadcastCallBack>();
            msgList.Add(_type, list);
        }
        // Registering the same delegate twice is ignored, so it runs once per message.
        if (!list.Contains(_call))
        {
            list.Add(_call);
        }
    }

    public static void SendMsg(SendType _type, params object[] _objs)
    {
        List<BroadcastCallBack> list;
        if (!msgList.TryGetValue(_type, out list))
        {
            return;
        }
        // Iterating over a copy lets a callback register new callbacks without breaking the loop.
        // Callbacks added this way only run from the next message on.
        foreach (BroadcastCallBack call in new List<BroadcastCallBack>(list))
        {
            call(_objs);
        }
    }
}
