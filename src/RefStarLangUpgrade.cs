/*
 * Holds one row of the star-lang upgrade table: one attribute a card can raise, its AddLimit, and
 * the cost of normal and advanced development. The row ID packs card and level as cardID * 100 +
 * level. LoadByLine splits that value apart and GetRef(RefCard, int) rebuilds it.
 * GetUpgradeInfoList gathers a card's rows sorted by level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefStarLangUpgrade : RefBase
{
    public int ID;
    public BuffType AttributeType;
    public int AddLimit;
    public int NormalCostItem;
    public int NormalCost;
    public int AdvanceCost;
    public int cardID;
    public int level;

    public static Dictionary<int, RefStarLangUpgrade> starLangUpgrades = new Dictionary<int, RefStarLangUpgrade>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        AttributeType = (BuffType)(int)GetEnum("AttributeType", typeof(BuffType));
        AddLimit = GetInt("AddLimit");
        NormalCostItem = GetInt("NormalCostItem");
        NormalCost = GetInt("NormalCost");
        AdvanceCost = GetInt("AdvanceCost");

        // Splits the packed ID: 100305 gives cardID 1003 and level 5, so a level must stay below
        // 100 to fit this encoding.
        cardID = ID / 100;
        level = ID % 100;
    }

    public static RefStarLangUpgrade GetRef(int _id)
    {
        RefStarLangUpgrade refData = null;
        starLangUpgrades.TryGetValue(_id, out refData);
        if (refData == null) Debug.LogError("error RefStarLangUpgrade key:" + _id);
        return refData;
    }

    public static RefStarLangUpgrade GetRef(RefCard _refCard, int _starLangLvl)
    {
        // Awakened cards use their ConnectionID, matching the cardID split out at load; card 1003
        // at level 5 looks up key 100305, and GetRef(int) logs an error if that key is absent.
        int cardID = _refCard.IsAwaken ? _refCard.ConnectionID : _refCard.ID;
        return RefStarLangUpgrade.GetRef(cardID * 100 + _starLangLvl);
    }

    /// <summary>
    /// 获取强化升级的列表
    /// </summary>
    /// <param name="refCard"></param>
    /// <returns></returns>
    public static List<RefStarLangUpgrade> GetUpgradeInfoList(RefCard refCard)
    {
        var result = new List<RefStarLangUpgrade>();
        int id = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        // Linear scan over all rows, then sorted ascending by level.
        foreach (RefStarLangUpgrade it in starLangUpgrades.Values)
        {
            if (it.cardID == id) result.Add(it);
        }
        result.Sort(new Comparison<RefStarLangUpgrade>(Sort));
        return result;
    }

    public static int Sort(RefStarLangUpgrade a, RefStarLangUpgrade b)
    {
        return (a.level).CompareTo(b.level);
    }

    public string GetName()
    {
        return RefUniformItem.GetAttributeName(AttributeType);
    }

    /// <summary>
    /// 获取强化的消耗
    /// </summary>
    /// <param name="developType"></param>
    /// <returns></returns>
    public RewardStruct GetCostItem(StarLangDevelopType developType)
    {
        // Normal pairs NormalCostItem with NormalCost, Advance charges AdvanceCost of Crystal, and
        // any other type returns null.
        RewardStruct rewardStruct = null;
        if (developType == StarLangDevelopType.Normal)
        {
            RefUniformItem item = RefUniformItem.GetRef(NormalCostItem);
            rewardStruct = new RewardStruct(item, NormalCost);
        }
        else if (developType == StarLangDevelopType.Advance)
        {
            rewardStruct = new RewardStruct(PrizeType.Crystal, 0, AdvanceCost);
        }
        return rewardStruct;
    }

    public string GetAttrEffectName()
    {
        string str = string.Empty;
        // Maps three attribute groups to UI effect names ending in _G, _R or _B; any attribute
        // outside the nine listed gets an empty string.
        switch (AttributeType)
        {
            case BuffType.DodgeLevel:
            case BuffType.PercisionLevel:
            case BuffType.MaxHp:
                str = "UI_Effect_EquipWash_UnknownLiquid_G";
                break;
            case BuffType.CritLevel:
            case BuffType.CritResistLevel:
            case BuffType.Attack:
                str = "UI_Effect_EquipWash_UnknownLiquid_R";
                break;
            case BuffType.ParryLevel:
            case BuffType.BreakParryLevel:
            case BuffType.Defend:
                str = "UI_Effect_EquipWash_UnknownLiquid_B";
                break;
        }
        return str;
    }

}
