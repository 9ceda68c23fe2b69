/// <summary>
/// Draw kinds: none, with gold, with crystal, or others.
/// </summary>
public enum DrawCardType
{
	None,
	DrawWithGold,
	DrawWithCrystal,
	Others
}
