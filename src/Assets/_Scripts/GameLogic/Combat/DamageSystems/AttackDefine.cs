/// <summary>
/// Attack outcomes, from Fail at 0 through NotShow at 9.
/// </summary>
public enum AttackResult
{
	Fail,
	Normal,
	Critical,
	Miss,
	ImmuneDamage,
	ImmuneBuff,
	Parry,
	ParryBack,
	Heal,
	NotShow
}
