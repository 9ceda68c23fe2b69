/// <summary>
/// Holds only the nested skill index enum.
/// </summary>
public class CardEnum
{
	//CardInfo.skillLevel的下标
	public enum E_SkillIndex
	{
		/// <summary>
		/// Implicit values run 0 to 3 in declaration order, so reordering the names shifts the
		/// indexes.
		/// </summary>
		HighSkill,
		UltimateSkill,
		SmallSkill,
		UltraSkill
	}
}
