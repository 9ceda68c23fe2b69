/// <summary>
/// Refresh start references, numbered from None at 0 to StartServerDay at 5.
/// </summary>
public enum DailyRefresh_StartRefer
{
	None,
	NowWeek,
	NowDay,
	NowHour,
	NowSec,
	StartServerDay
}
