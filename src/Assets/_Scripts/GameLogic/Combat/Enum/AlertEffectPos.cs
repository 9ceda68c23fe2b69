/// <summary>
/// Alert effect placement: on self or at the previous position.
/// </summary>
public enum AlertEffectPos
{
	Self,
	PrePos
}
