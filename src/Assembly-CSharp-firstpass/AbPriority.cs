/// <summary>
/// Ranks priority levels: None is 0, Basic 1, EnterGame 2.
/// </summary>
public enum AbPriority
{
	None,
	Basic,
	EnterGame
}
