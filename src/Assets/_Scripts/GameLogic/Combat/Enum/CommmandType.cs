/// <summary>
/// Commands start at Stop = 1, so zero has no name here.
/// </summary>
public enum CommmandType
{
	Stop = 1,
	Attack,
	PreAttack,
	KillPlayer
}
