/*
 * Sends server time, read from VersionMgr.Now, to callbacks registered per OnTimeMsgType. Every
 * Tick sends Second. Minute, Hour or Day follow when that field or the date differs from the
 * previous Tick's time, which is kept in lastTime. Each callback gets the time, boxed, as the only
 * element of its argument array.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 定时消息中心: 按OnTimeMsgType注册回调, 每秒Tick一次(服务器时间), 跨分/时/天时再发Minute/Hour/Day
/// </summary>
public static class OnTimeMsg
{
    private static Dictionary<OnTimeMsgType, List<BroadcastCallBack>> msgList = new Dictionary<OnTimeMsgType, List<BroadcastCallBack>>();
    /// <summary>
    /// MinValue means no Tick has run yet, so the first Tick sends only Second and just records the
    /// baseline time.
    /// </summary>
    private static DateTime lastTime = DateTime.MinValue;

    public static void RegisterMsg(OnTimeMsgType _type, BroadcastCallBack _call)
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

    public static void UnregisterMsg(OnTimeMsgType _type, BroadcastCallBack _call)
    {
        List<BroadcastCallBack> list;
        if (msgList.TryGetValue(_type, out list))
        {
            list.Remove(_call);
        }
    }

    public static void Tick()
    {
        DateTime now = PluginSingleton<VersionMgr>.Instance.Now;
        SendMsg(OnTimeMsgType.Second, now);
        if (lastTime != DateTime.MinValue)
        {
            if (now.Minute != lastTime.Minute || now.Date != lastTime.Date)
                SendMsg(OnTimeMsgType.Minute, now);
            if (now.Hour != lastTime.Hour || now.Date != lastTime.Date)
                SendMsg(OnTimeMsgType.Hour, now);
            if (now.Date != lastTime.Date)
                SendMsg(OnTimeMsgType.Day, now);
        }
        lastTime = now;
    }

    private static void SendMsg(OnTimeMsgType _type, params object[] _objs)
    {
        List<BroadcastCallBack> list;
        if (!msgList.TryGetValue(_type, out list))
        {
            return;
        }
        // Iterating a copy lets a callback register or unregister during dispatch without breaking
        // the loop; the change applies from the next send.
        foreach (BroadcastCallBack call in new List<BroadcastCallBack>(list))
        {
            call(_objs);
        }
    }
}
