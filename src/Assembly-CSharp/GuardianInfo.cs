/*
 * Wraps one guardian's server data together with its configured reference rows and growth
 * attribute tables, and answers UI questions about it. SetData fills it from a real guardian,
 * while SetJuniorData builds a level-1 preview from a chip and leaves data null. The attribute
 * getters return 0 until the team reaches the Guardian unlock level, and they apply tame scaling
 * only when data is present. The readiness checks compare the requirement rows with stock held in
 * ItemMgr and with GuardianMgr's chip list.
 */
using System;
using core;
using System.Collections.Generic;

public class GuardianInfo
{
    public RefGuardian guardian;
    public RefGuardianLevel guardianLevel;
    public RefGuardiangrowup guardianGrowUp;
    public string name;
    public int exp;
    public int teamLevel;
    /// <summary>
    /// This is null for previews made by SetJuniorData. GetFixedAddition, IsReadyGrowUp and
    /// IsReadyTame read it without a null check, so they need an instance filled by SetData.
    /// </summary>
    public core.GuardianInfo.data data;
    public Dictionary<BuffType, int> growUpAttrValueDic = new Dictionary<BuffType, int>();
    public Dictionary<BuffType, int> growUpAttrProportionDic = new Dictionary<BuffType, int>();

    /// <summary>
    /// Returns true only for status 0 with grow level, tame level and level all at 1.
    /// GetGuardianList removes the entries its predicate matches.
    /// </summary>
    public static bool PredicateRecast(GuardianInfo guardian)
    {
        return (((guardian.data.status == 0) && (guardian.data.growLevel == 1)) && ((guardian.data.tameLevel == 1) && (guardian.data.level == 1)));
    }

    /// <summary>
    /// Sorts ascending by Rating, then by ID. For example, two guardians of equal rating with IDs
    /// 12 and 7 put ID 7 first.
    /// </summary>
    public static int Sort_Recyle_Sell(GuardianInfo _gi1, GuardianInfo _gi2)
    {
        int num = _gi1.guardian.Rating.CompareTo(_gi2.guardian.Rating);
        if (num == 0)
        {
            num = _gi1.guardian.ID.CompareTo(_gi2.guardian.ID);
        }
        return num;
    }

    public void SetData(core.GuardianInfo.data _data, int _teamLevel)
    {
        // Null data or a guardianId of 0 leaves every field as it was.
        if ((_data != null) && (_data.guardianId != 0))
        {
            this.data = _data;
            this.teamLevel = _teamLevel;
            this.guardian = RefGuardian.GetGuardian(_data.guardianId);
            this.name = !string.IsNullOrEmpty(_data.name) ? _data.name : this.guardian.GetName();
            this.guardianLevel = RefGuardianLevel.GetGuardianLevel(_data.level);
            this.exp = _data.exp;
            this.growUpAttrValueDic.Clear();
            this.growUpAttrProportionDic.Clear();
            // The growth row is chosen by grow level and rating. Its GrowthRate and the current
            // level then produce new value and proportion dictionaries, which replace the two just
            // cleared.
            this.guardianGrowUp = RefGuardiangrowup.getGuardiangrowupBylevel(this.data.growLevel, this.guardian.Rating);
            this.growUpAttrValueDic = this.guardian.GetCurGrowUpAttrDic(this.guardianGrowUp.GrowthRate, _data.level);
            this.growUpAttrProportionDic = this.guardian.GetCurGrowUpAttrProportionDic(this.guardianGrowUp.GrowthRate, _data.level);
        }
    }

    public void SetJuniorData(GuardianChip rs, int _teamLevel)
    {
        // A null data field marks a preview, so the value getters apply no tame scaling.
        this.data = null;
        this.teamLevel = _teamLevel;
        this.guardian = RefGuardian.GetGuardian(rs.guardiaChip.ID);
        this.name = this.guardian.GetName();
        this.guardianLevel = RefGuardianLevel.GetGuardianLevel(1);
        this.exp = 0;
        this.growUpAttrValueDic.Clear();
        this.growUpAttrProportionDic.Clear();
        RefGuardiangrowup growUp = RefGuardiangrowup.getGuardiangrowupBylevel(1, this.guardian.Rating);
        this.growUpAttrValueDic = this.guardian.GetCurGrowUpAttrDic(growUp.GrowthRate, 1);
        this.growUpAttrProportionDic = this.guardian.GetCurGrowUpAttrProportionDic(growUp.GrowthRate, 1);
    }

    public bool IsMax()
    {
        // Counts as max when the level has reached the number of configured levels, or when its
        // row has a negative UpgradeExp.
        return ((this.guardianLevel.Level >= RefGuardianLevel.guardianLevelMap.Count) || (this.guardianLevel.UpgradeExp < 0));
    }

    public int GetFixedValue(BuffType _type)
    {
        if (this.teamLevel < RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel)
        {
            return 0;
        }
        int num = 0;
        // TryGetValue leaves 0 for a type the table lacks. With data present, the value is scaled
        // by ShieldAddition/10000: 500 with 12000 gives 600, 10000 leaves it unchanged, and the
        // int cast truncates.
        this.growUpAttrValueDic.TryGetValue(_type, out num);
        if (this.data != null)
        {
            RefGuardiantame refGuardiantame = RefGuardiantame.OnGetGuardiantameByLv(this.guardian.Rating, this.data.tameLevel);
            float shieldAddition = refGuardiantame.ShieldAddition;
            num = (int)(num * (shieldAddition / 10000f));
        }
        return num;
    }

    public int GetRatioValue(BuffType _type)
    {
        if (this.teamLevel < RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel)
        {
            return 0;
        }
        int num = 0;
        // Uses the same unlock gate and tame scaling as GetFixedValue, applied to the proportion
        // table.
        this.growUpAttrProportionDic.TryGetValue(_type, out num);
        if (this.data != null)
        {
            RefGuardiantame refGuardiantame = RefGuardiantame.OnGetGuardiantameByLv(this.guardian.Rating, this.data.tameLevel);
            float shieldAddition = refGuardiantame.ShieldAddition;
            num = (int)(num * (shieldAddition / 10000f));
        }
        return num;
    }

    public Dictionary<int, bool> PassiveSkillList()
    {
        Dictionary<int, bool> dictionary = new Dictionary<int, bool>();
        // Returns an empty dictionary unless a level row is set and the team has reached the
        // Guardian unlock level. Otherwise the first UnlockSkillCount passive IDs map to their
        // SkillUseUnlock flags, and Dictionary.Add throws if an ID repeats.
        if ((this.guardianLevel != null) && (this.teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel))
        {
            for (int i = 0; i < this.guardianLevel.UnlockSkillCount; i++)
            {
                dictionary.Add(this.guardian.PassiveSkillIDList[i], this.guardian.SkillUseUnlock()[this.guardian.PassiveSkillIDList[i]]);
            }
        }
        return dictionary;
    }

    public int GetFixedAddition(BuffType _type, int index)
    {
        int num = 0;
        num = this.guardian.GetTeamBaseAttr(_type, this.data.tameLevel, index);
        // Computes base plus growth times tame level: base 100, growth 5 and tame level 3 give
        // 115.
        return (num + (this.guardian.GetTeamGrowAttr(_type, this.data.tameLevel, index) * this.data.tameLevel));
    }

    public bool IsReadyGrowUp()
    {
        int maxGrowuplevel = 6;
        bool flag = false;
        bool flag2 = false;
        RefGuardiangrowup guardiangrowupBylevel = RefGuardiangrowup.getGuardiangrowupBylevel(this.data.growLevel, this.guardian.Rating);
        // Grow level 6 or higher returns false before any stock is read.
        if (this.data.growLevel >= maxGrowuplevel)
        {
            return false;
        }
        // All three must hold: level at least NeedLevel, enough of only the first cost item, and
        // at least cardChipCount chips of this guardian from GuardianMgr. A missing chip entry
        // counts as 0.
        bool flag3 = this.data.level >= guardiangrowupBylevel.NeedLevel;
        RefUniformItem refUniformItem = RefUniformItem.GetRef(guardiangrowupBylevel.costItemList[0]);
        int itemCount = PluginSingleton<ItemMgr>.Instance.GetItemCount(refUniformItem.ItemID);
        flag = guardiangrowupBylevel.costItemCount[0] <= itemCount;
        itemCount = 0;
        if (PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(this.guardian.ID) != null)
        {
            itemCount = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(this.guardian.ID).count;
        }
        flag2 = guardiangrowupBylevel.cardChipCount <= itemCount;
        return (flag && flag2 && flag3);
    }

    public bool IsReadyTame()
    {
        int num = 20;
        if (this.data.tameLevel >= num)
        {
            return false;
        }
        bool flag = true;
        RefGuardiantame refGuardiantame = RefGuardiantame.OnGetGuardiantameByLv(this.guardian.Rating, this.data.tameLevel);
        bool flag2 = this.data.growLevel >= refGuardiantame.NeedGrowLevel;
        // Every cost item must be covered, and the loop stops at the first shortfall. An empty
        // cost list leaves flag true, so only NeedGrowLevel decides.
        for (int i = 0; i < refGuardiantame.costItemList.Count; i++)
        {
            RefUniformItem refUniformItem = RefUniformItem.GetRef(refGuardiantame.costItemList[i]);
            int itemCount = ItemMgr.GetItemCount(refUniformItem.ItemType, refUniformItem.ItemID);
            if (refGuardiantame.costItemCount[i] > itemCount)
            {
                flag = false;
                break;
            }
        }
        return (flag && flag2);
    }
}
