/// <summary>
/// How a balance opponent is chosen: random or revenge.
/// </summary>
public enum BalanceOpponentType
{
	Random,
	Revenge
}
