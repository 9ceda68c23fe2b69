/// <summary>
/// Element matchup outcome: none, restrains the other, or is restrained.
/// </summary>
public enum ElementResult
{
	None,
	Restraint,
	BeRestraint
}
