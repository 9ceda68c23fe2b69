/// <summary>
/// 常用数字
/// </summary>
public static class NumberDefine
{
    public const int SECONDS_IN_MINUTE = 60;
    public const int SECONDS_IN_HOUR = 3600;
}
