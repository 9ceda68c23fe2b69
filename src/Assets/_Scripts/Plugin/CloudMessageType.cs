/// <summary>
/// Message kinds lie between Invalid at 0 and Max at 5.
/// </summary>
public enum CloudMessageType
{
	Invalid,
	SYSTEM,
	PUSH,
	P2P,
	GROUP,
	Max
}
