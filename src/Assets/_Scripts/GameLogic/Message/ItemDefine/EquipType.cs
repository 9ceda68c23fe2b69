/// <summary>
/// Equipment slots, from None at 0 to Special at 5.
/// </summary>
public enum EquipType
{
	None,
	Weapon,
	Armor,
	Helmet,
	Trousers,
	Special
}
