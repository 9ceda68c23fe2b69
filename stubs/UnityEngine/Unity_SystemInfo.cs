// Stand-in for the Unity engine's SystemInfo.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "standin-" + Environment.MachineName; } }
    }
}
