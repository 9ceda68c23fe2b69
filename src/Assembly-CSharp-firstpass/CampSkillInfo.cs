/*
 * Turns camp skill references into per-buff fixed and proportional bonus tables. GetCampSkill
 * creates one entry for every CampType value, then applies each skill id to the entry of its camp.
 * The getters read those tables and return 0 for a buff with no entry.
 */
using System;
using System.Collections.Generic;

public class CampSkillInfo
{
	public CampSkillInfo()
	{
	}

	public void SetData(RefCampSkill _campSkill)
	{
		this.campSkill = _campSkill;
		// Both tables are cleared before the early returns. A null skill or BuffLevel 0 therefore
		// leaves them empty, while campSkill still holds the argument.
		this.passiveFixedValueDic.Clear();
		this.passiveProportionDic.Clear();
		if (_campSkill == null || _campSkill.BuffLevel == 0)
		{
			return;
		}
		RefSkillInfo refSkillInfo = RefSkillInfo.GetRefSkillInfo(_campSkill.SkillId);
		if (refSkillInfo == null)
		{
			return;
		}
		RefSkillInfo.AddBirthSkill(refSkillInfo, _campSkill.BuffLevel, this.passiveFixedValueDic, this.passiveProportionDic);
	}

	public int GetCampSkillFixedValue(BuffType _buffType)
	{
		int result = 0;
		this.passiveFixedValueDic.TryGetValue(_buffType, out result);
		return result;
	}

	public int GetCampSkillRatioValue(BuffType _buffType)
	{
		int result = 0;
		this.passiveProportionDic.TryGetValue(_buffType, out result);
		return result;
	}

	public static Dictionary<CampType, CampSkillInfo> GetCampSkill(List<int> _campSkill)
	{
		Dictionary<CampType, CampSkillInfo> dictionary = new Dictionary<CampType, CampSkillInfo>();
		Array values = Enum.GetValues(typeof(CampType));
		int k;
		for (k = 0; k < values.Length; k++)
		{
			// Pre-filling every camp lets a lookup by any CampType succeed even when no skills are
			// given.
			dictionary[(CampType)values.GetValue(k)] = new CampSkillInfo();
		}
		for (int j = 0; j < _campSkill.Count; j++)
		{
			RefCampSkill @ref = RefCampSkill.GetRef(_campSkill[j]);
			// When two ids share a camp, the later one wins, because SetData clears that camp's
			// tables first.
			dictionary[@ref.Camp].SetData(@ref);
		}
		return dictionary;
	}

	public RefCampSkill campSkill;

	public Dictionary<BuffType, int> passiveFixedValueDic = new Dictionary<BuffType, int>();

	public Dictionary<BuffType, int> passiveProportionDic = new Dictionary<BuffType, int>();
}
