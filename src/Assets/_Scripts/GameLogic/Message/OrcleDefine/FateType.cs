/// <summary>
/// Fate targets: none, hero, or equip, numbered 0–2.
/// </summary>
public enum FateType
{
	None,
	Hero,
	Equip
}
