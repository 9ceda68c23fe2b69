/// <summary>
/// Card detail views: Hero, Detail, Skill, WakeUp, numbered 0–3.
/// </summary>
public enum CardDetailType
{
	Hero,
	Detail,
	Skill,
	WakeUp
}
