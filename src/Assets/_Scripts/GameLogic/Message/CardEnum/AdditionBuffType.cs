/// <summary>
/// Two addition buff kinds: gold 0 and experience 1.
/// </summary>
public enum AdditionBuffType
{
	GoldAddition,
	ExpAddition
}
