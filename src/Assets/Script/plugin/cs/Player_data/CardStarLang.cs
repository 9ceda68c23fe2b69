/*
 * Holds one card's star language state from server data and derives values from config. SetData
 * copies the levels and picks the convergence skill from the extra-attribute rows unlocked by
 * lightenLevel. GetFixedAddition adds starLangValue when the current upgrade row's attribute
 * matches, plus the matching AddBuff values of unlocked rows. CheckCanUpgradeOrLighten tests the
 * upgrade cost first, then the next level's lighten costs, against item counts.
 */
using System.Collections.Generic;

/// <summary>
/// 卡牌星语: 强化 (starLangLevel/starLangValue) 与熔炼 (lightenLevel)
/// </summary>
public class CardStarLang
{
	public long sid;
	public RefCard refCard;
	public int starLangLevel;
	public int starLangValue;
	public int lightenLevel;
	public int dreamChipCost;
	public int convergenceSkillID;

	public void SetData(long _sid, RefCard _refCard, core.CardStarLang.data _data)
	{
		sid = _sid;
		refCard = _refCard;
		starLangLevel = _data.starLangLevel;
		starLangValue = _data.starLangValue;
		lightenLevel = _data.lightenLevel;
		dreamChipCost = _data.dreamChipCost;
		convergenceSkillID = 0;
		foreach (RefStarLangExtraAttr extra in GetLightened())
		{
			// The last unlocked row with NewSkill wins; with none, the id stays 0.
			if (extra.AddType.Contains(LightenType.NewSkill))
				convergenceSkillID = extra.ConvergenceSkillID;
		}
	}

	//已熔炼的等级
	List<RefStarLangExtraAttr> GetLightened()
	{
		List<RefStarLangExtraAttr> list = RefStarLangExtraAttr.GetAllExtraAttr(refCard);
		// Keeps rows whose LightenLevel is at most lightenLevel, e.g. level 2 keeps the rows for 1
		// and 2 and drops 3.
		list.RemoveAll((RefStarLangExtraAttr _it) => _it.LightenLevel > lightenLevel);
		return list;
	}

	public int GetFixedAddition(BuffType _type)
	{
		int addition = 0;
		RefStarLangUpgrade upgrade = starLangLevel > 0 ? RefStarLangUpgrade.GetRef(refCard, starLangLevel) : null;
		if (upgrade != null && upgrade.AttributeType == _type)
			addition += starLangValue;
		foreach (RefStarLangExtraAttr extra in GetLightened())
		{
			if (!extra.AddType.Contains(LightenType.AddBuff))
				continue;
			// AttributeType and AddValue pair by index, and the shorter list bounds the loop, so
			// extra entries are ignored.
			for (int i = 0; i < extra.AttributeType.Count && i < extra.AddValue.Count; i++)
			{
				if (extra.AttributeType[i] == _type)
					addition += extra.AddValue[i];
			}
		}
		return addition;
	}

	//可强化 (未到上限且材料足够) 或可熔炼 (下一级存在且材料足够)
	public bool CheckCanUpgradeOrLighten()
	{
		RefStarLangUpgrade upgrade = RefStarLangUpgrade.GetRef(refCard, starLangLevel);
		if (upgrade != null && starLangValue < upgrade.AddLimit && CheckCost(upgrade.GetCostItem(StarLangDevelopType.Normal)))
			return true;
		RefStarLangExtraAttr next = RefStarLangExtraAttr.GetRef(refCard, lightenLevel + 1);
		if (next == null)
			return false;
		foreach (RewardStruct cost in next.GetAllCostList())
		{
			if (!CheckCost(cost))
				return false;
		}
		return true;
	}

	static bool CheckCost(RewardStruct _cost)
	{
		return _cost != null && ItemMgr.CheckItemCount(_cost.ItemType, _cost.count, _cost.ItemID, false);
	}
}
