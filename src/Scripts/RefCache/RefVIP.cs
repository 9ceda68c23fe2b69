/*
 * Holds one row of the VIP table per level. LoadByLine fills each row column by column, and the
 * static vip dictionary keeps every row under its level, as the lookup in GetRefVIPInfo shows.
 * GetRefVIPInfo reads one level directly. The other static finders walk vip.Values and return the
 * first row the dictionary yields that passes a test. GetVipIntroduce compares a row with the row
 * one level below it, so the description lists only the perks that change at this level. IsMaxLv
 * and every finder read vip, so they give results only after the table rows have been stored
 * there.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// vip等级价格、功能相关的表
/// </summary>
public class RefVIP : RefBase
{
    // Autogen
    public int VIPLevel;
    /// <summary>
    /// Recharge amount; it is always the first line of GetVipIntroduce, passed as the argument of
    /// the VipRechargeAmount text.
    /// </summary>
    public int Amount;
    public int DailyFrequencyBuyEnergy;
    public int DailyFrequencyBuyMoney;
    public int DailyReceiveActivityLimit;
    public int DailyGiveGiftTimesLimit;
    public int EndlessRefreshCount;
    public bool CanEndlessCleanSweep;
    public bool ImmediateEndlessCleanSweep;
    public int ElementLevelCount;
    public int DailyTrialLevelRepeatLimit;
    public int MaxSacrificeCount;
    public int DailySecretStoreMaxRefresh;
    public int DailyMagicBoxStoreMaxBuyTimes;
    public int DailyEliteLevelRepeatLimit;
    public int DailyEliteLevelResetRepeatLimit;
    /// <summary>
    /// Unlock flag that GetEndlessSweepUnlockLevel scans for and that GetVipIntroduce lists under
    /// the CanCleanSweep text.
    /// </summary>
    public bool CanCleanSweep;
    public int DailyFreeLevelSweep;
    public int DailyArenaFightCount;
    public int DailyArenaFightCanBuy;
    public List<int> CritUpLevelList;
    public int DailyFreeWorldChatCount;
    public bool WorldBossEnableAutoRevive;
    public bool WorldBossEnableAutoFight;
    public int PrivateGiftID;
    public int PrivateGiftPrice;
    public int DailyGoldStoreMaxRefresh;
    public int PrivilegePhysicalDan;
    public int PrivilegeSliverChests;
    public int PrivilegeGoldChests;
    /// <summary>
    /// Good id that GetRefFromPrivilegeGiftGood matches to find the level offering that good.
    /// </summary>
    public int PrivilegeGiftGood;
    public int DailyFrequencyBuySkillPoint;
    public int DailyTJArenaChallengeCount;
    public int TJArenaGoldRewardRate;
    public bool DailyTJArenaAddSweep;
    public bool ElementLevelSweep;
    public int WorshipTimes;
    public int GarrisonCardNum;
    public int OpenMine_LimitNum;
    public int TDActivityBuyTimes;
    public int FateDrawCardNumAdd;
    public int DailyActivityItemMaxCount;
    public int DailyNormalTrainCount;
    public int DailySpecialTrainCount;
    public int StatueVoteMaxCount;
    public int DailyHellLevelRepeatLimit;
    public int DailyHellLevelResetRepeatLimit;
    public int DailyRichRiskBuyDiceLimit;
    public int BuyPuzzleLinkTimes;
    /// <summary>
    /// Compared across rows by GetNextVipLevelBig to find a row with a larger value.
    /// </summary>
    public int SearchLevelFetchTreasureCount;
    /// <summary>
    /// Compared across rows by GetNextVipLevelSmall to find a row with a larger value.
    /// </summary>
    public int SearchLevelFetchRewardCount;
    public int BuyDiggerTimes;
    /// <summary>
    /// Compared across rows by GetResetMineRefVIP to find a row with a larger value.
    /// </summary>
    public int ResetMineCaveTimes;
    public bool AddBattleAcceleration;
    public int DailyBalanceFightCount;
    public int DailyBalanceFightCanBuy;
    public int RefreshBalanceFightTimes;
    public int RefreshBalanceFightCanBuy;
    public int DailyBalanceRevengeTimes;
    public int DailyBalanceRevengeCanBuy;
    // Autogen

    public static Dictionary<int, RefVIP> vip = new Dictionary<int, RefVIP>();

    /// <summary>
    /// Reports VIPLevel as this table's first key column to RefBase.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "VIPLevel";
    }

    /// <summary>
    /// Runs the base load before any Get* call, then copies each named column into its field. Get*
    /// calls take only a column name, so they depend on the row the base call received. Bool
    /// columns go through GetBool and CritUpLevelList goes through GetList&lt;int&gt;.
    /// </summary>
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        VIPLevel = GetInt("VIPLevel");
        Amount = GetInt("Amount");
        DailyFrequencyBuyEnergy = GetInt("DailyFrequencyBuyEnergy");
        DailyFrequencyBuyMoney = GetInt("DailyFrequencyBuyMoney");
        DailyReceiveActivityLimit = GetInt("DailyReceiveActivityLimit");
        DailyGiveGiftTimesLimit = GetInt("DailyGiveGiftTimesLimit");
        EndlessRefreshCount = GetInt("EndlessRefreshCount");
        CanEndlessCleanSweep = GetBool("CanEndlessCleanSweep");
        ImmediateEndlessCleanSweep = GetBool("ImmediateEndlessCleanSweep");
        ElementLevelCount = GetInt("ElementLevelCount");
        DailyTrialLevelRepeatLimit = GetInt("DailyTrialLevelRepeatLimit");
        MaxSacrificeCount = GetInt("MaxSacrificeCount");
        DailySecretStoreMaxRefresh = GetInt("DailySecretStoreMaxRefresh");
        DailyMagicBoxStoreMaxBuyTimes = GetInt("DailyMagicBoxStoreMaxBuyTimes");
        DailyEliteLevelRepeatLimit = GetInt("DailyEliteLevelRepeatLimit");
        DailyEliteLevelResetRepeatLimit = GetInt("DailyEliteLevelResetRepeatLimit");
        CanCleanSweep = GetBool("CanCleanSweep");
        DailyFreeLevelSweep = GetInt("DailyFreeLevelSweep");
        DailyArenaFightCount = GetInt("DailyArenaFightCount");
        DailyArenaFightCanBuy = GetInt("DailyArenaFightCanBuy");
        CritUpLevelList = GetList<int>("CritUpLevelList", typeof(int));
        DailyFreeWorldChatCount = GetInt("DailyFreeWorldChatCount");
        WorldBossEnableAutoRevive = GetBool("WorldBossEnableAutoRevive");
        WorldBossEnableAutoFight = GetBool("WorldBossEnableAutoFight");
        PrivateGiftID = GetInt("PrivateGiftID");
        PrivateGiftPrice = GetInt("PrivateGiftPrice");
        DailyGoldStoreMaxRefresh = GetInt("DailyGoldStoreMaxRefresh");
        PrivilegePhysicalDan = GetInt("PrivilegePhysicalDan");
        PrivilegeSliverChests = GetInt("PrivilegeSliverChests");
        PrivilegeGoldChests = GetInt("PrivilegeGoldChests");
        PrivilegeGiftGood = GetInt("PrivilegeGiftGood");
        DailyFrequencyBuySkillPoint = GetInt("DailyFrequencyBuySkillPoint");
        DailyTJArenaChallengeCount = GetInt("DailyTJArenaChallengeCount");
        TJArenaGoldRewardRate = GetInt("TJArenaGoldRewardRate");
        DailyTJArenaAddSweep = GetBool("DailyTJArenaAddSweep");
        ElementLevelSweep = GetBool("ElementLevelSweep");
        WorshipTimes = GetInt("WorshipTimes");
        GarrisonCardNum = GetInt("GarrisonCardNum");
        OpenMine_LimitNum = GetInt("OpenMine_LimitNum");
        TDActivityBuyTimes = GetInt("TDActivityBuyTimes");
        FateDrawCardNumAdd = GetInt("FateDrawCardNumAdd");
        DailyActivityItemMaxCount = GetInt("DailyActivityItemMaxCount");
        DailyNormalTrainCount = GetInt("DailyNormalTrainCount");
        DailySpecialTrainCount = GetInt("DailySpecialTrainCount");
        StatueVoteMaxCount = GetInt("StatueVoteMaxCount");
        DailyHellLevelRepeatLimit = GetInt("DailyHellLevelRepeatLimit");
        DailyHellLevelResetRepeatLimit = GetInt("DailyHellLevelResetRepeatLimit");
        DailyRichRiskBuyDiceLimit = GetInt("DailyRichRiskBuyDiceLimit");
        BuyPuzzleLinkTimes = GetInt("BuyPuzzleLinkTimes");
        SearchLevelFetchTreasureCount = GetInt("SearchLevelFetchTreasureCount");
        SearchLevelFetchRewardCount = GetInt("SearchLevelFetchRewardCount");
        BuyDiggerTimes = GetInt("BuyDiggerTimes");
        ResetMineCaveTimes = GetInt("ResetMineCaveTimes");
        AddBattleAcceleration = GetBool("AddBattleAcceleration");
        DailyBalanceFightCount = GetInt("DailyBalanceFightCount");
        DailyBalanceFightCanBuy = GetInt("DailyBalanceFightCanBuy");
        RefreshBalanceFightTimes = GetInt("RefreshBalanceFightTimes");
        RefreshBalanceFightCanBuy = GetInt("RefreshBalanceFightCanBuy");
        DailyBalanceRevengeTimes = GetInt("DailyBalanceRevengeTimes");
        DailyBalanceRevengeCanBuy = GetInt("DailyBalanceRevengeCanBuy");
        //Autogen
    }

    /// <summary>
    /// 是否满级
    /// </summary>
    public bool IsMaxLv
    {
        // True only when this level equals Count - 1, which holds only if levels run from 0 with
        // no gaps. With 16 rows for levels 0 to 15, Count is 16 and only level 15 returns true.
        get { return VIPLevel == vip.Count - 1; }
    }

    /// <summary>
    /// Returns the row for a level, or null when it is absent. TryGetValue leaves _refVIP null on a
    /// miss.
    /// </summary>
    public static RefVIP GetRefVIPInfo(int _vipLevel)
    {
        RefVIP _refVIP = null;
        vip.TryGetValue(_vipLevel, out _refVIP);

        // Only a missing level of 0 or above is logged. A negative level such as -1 also misses,
        // but returns null with no log.
        if (_vipLevel >= 0 && _refVIP == null)
        {
            Debug.LogError("vip 表格找不到 key:" + _vipLevel + "    找数值策划");
            return null;
        }

        return _refVIP;
    }

    /// <summary>
    /// 检查商品ID是否有vip有申请购买特权商品
    /// </summary>
    public static RefVIP GetRefFromPrivilegeGiftGood(int _goodId)
    {
        // Returns the first row the dictionary yields whose PrivilegeGiftGood equals the id, or
        // null when no level offers that good. If several levels share the id, only the first one
        // yielded comes back.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.PrivilegeGiftGood == _goodId)
            {
                return refVip;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取vip信息
    /// </summary>
    public List<string> GetVipIntroduce()
    {
        // Builds the description lines in a fixed order: the recharge amount, then a line naming
        // the level below, then one line per perk in the order of the blocks below.
        List<string> listStrs = new List<string>();
        RefVIP _preRefVip = null;

        // Level 0 has no lower row. If GetRefVIPInfo logs a missing lower level and returns null,
        // _preRefVip also stays null. In both cases every perk that is set gets listed, as if
        // nothing came before.
        if (VIPLevel >= 1)
        {
            _preRefVip = GetRefVIPInfo(VIPLevel - 1);
        }

        //充值经验
        listStrs.Add(RefLanguage.GetLang("VipRechargeAmount", new object[] { Amount }));

        // Names the previous level; at level 5 the VipOpenFunction text gets 4 as its argument.
        if (_preRefVip != null)
        {
            listStrs.Add(RefLanguage.GetLang("VipOpenFunction", new object[] { _preRefVip.VIPLevel }));
        }
        // 每日通过vip体力挑战副本总数
        if (_preRefVip == null || !_preRefVip.DailyFrequencyBuyEnergy.Equals(this.DailyFrequencyBuyEnergy))
        {
            // Every count block follows one rule: the line is added only when the value differs
            // from the level below (or there is no lower row) and is nonzero. For example,
            // DailyFrequencyBuyEnergy of 6 at both level 2 and level 3 adds nothing at level 3,
            // while 8 at level 4 adds the line with 8.
            if (DailyFrequencyBuyEnergy != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyFrequencyBuyEnergy", new object[] { this.DailyFrequencyBuyEnergy }));
            }
        }

        // vip每日领取活跃度上限
        if (_preRefVip == null || !_preRefVip.DailyReceiveActivityLimit.Equals(this.DailyReceiveActivityLimit))
        {
            if (DailyReceiveActivityLimit != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyReceiveActivityLimit", new object[] { this.DailyReceiveActivityLimit }));
            }
        }

        // vip每日赠送好友礼物次数上限
        if (_preRefVip == null || !_preRefVip.DailyGiveGiftTimesLimit.Equals(this.DailyGiveGiftTimesLimit))
        {
            if (DailyGiveGiftTimesLimit != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyGiveGiftTimesLimit", new object[] { this.DailyGiveGiftTimesLimit }));
            }
        }

        // 无尽副本一键扫荡前刷新列表的次数
        if (_preRefVip == null || !_preRefVip.EndlessRefreshCount.Equals(this.EndlessRefreshCount))
        {
            if (EndlessRefreshCount != 0)
            {
                listStrs.Add(RefLanguage.GetLang("EndlessRefreshCount", new object[] { this.EndlessRefreshCount }));
            }
        }

        // 元素副本一键功能
        if (_preRefVip == null || !_preRefVip.ElementLevelCount.Equals(this.ElementLevelCount))
        {
            if (ElementLevelCount != 0)
            {
                listStrs.Add(RefLanguage.GetLang("ElementLevelCount", new object[] { this.ElementLevelCount }));
            }
        }

        //普通副本一键功能
        if (_preRefVip == null || !_preRefVip.CanEndlessCleanSweep.Equals(this.CanEndlessCleanSweep))
        {
            // Bool perks are listed only at a level where the flag differs from the level below
            // and is true, so a level where a flag turns back off adds no line.
            if (this.CanEndlessCleanSweep)
            {
                listStrs.Add(RefLanguage.GetLang("CanEndlessCleanSweep", new object[] { this.CanEndlessCleanSweep }));
            }
        }

        // 无尽副本一键扫荡后直接获得奖励
        if (_preRefVip == null || !_preRefVip.ImmediateEndlessCleanSweep.Equals(this.ImmediateEndlessCleanSweep))
        {
            if (this.ImmediateEndlessCleanSweep)
            {
                listStrs.Add(RefLanguage.GetLang("ImmediateEndlessCleanSweep", new object[] { this.ImmediateEndlessCleanSweep }));
            }
        }

        // 每日可通过VIP祭坛次数
        if (_preRefVip == null || !_preRefVip.DailyTrialLevelRepeatLimit.Equals(this.DailyTrialLevelRepeatLimit))
        {
            if (DailyTrialLevelRepeatLimit != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyTrialLevelRepeatLimit", new object[] { this.DailyTrialLevelRepeatLimit }));
            }
        }

        // VIP最大祭祀次数
        if (_preRefVip == null || !_preRefVip.MaxSacrificeCount.Equals(this.MaxSacrificeCount))
        {
            if (MaxSacrificeCount != 0)
            {
                listStrs.Add(RefLanguage.GetLang("MaxSacrificeCount", new object[] { this.MaxSacrificeCount }));
            }
        }

        // 每日可刷新神秘商店的最大次数
        if (_preRefVip == null || !_preRefVip.DailySecretStoreMaxRefresh.Equals(this.DailySecretStoreMaxRefresh))
        {
            if (DailySecretStoreMaxRefresh != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailySecretStoreMaxRefresh", new object[] { this.DailySecretStoreMaxRefresh }));
            }
        }

        // 魔石商店每日最大可购买数
        if (_preRefVip == null || !_preRefVip.DailyMagicBoxStoreMaxBuyTimes.Equals(this.DailyMagicBoxStoreMaxBuyTimes))
        {
            if (DailyMagicBoxStoreMaxBuyTimes != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyMagicBoxStoreMaxBuyTimes", new object[] { this.DailyMagicBoxStoreMaxBuyTimes }));
            }
        }

        // VIP每日i可通过精英副本的次数
        if (_preRefVip == null || !_preRefVip.DailyEliteLevelRepeatLimit.Equals(this.DailyEliteLevelRepeatLimit))
        {
            if (DailyEliteLevelRepeatLimit != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyEliteLevelRepeatLimit", new object[] { this.DailyEliteLevelRepeatLimit }));
            }
        }

        // 重置精英副本可重打N次
        if (_preRefVip == null || !_preRefVip.DailyEliteLevelResetRepeatLimit.Equals(this.DailyEliteLevelResetRepeatLimit))
        {
            if (this.DailyEliteLevelResetRepeatLimit != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyEliteLevelResetRepeatLimit", new object[] { this.DailyEliteLevelResetRepeatLimit }));
            }
        }

        // 重置通天副本可重打N次
        if (_preRefVip == null || !_preRefVip.DailyHellLevelResetRepeatLimit.Equals(this.DailyHellLevelResetRepeatLimit))
        {
            // This block has no nonzero check, so the line is added whenever the value differs
            // from the level below. It is also added with 0 when there is no lower row and the
            // value is 0.
            listStrs.Add(RefLanguage.GetLang("DailyHellLevelResetRepeatLimit", new object[] { this.DailyHellLevelResetRepeatLimit }));
        }
        // vip尾条说明添加抽卡次数
        if (_preRefVip == null || !_preRefVip.FateDrawCardNumAdd.Equals(this.FateDrawCardNumAdd))
        {
            if (this.FateDrawCardNumAdd != 0)
            {
                // Uses the DailyFateDrawMaxTime text key, with FateDrawCardNumAdd as its argument.
                listStrs.Add(RefLanguage.GetLang("DailyFateDrawMaxTime", new object[] { this.FateDrawCardNumAdd }));
            }
        }
        // VIPLevel 达到就开放副本扫荡功能
        if (_preRefVip == null || !_preRefVip.CanCleanSweep.Equals(this.CanCleanSweep))
        {
            if (this.CanCleanSweep)
            {
                // The bool itself is passed as the text argument, as in the other flag blocks.
                listStrs.Add(RefLanguage.GetLang("CanCleanSweep", new object[] { this.CanCleanSweep }));
            }
        }

        // 每日竞技场可额外挑战的次数 （不包括有冷却时间挑战的)
        if (_preRefVip == null || !_preRefVip.DailyArenaFightCount.Equals(this.DailyArenaFightCount))
        {
            if (this.DailyArenaFightCount != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyArenaFightCount", new object[] { this.DailyArenaFightCount }));
            }
        }

        // 每日免费世界喇叭次数
        if (_preRefVip == null || !_preRefVip.DailyFreeWorldChatCount.Equals(this.DailyFreeWorldChatCount))
        {
            if (this.DailyFreeWorldChatCount != 0)
            {
                listStrs.Add(RefLanguage.GetLang("DailyFreeWorldChatCount", new object[] { this.DailyFreeWorldChatCount }));
            }
        }

        // 世界Boss战是否带自动原地满血复活
        if (_preRefVip == null || !_preRefVip.WorldBossEnableAutoRevive.Equals(this.WorldBossEnableAutoRevive))
        {
            if (this.WorldBossEnableAutoRevive)
            {
                listStrs.Add(RefLanguage.GetLang("WorldBossEnableAutoRevive", new object[] { this.WorldBossEnableAutoRevive }));
            }
        }

        // 世界Boss战是否带自动攻击
        if (_preRefVip == null || !_preRefVip.WorldBossEnableAutoFight.Equals(this.WorldBossEnableAutoFight))
        {
            if (this.WorldBossEnableAutoFight)
            {
                listStrs.Add(RefLanguage.GetLang("WorldBossEnableAutoFight", new object[] { this.WorldBossEnableAutoFight }));
            }
        }

        // vip封神台每日是否可以扫荒
        if (_preRefVip == null || !_preRefVip.DailyTJArenaAddSweep.Equals(this.DailyTJArenaAddSweep))
        {
            if (this.DailyTJArenaAddSweep)
            {
                listStrs.Add(RefLanguage.GetLang("DailyTJArenaAddSweep", new object[] { this.DailyTJArenaAddSweep }));
            }
        }

        // Battle acceleration uses the same flag rule: it is listed at the first level where it is
        // true and the level below has it false.
        if (_preRefVip == null || !_preRefVip.AddBattleAcceleration.Equals(this.AddBattleAcceleration))
        {
            if (AddBattleAcceleration)
            {
                listStrs.Add(RefLanguage.GetLang("AddBattleAcceleration", new object[] { AddBattleAcceleration }));
            }
        }
        // Fields with no block above, such as the balance fight counts or PrivateGiftPrice, never
        // appear in the description, whatever their values.
        return listStrs;
    }

    /// <summary>
    /// 可解锁无限扫荡的VIP等级
    /// </summary>
    public static int GetEndlessSweepUnlockLevel()
    {
        // Returns the VIPLevel of the first row the dictionary yields with CanCleanSweep set. The
        // result is 0 both when no row has it and when the first such row is level 0.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.CanCleanSweep)
            {
                return refVip.VIPLevel;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取可读取立即完创建无限扫荡功能的VIP等级
    /// </summary>
    public static int GetImmediateCleanEndlessSweep()
    {
        // Returns the VIPLevel of the first row the dictionary yields with
        // ImmediateEndlessCleanSweep set. As above, 0 covers both "none found" and level 0.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.ImmediateEndlessCleanSweep)
            {
                return refVip.VIPLevel;
            }
        }
        return 0;
    }

    /// <summary>
    /// 寻宝关卡更大值
    /// </summary>
    public static RefVIP GetNextVipLevelBig(RefVIP _refVip)
    {
        // Returns the first row the dictionary yields whose SearchLevelFetchTreasureCount is
        // strictly greater than the given row's, or null when there is none. For a given value of
        // 3 and rows yielding 3, 3, 5, 6, it returns the row with 5. The given row is
        // dereferenced, so it must not be null.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.SearchLevelFetchTreasureCount > _refVip.SearchLevelFetchTreasureCount)
            {
                return refVip;
            }
        }
        return null;
    }

    /// <summary>
    /// 寻宝关卡更大值
    /// </summary>
    public static RefVIP GetNextVipLevelSmall(RefVIP _refVip)
    {
        // Same search as GetNextVipLevelBig, but on SearchLevelFetchRewardCount; it returns the
        // first row with a strictly larger value, or null.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.SearchLevelFetchRewardCount > _refVip.SearchLevelFetchRewardCount)
            {
                return refVip;
            }
        }
        return null;
    }

    /// <summary>
    /// 用来重置矿场可重置礿数
    /// </summary>
    public static RefVIP GetResetMineRefVIP(RefVIP _refVip)
    {
        // Same first-larger search on ResetMineCaveTimes. With the given row at 1 and rows
        // yielding 0, 1, 2, it returns the row with 2, and null if no row exceeds 1.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.ResetMineCaveTimes > _refVip.ResetMineCaveTimes)
            {
                return refVip;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取第一个vip开放战斗加速的Vip等级
    /// </summary>
    public static int GetAddBattleAcceleration()
    {
        // Returns the VIPLevel of the first row the dictionary yields with AddBattleAcceleration
        // set, or 0 when none has it.
        foreach (RefVIP refVip in vip.Values)
        {
            if (refVip.AddBattleAcceleration)
            {
                return refVip.VIPLevel;
            }
        }
        return 0;
    }
}
