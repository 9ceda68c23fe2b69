/// <summary>
/// Center constant keys, which contain only None at 0.
/// </summary>
public enum DBConstCenterType
{
	None
}
