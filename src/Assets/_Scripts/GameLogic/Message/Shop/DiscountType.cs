/// <summary>
/// Discountable goods, from None at 0 through Gem at 8.
/// </summary>
public enum DiscountType
{
	None,
	Item,
	ItemBox,
	Cardchip,
	Card,
	Equip,
	Equipchip,
	Rune,
	Gem
}
