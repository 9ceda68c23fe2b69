/// <summary>
/// Fight level kinds, from None at 0 to JinBiaoSai at 14.
/// </summary>
public enum FightLevelType
{
	None,
	AdventureLevel,
	TrialLevel,
	EndlessLevel,
	BossLevel,
	WorldBoss,
	Arena,
	TJArena,
	ElementLevel,
	GuileDungeon,
	TDAttack,
	GloryAttack,
	LevelTower,
	GuildWar,
	JinBiaoSai
}
