/// <summary>
/// Achievement structure is either serial at 0 or single at 1.
/// </summary>
public enum AchieveType
{
	Serial,
	Single
}
