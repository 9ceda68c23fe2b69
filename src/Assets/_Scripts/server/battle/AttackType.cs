/// <summary>
/// Attack kinds start at 1; Crit's explicit 9 continues the sequence.
/// </summary>
public enum AttackType
{
	Attack = 1,
	SpecAttack,
	AttackThree,
	Skill,
	ExtraSkill,
	SkillOne,
	SkillTwo,
	PassiveSkill,
	Crit = 9
}
