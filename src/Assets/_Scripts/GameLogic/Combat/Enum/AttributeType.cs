/// <summary>
/// Unit attributes, numbered from MaxHp at 0 to Defend at 5.
/// </summary>
public enum AttributeType
{
	MaxHp,
	CurHp,
	CurHpPer,
	Energy,
	Attack,
	Defend
}
