/// <summary>
/// Fight side: unknown at 0, then attacker and defender.
/// </summary>
public enum FightGroupType
{
	Unknow,
	Attacker,
	Defender
}
