/// <summary>
/// Check kinds: a buff type, self or target HP percent, or an HP comparison.
/// </summary>
public enum AtkCheckType
{
	BuffType,
	HpSelfPer,
	HpTargetPer,
	HpCompare
}
