/// <summary>
/// Channels: None at 0, then two named channels at 1 and 2.
/// </summary>
public enum ChannelType
{
	None,
	CNYYB,
	CN360
}
