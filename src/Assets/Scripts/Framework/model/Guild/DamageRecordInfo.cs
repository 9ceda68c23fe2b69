/// <summary>
/// 伤害记录(公会战、天梯的damageRecordList元素)
/// </summary>
public class DamageRecordInfo
{
}
