/*
 * Holds one row of the star-lang extra attribute table. Each row gives what a card unlocks at one
 * lighten level (attribute buffs, a passive skill, the convergence skill) and the items that level
 * consumes. Rows sit in the static starLangExtraAttrs dictionary keyed by ID. The static lookups
 * scan that dictionary by card, first mapping an awakened card to its ConnectionID, so the
 * awakened and base forms share rows. Instance methods turn the parallel cost lists into
 * RewardStruct entries split by item type, and turn the AddType, AttributeType and AddValue lists
 * into display text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefStarLangExtraAttr : RefBase
{

    public int ID;
    public int CardId;
    public int LightenLevel;
    public List<LightenType> AddType;
    /// <summary>
    /// AttributeType and AddValue are read as parallel lists: entry x of AddValue is the amount for
    /// entry x of AttributeType in both AddBuff text builders.
    /// </summary>
    public List<BuffType> AttributeType;
    public List<int> AddValue;
    public int PassiveSkillID;
    public int ConvergenceSkillID;
    /// <summary>
    /// CostItemList and CostCountList are parallel: every cost method below pairs index i of one
    /// with index i of the other.
    /// </summary>
    public List<int> CostItemList;
    public List<int> CostCountList;

    /// <summary>
    /// Shared table of all rows keyed by ID; every static lookup in this class reads it, and
    /// nothing in this class adds entries.
    /// </summary>
    public static Dictionary<int, RefStarLangExtraAttr> starLangExtraAttrs = new Dictionary<int, RefStarLangExtraAttr>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardId = GetInt("CardId");
        LightenLevel = GetInt("LightenLevel");
        AddType = GetList<LightenType>("AddType", typeof(LightenType));
        AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
        AddValue = GetList<int>("AddValue", typeof(int));
        PassiveSkillID = GetInt("PassiveSkillID");
        ConvergenceSkillID = GetInt("ConvergenceSkillID");
        CostItemList = GetList<int>("CostItemList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
    }

    /// <summary>
    /// Direct lookup by row ID; a missing key logs an error and returns null, so callers must check
    /// for null.
    /// </summary>
    public static RefStarLangExtraAttr GetRef(int _id)
    {
        RefStarLangExtraAttr refData = null;
        starLangExtraAttrs.TryGetValue(_id, out refData);
        if (refData == null) Debug.LogError("error RefStarLangExtraAttr key:" + _id);
        return refData;
    }

    /// <summary>
    /// 根据卡牌的ID和此时的等级 找到相应的熔炼属性
    /// </summary>
    /// <param name="refCard"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public static RefStarLangExtraAttr GetRef(RefCard refCard, int level)
    {
        RefStarLangExtraAttr result = null;

        // An awakened card searches rows under its ConnectionID, otherwise under its own ID; an
        // awakened card with ConnectionID 1001 finds the rows whose CardId is 1001.
        int id = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;

        // Linear scan that stops at the first row matching both card and level; unlike
        // GetRef(int), a miss returns null without logging.
        foreach (RefStarLangExtraAttr it in starLangExtraAttrs.Values)
        {
            if (it.CardId == id && it.LightenLevel == level)
            {
                result = it;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// 获取熔炼表格中属于这个卡牌的所有数据
    /// </summary>
    /// <param name="refCard"></param>
    /// <returns></returns>
    public static List<RefStarLangExtraAttr> GetAllExtraAttr(RefCard refCard)
    {
        int id = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        List<RefStarLangExtraAttr> result = new List<RefStarLangExtraAttr>();
        foreach (RefStarLangExtraAttr it in starLangExtraAttrs.Values)
        {
            if (it.CardId == id)
            {
                result.Add(it);
            }
        }
        // Sorts the card's rows ascending by LightenLevel, so index 0 is the lowest level.
        result.Sort(new Comparison<RefStarLangExtraAttr>(Sort));
        return result;
    }

    /// <summary>
    /// 获取合体技开放等级
    /// </summary>
    /// <param name="refCard"></param>
    /// <returns></returns>
    public static int GetConvergenceSkillOpenLevel(RefCard refCard)
    {
        int id = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        // Returns the LightenLevel of the first row, in dictionary order, for this card whose
        // AddType contains NewSkill; 0 is returned when no such row exists.
        foreach (RefStarLangExtraAttr it in starLangExtraAttrs.Values)
        {
            if (it.CardId == id && it.AddType.Contains(LightenType.NewSkill))
            {
                return it.LightenLevel;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取升级消耗
    /// </summary>
    /// <return></return>
    public List<RewardStruct> GetAllCostList()
    {
        List<RewardStruct> rewardList = new List<RewardStruct>();

        // Builds one RewardStruct per cost entry and silently skips IDs that RefUniformItem.GetRef
        // cannot resolve, so the result can be shorter than CostItemList.
        for (int i = 0; i < CostItemList.Count; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(CostItemList[i]);
            if (item == null)
            {
                continue;
            }
            rewardList.Add(new RewardStruct(item, CostCountList[i]));
        }
        return rewardList;
    }

    /// <summary>
    /// 获取升级消耗中的卡牌
    /// </summary>
    /// <return></return>
    public RewardStruct GetCardExpenseItem()
    {
        // Returns only the first cost entry whose item type is Card, or null if there is none;
        // later Card entries are ignored.
        for (int i = 0; i < CostItemList.Count; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(CostItemList[i]);
            if (item == null)
            {
                continue;
            }
            if (item.ItemType == PrizeType.Card)
            {
                return new RewardStruct(item, CostCountList[i]);
            }
        }
        return null;
    }

    /// <summary>
    /// 获取升级消耗中的装备
    /// </summary>
    /// <return></return>
    public RewardStruct GetEquipExpenseItem()
    {
        // Returns only the first cost entry whose item type is Equip, or null if there is none.
        for (int i = 0; i < CostItemList.Count; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(CostItemList[i]);
            if (item == null)
            {
                continue;
            }
            if (item.ItemType == PrizeType.Equip)
            {
                return new RewardStruct(item, CostCountList[i]);
            }
        }
        return null;
    }

    /// <summary>
    /// 获取升级消耗中的道具
    /// </summary>
    /// <param name="_predicate">传人 是否 满足条件 的一个func 如果满足 就不返回这一条</param>
    /// <returns></returns>
    public List<RewardStruct> GetCostItemList(Predicate<RewardStruct> _predicate = null)
    {
        var result = new List<RewardStruct>();
        for (int i = 0; i < CostItemList.Count; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(CostItemList[i]);
            if (item == null)
            {
                continue;
            }
            // Keeps only Item-type costs; Card and Equip costs come from the two methods above.
            if (item.ItemType == PrizeType.Item)
            {
                result.Add(new RewardStruct(item, CostCountList[i]));
            }
        }

        // _predicate removes its matches: entries for which it returns true are dropped, so it
        // works as an exclusion rather than a filter; null keeps everything.
        if (_predicate != null)
        {
           result.RemoveAll(_predicate);
        }
        return result;
    }

    /// <summary>
    /// Ascending by LightenLevel; this is the Comparison used by GetAllExtraAttr.
    /// </summary>
    public static int Sort(RefStarLangExtraAttr a, RefStarLangExtraAttr b)
    {
        return a.LightenLevel.CompareTo(b.LightenLevel);
    }

    /// <summary>
    /// Builds one fragment per AddType entry and joins them with a newline when lines is true,
    /// otherwise a space; once name is non-empty, even an empty fragment adds a separator.
    /// </summary>
    public string GetDesc(bool lines = false)
    {
        string name = string.Empty;

        for (int i = 0; i < AddType.Count; i++)
        {
            string str = string.Empty;
            switch (AddType[i])
            {
                case LightenType.AddBuff:
                    // Each AddBuff entry renders every AttributeType/AddValue pair in order.
                    for (int x = 0; x < AttributeType.Count; x++)
                    {
                        BuffType _attrType = AttributeType[x];
                        string _attrName = RefUniformItem.GetAttributeName(_attrType);

                        string _attrValue = string.Empty;
                        // Percent buffs divide by 100 and keep one decimal: AddValue 1250 prints
                        // +12.5%, while a non-percent value of 300 prints +300.
                        _attrValue = GeneralDefine.IsPercentBuff(_attrType) ? string.Format("+{0:N1}", AddValue[x] / 100.0f) + "%" : string.Format("+{0}", AddValue[x]);

                        // The separator goes only between pairs, never before the first one.
                        str += (str == string.Empty) ? _attrName + _attrValue : (lines ? "\n" : " ") + _attrName + _attrValue;
                    }
                    break;
                case LightenType.NewSkill:
                    str += (str == string.Empty) ? (GameMessage.GetLang("OpenConvergenceSkill")) : ((lines ? "\n" : " ") + GameMessage.GetLang("OpenConvergenceSkill"));
                    break;
                case LightenType.PassiveSkill:
                    // A PassiveSkillID with no skill info adds nothing to this entry's fragment.
                    RefSkillInfo skillData = RefSkillInfo.GetRefSkillInfo(PassiveSkillID);
                    if (skillData != null)
                    {
                        str += (str == string.Empty) ? (skillData.GetSkillName()) : ((lines ? "\n" : " ") + skillData.GetSkillName());
                    }
                    break;
            }

            name += (name == string.Empty) ? str : ((lines ? "\n" : " ") + str);
        }
        return name;

    }

    /// <summary>
    /// 获取属性描述的列表
    /// </summary>
    /// <returns></returns>
    public List<string> GetAttrDescList()
    {
        // Follows the same rules as GetDesc, but each buff pair, the convergence-skill text and
        // the passive skill name become separate list entries instead of being joined.
        List<string> list = new List<string>();
        for (int i = 0; i < AddType.Count; i++)
        {
            switch (AddType[i])
            {
                case LightenType.AddBuff:
                    for (int x = 0; x < AttributeType.Count; x++)
                    {
                        BuffType _attrType = AttributeType[x];
                        string _attrName = RefUniformItem.GetAttributeName(_attrType);

                        string _attrValue = string.Empty;
                        _attrValue = GeneralDefine.IsPercentBuff(_attrType) ? string.Format("+{0:N1}", AddValue[x] / 100.0f) + "%" : string.Format("+{0}", AddValue[x]);

                        list.Add(_attrName + _attrValue);
                    }
                    break;
                case LightenType.NewSkill:
                    list.Add(GameMessage.GetLang("OpenConvergenceSkill"));
                    break;
                case LightenType.PassiveSkill:
                    RefSkillInfo skillData = RefSkillInfo.GetRefSkillInfo(PassiveSkillID);
                    if (skillData != null)
                    {
                        list.Add(skillData.GetSkillName());
                    }
                    break;
            }
        }
        return list;
    }

    public string GetOpenLevel()
    {
        // Formats the ConvergenceSkillOpenLevel language entry with this row's LightenLevel.
        return GameMessage.GetLang("ConvergenceSkillOpenLevel", LightenLevel);
    }

}
