/// <summary>
/// 符文品阶 (数值与 CardQuality_Type 相同, C 为最低的白色)
/// </summary>
public enum RuneQualityType
{
    C = 1,
}
