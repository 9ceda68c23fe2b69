/// <summary>
/// Card kinds: None 0, Gold 1, Experience 2.
/// </summary>
public enum CardType
{
	None,
	Gold,
	Experience
}
