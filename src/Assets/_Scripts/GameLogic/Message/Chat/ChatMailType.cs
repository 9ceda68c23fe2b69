/// <summary>
/// Mail kinds: none, P2PMail at 1, or G2PMail at 2.
/// </summary>
public enum ChatMailType
{
	None,
	P2PMail,
	G2PMail
}
