/// <summary>
/// Adventure difficulty: none, normal, elite, or hell, numbered 0–3.
/// </summary>
public enum AdventureType
{
	None,
	Normal,
	Elite,
	Hell
}
