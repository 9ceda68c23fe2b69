// Stand-in for the Unity engine's player loop: the host calls Frame() once per frame;
// it advances Time and steps every running coroutine once.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static readonly List<Coroutine> running = new List<Coroutine>();
        static float lastReal;

        // per-frame hooks (e.g. NGUI's RealTime), called after Time is updated
        public static event Action onFrame;

        public static void Frame()
        {
            float now = Now;
            Time.deltaTime = (now - lastReal) * Time.timeScale;
            lastReal = now;
            Time.time += Time.deltaTime;
            Time.frameCount++;
            if (onFrame != null) onFrame();
            foreach (Coroutine c in running.ToArray())
                if (!c.Step()) running.Remove(c);
        }

        internal static float Now { get { return (float)clock.Elapsed.TotalSeconds; } }

        internal static void Add(Coroutine c) { running.Add(c); }

        internal static void Stop(Predicate<Coroutine> match)
        {
            foreach (Coroutine c in running.FindAll(match)) c.done = true;
            running.RemoveAll(match);
        }
    }
}
