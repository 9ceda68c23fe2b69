/// <summary>
/// Break rewards: add a buff, a new skill, or one of four passives.
/// </summary>
public enum BreakType
{
	None,
	AddBuff,
	NewSkill,
	AddPassive1,
	AddPassive2,
	AddPassive3,
	AddPassive4
}
