/// <summary>
/// Achievement reset period: none, daily, or weekly.
/// </summary>
public enum AchievementResetType
{
	None,
	DailyReset,
	WeeklyReset
}
