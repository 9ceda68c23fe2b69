/// <summary>
/// Balance state is either open at 0 or closed at 1.
/// </summary>
public enum BalanceStatus
{
	BalanceOpen,
	Balanceclose
}
