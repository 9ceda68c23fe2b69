/// <summary>
/// Rebreak kinds, from NONE at 0 to ExtremeScroll at 5.
/// </summary>
public enum CardRebreakType
{
	NONE,
	Normal,
	Advance,
	Extreme,
	Scroll,
	ExtremeScroll
}
