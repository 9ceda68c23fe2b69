/// <summary>
/// Endless modes numbered from 1, with Curse at 1 through Combination at 5.
/// </summary>
public enum EndlessType
{
	Curse = 1,
	Hunt,
	Gender,
	Protect,
	Combination
}
