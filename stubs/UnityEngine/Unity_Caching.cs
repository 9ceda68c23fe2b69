// Stand-in for the Unity engine's Caching: remembers, for this process, the (url, version) pairs that
// WWW.LoadFromCacheOrDownload has fetched.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Caching
    {
        static readonly HashSet<string> cached = new HashSet<string>();

        public static bool IsVersionCached(string url, int version) { lock (cached) return cached.Contains(version + " " + url); }

        internal static void Add(string url, int version) { lock (cached) cached.Add(version + " " + url); }
    }
}
