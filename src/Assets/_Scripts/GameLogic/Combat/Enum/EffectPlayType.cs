/// <summary>
/// Effect timing: wait for an animation event, as a buff, or immediately.
/// </summary>
public enum EffectPlayType
{
	WaitAnimEvent,
	Buff,
	Immediately
}
