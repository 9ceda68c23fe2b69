/// <summary>
/// Balance notification period, either daily 0 or weekly 1.
/// </summary>
public enum BalanceNotifyType
{
	BalanceDaily,
	BalanceWeek
}
