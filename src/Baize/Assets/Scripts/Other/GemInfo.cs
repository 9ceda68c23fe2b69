/*
 * Holds one player gem's server fields and its RefGem row, and derives level, element, attributes,
 * upgrade results and list orders from that row. SetData fills the fields from a core.GemInfo.data
 * message; most other members dereference refData, so it must be set first. The upgrade helpers
 * walk RefGem rows through NextID and compare experience against each row's BeseExp. The static
 * comparers order gem lists for display and for picking gems to spend.
 */
using UnityEngine;
using System.Collections.Generic;


public class GemInfo
{
    public long gemSid = 0;
    public long cId = 0;
    public int gemRefId = 0;
    /// <summary>
    /// A value of 0 means the gem is on no card, which IsEquiped and Sort rely on.
    /// </summary>
    public long equipedCardSid = 0;
    public int exp = 0;
    public RefGem refData = null;
    public int equipedIdx = 0;
    /// <summary>
    /// Cached first entry of refData.Type, refreshed whenever refData is replaced.
    /// </summary>
    public ElementType type;

    public int Level
    {
        get
        {
            return refData.Level;
        }
    }

    public GemInfo Clone()
    {
        // Shallow copy, so the clone shares the same RefGem object until refData is reassigned.
        return (GemInfo)this.MemberwiseClone();
    }

    public GemInfo GetNextLevel()
    {
        // NextID of -1 marks the last level in the chain, so there is no next level.
        if (refData.NextID == -1)
            return null;
        GemInfo result = this.Clone();
        int nextID = refData.NextID;
        result.refData = RefGem.GetRef(nextID, true);
        
        result.type = result.refData.Type[0];
        
        return result;
    }

    public void SetData(core.GemInfo.data _data)
    {
        gemSid = _data.gemSid;
        cId = _data.cid;
        gemRefId = _data.gemRefID;
        equipedCardSid = _data.cardSid;
        equipedIdx = _data.equipIndex;
        exp = _data.exp;
        refData = RefGem.GetRef(_data.gemRefID, true);

        type = refData.Type[0];
    }

    public List<AttrInfo> GetSelfAttrs()
    {
        return refData.GetAttrs(equipedIdx);
    }

    public string GetGemUserName()
    {
        var name = string.Empty;
        var cardInfo = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(equipedCardSid);
        if (cardInfo != null)
        {
            name = cardInfo.cardData.GetName();
        }
        return name;
    }

    public bool IsEquiped()
    {
        return equipedCardSid != 0;
    }

    public string QualityLevelIconString()
    {
        return refData.QualityLevelIconString();
    }

    public bool CheckSameElement(GemInfo _gem)
    {
        // Matches when the other gem's type list contains this gem's first element, so a
        // multi-element target can match several gems.
        return _gem != null && _gem.refData.Type.Contains(refData.Type[0]);
    }

    public int GetSpendExp(GemInfo _target)
    {
        // Spending this gem adds its own exp, plus a same-element bonus taken from the lower-level
        // gem of the two. For example, a level 2 gem fed into a level 5 target adds its own
        // SameTypeAddExp.
        int addExp = exp;
        if (CheckSameElement(_target))
        {
            if (_target.refData.Level >= Level)
                addExp += refData.SameTypeAddExp;
            else
                addExp += _target.refData.SameTypeAddExp;
        }
        return addExp;
    }

    public bool CheckUpgradeMax(int _addExp)
    {
        // The cap is the BeseExp of the final row in the NextID chain.
        return _addExp + exp >= GetMaxLevelGemBaseExp();
    }

    public int GetMaxLevelGemBaseExp()
    {
        int result = 0;
        int i = 15;
        RefGem gem = null;
        bool isEnd = i == 0 || gem != null;
        // The walk starts at the next row and returns 0 if a lookup fails before a row with NextID
        // -1 is found.
        int id = refData.NextID;
        while (!isEnd)
        {
            i -= 1;
            RefGem refInfo = RefGem.GetRef(id, false);
            if (refInfo == null)
                break;

            if (refInfo.NextID == -1)
            {
                gem = refInfo;
                result = gem.BeseExp;
                break;
            }
            else
            {
                id = refInfo.NextID;
            }
        }
        return result;
    }

    public int GetNextLevelNeedExp()
    {
        int result = 0;
        // Yields 0 when no row is found for NextID.
        RefGem gem = RefGem.GetRef(refData.NextID, true);
        if (gem != null)
        {
            result = gem.BeseExp;
        }
        return result;
    }

    public RefGem GetUpgradeGem(int _addExp)
    {
        var result = refData;
        int totalExp = exp + _addExp;
        // At most 15 steps are taken. For example, with a total of 150 exp, a next row needing 120
        // is taken, and a following row needing 200 stops the advance.
        var iterationCount = 15;
        //直接根据总经验添加计算一遍，保证计算正确防止溢出
        while (iterationCount > 0)
        {
            iterationCount--;
            var nextID = result.NextID;
            if (nextID == -1)
                break;
            var refG = RefGem.GetRef(nextID, true);
            if (refG == null)
                break;
            //下一等级经验足够大且下一等级经验大于当前宝石
            if (totalExp >= refG.BeseExp && refG.Level > result.Level)
            {
                result = refG;
                nextID = result.NextID;
            }
        }
        return result;
    }

    public bool IsMixGem()
    {
        return refData.IsMixGem();
    }

    public static int Sort(GemInfo x, GemInfo y)
    {
        // Descending order: equipped gems first, then higher level, more exp, higher ID.
        var idx = (y.equipedCardSid != 0).CompareTo(x.equipedCardSid != 0);
        if (idx == 0)
        {
            idx = y.Level.CompareTo(x.Level);
            if (idx == 0)
            {
                idx = y.exp.CompareTo(x.exp);
                if (idx == 0)
                {
                    idx = y.refData.ID.CompareTo(x.refData.ID);
                }
            }
        }
        return idx;
    }

    public string GetSpendSortName()
    {
        // Subtracting the ID from int.MaxValue gives a lower ID a larger leading number; the level
        // follows, padded to four digits.
        return (int.MaxValue - refData.ID).ToString("D4") + refData.Level.ToString("D4");
    }


    public static int CompareSpendGem(GemInfo x, GemInfo y)
    {
        // Ascending by first element, then level, exp and ID.
        int flag = x.refData.Type[0].CompareTo(y.refData.Type[0]);
        if (flag == 0)
        {
            flag = x.Level.CompareTo(y.Level);
            if (flag == 0)
            {
                flag = x.exp.CompareTo(y.exp);
                if (flag == 0)
                {
                    flag = x.refData.ID.CompareTo(y.refData.ID);
                }
            }
        }
        return flag;
    }

    public static int CompareSpendMixGem(GemInfo x, GemInfo y)
    {
        // Gems with fewer elements come first; ties fall back to the single-element order.
        int flag = x.refData.Type.Count - y.refData.Type.Count;
        if (flag == 0)
        {
            flag = x.refData.Type[0].CompareTo(y.refData.Type[0]);
            if (flag == 0)
            {
                flag = x.Level.CompareTo(y.Level);
                if (flag == 0)
                {
                    flag = x.exp.CompareTo(y.exp);
                    if (flag == 0)
                    {
                        flag = x.refData.ID.CompareTo(y.refData.ID);
                    }
                }
            }
        }
        return flag;
    }

    public bool CheckElement(GemInfo _gem)
    {
        // True only for a single-element gem whose element differs from this gem's type.
        return _gem != null && _gem.refData.Type.Count == 1 && _gem.refData.Type[0] != type;
    }
}
