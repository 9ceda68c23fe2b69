/// <summary>
/// Balance modes: common at 0 or all-hero at 1.
/// </summary>
public enum BalanceModel
{
	BalanceCommon,
	BalanceAllHero
}
