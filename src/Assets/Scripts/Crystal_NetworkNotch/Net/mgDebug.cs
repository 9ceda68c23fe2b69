/*
 * Sent and received messages are logged the same way through Debug.Log, so the two differ only by
 * the text passed in.
 */
using UnityEngine;

/// <summary>
/// 网络收发日志
/// </summary>
public static class mgDebug
{
    public static void NetSend(string _msg)
    {
        Debug.Log(_msg);
    }

    public static void NetRecv(string _msg)
    {
        Debug.Log(_msg);
    }
}
