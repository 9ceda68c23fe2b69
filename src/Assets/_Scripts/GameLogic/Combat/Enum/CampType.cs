/// <summary>
/// Camps or factions, with None at 0 and four named ones after it.
/// </summary>
public enum CampType
{
	None,
	ThreeKingdoms,
	Eastern,
	Western,
	Blizzard
}
