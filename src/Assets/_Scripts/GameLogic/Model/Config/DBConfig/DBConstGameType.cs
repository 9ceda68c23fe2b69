/// <summary>
/// Game constant keys, numbered from None at 0 to IosPushCerDisOpen at 7.
/// </summary>
public enum DBConstGameType
{
	None,
	ForbiddenProcessList,
	ForbiddenRechargePlatformList,
	MaxHeroLevel,
	MaxOnlinePlayer,
	FightCheatBanOpen,
	OnlineAwardOpen,
	IosPushCerDisOpen
}
