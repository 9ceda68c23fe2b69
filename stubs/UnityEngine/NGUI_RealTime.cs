// Stand-in for NGUI's RealTime: time not scaled by Time.timeScale, taken once per host frame.
using UnityEngine;

public static class RealTime
{
    public static float time { get; private set; }
    public static float deltaTime { get; private set; }

    static RealTime()
    {
        time = Time.realtimeSinceStartup;
        PlayerLoop.onFrame += () =>
        {
            float now = Time.realtimeSinceStartup;
            deltaTime = now - time;
            time = now;
        };
    }
}
