/// <summary>
/// Twelve battle modes, numbered from Kill at 0 to HardNormal at 11.
/// </summary>
public enum BattleType
{
	Kill,
	Exp,
	Gold,
	Curse,
	Hunt,
	Gender,
	Protect,
	Combination,
	GuildBoss,
	DefenseTD,
	AttackTD,
	HardNormal
}
