/*
 * Converts server timestamps, counted in milliseconds since the Unix epoch in UTC, into DateTime
 * values, and formats second counts as clock strings. FromUTCByTimeZone applies the static
 * offsets, which are zero until set; FromUTC uses the device's time zone.
 */
using System;

/// <summary>
/// 时间工具: 服务器时间为1970年起的毫秒数
/// </summary>
public static class TimeUtil
{
    public static DateTime dt_1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static long dstOffset;       //服务器夏令时偏移(毫秒)
    public static long timeZoneOffset;  //服务器时区偏移(毫秒)
    public static long timeOffset;      //本地与服务器的时间差(毫秒)

    //按服务器时区换算
    public static DateTime FromUTCByTimeZone(long _ms)
    {
        // Adding both offsets and marking the kind Unspecified gives the server's wall-clock time.
        // For example, _ms 0 with timeZoneOffset 3,600,000 and dstOffset 0 gives one hour after
        // the epoch.
        return new DateTime(dt_1970.AddMilliseconds(_ms + timeZoneOffset + dstOffset).Ticks, DateTimeKind.Unspecified);
    }

    //按本地时区换算
    public static DateTime FromUTC(long _ms)
    {
        return dt_1970.AddMilliseconds(_ms).ToLocalTime();
    }

    public static string SecondsToTime_Twe(double _seconds)
    {
        // Fractions are cut and negatives clamp to 0. Hours do not wrap at 24, so 90061 seconds
        // gives "25:01:01".
        TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, (long)_seconds));
        return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)span.TotalHours, span.Minutes, span.Seconds);
    }

    public static string SecondsToTime_One(int _seconds)
    {
        // Minutes do not wrap at 60, so 3725 seconds gives "62:05", and a negative count gives
        // "00:00".
        TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, _seconds));
        return string.Format("{0:D2}:{1:D2}", (int)span.TotalMinutes, span.Seconds);
    }
}
