/// <summary>
/// Effect polarity: Buff 0, DeBuff 1, or a Mix of both.
/// </summary>
public enum EffectType
{
	Buff,
	DeBuff,
	Mix
}
