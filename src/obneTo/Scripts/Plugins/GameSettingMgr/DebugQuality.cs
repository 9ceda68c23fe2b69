/// <summary>
/// 画质调试开关
/// </summary>
public static class DebugQuality
{
    /// <summary>
    /// Both flags can be true at the same time; nothing here excludes that.
    /// </summary>
    public static bool Force_HighHardware = false;      //强制按高端机处理
    public static bool Force_LowHardware = false;       //强制按低端机处理
}
