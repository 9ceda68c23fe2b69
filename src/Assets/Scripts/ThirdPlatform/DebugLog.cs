/*
 * Sends log text straight to the Unity console through Debug.Log.
 */
using UnityEngine;

/// <summary>
/// 调试日志
/// </summary>
public static class DebugLog
{
    public static void AddLog(string _log)
    {
        Debug.Log(_log);
    }
}
