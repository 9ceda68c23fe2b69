/// <summary>
/// Wash tiers: none, then normal, advance, and extreme at 1–3.
/// </summary>
public enum EquipWashType
{
	NONE,
	WashTypeNormal,
	WashTypeAdvance,
	WashTypeExtreme
}
