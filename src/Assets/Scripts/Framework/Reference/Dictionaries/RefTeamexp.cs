/*
 * Holds one team level row per level in the shared teamexp dictionary, looked up by level.
 * GetUpgradeExp is the basic lookup. GetTotalExp sums it over earlier levels, and GetLevelByExp
 * walks it forward to turn accumulated experience back into a level, capped by HeroMaxLevel. The
 * unlock helpers map a slot count to a level from RefUnlockFunction and fall back to the row
 * count.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 队伍等级表(以玩家英雄等级为准)
/// </summary>
public class RefTeamexp : RefBase
{
    /// <summary>
    /// 等级
    /// </summary>
    public int Level;
    /// <summary>
    /// 升级需要的经验
    /// </summary>
    public int UpExp;
    /// <summary>
    /// 升级经验换取的体力百分比
    /// </summary>
    public int EnergyToExpRate;
    /// <summary>
    /// 升级奖励多少点体力
    /// </summary>
    public int AddCurrEnergy;
    /// <summary>
    /// 等级可拥有的体力最大值
    /// </summary>
    public int MaxEnergy;
    /// <summary>
    /// 1元宝可换取的金币数量
    /// </summary>
    public int TokensToGoldRate;
    /// <summary>
    /// 每日可换取金币的上限
    /// </summary>
    public int MaxTokens;
    /// <summary>
    /// 升级奖励ID
    /// </summary>
    public int LevelRewardID;

    /// <summary>
    /// 数据字典
    /// </summary>
    public static Dictionary<int, RefTeamexp> teamexp = new Dictionary<int, RefTeamexp>();

    /// <summary>
    /// 数据字典键名
    /// </summary>
    /// <returns>The first key name.</returns>
    public override string GetFirstKeyName()
    {
        return "Level";
    }

    /// <summary>
    /// 加载一行数据
    /// </summary>
    /// <param name="_value">_value.</param>
    /// <param name="_line">_line.</param>
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        UpExp = GetInt("UpExp");
        EnergyToExpRate = GetInt("EnergyToExpRate");
        AddCurrEnergy = GetInt("AddCurrEnergy");
        MaxEnergy = GetInt("MaxEnergy");
        TokensToGoldRate = GetInt("TokensToGoldRate");
        MaxTokens = GetInt("MaxTokens");
        LevelRewardID = GetInt("LevelRewardID");
    }

    public static RefTeamexp GetRefTeamexp(int _curLevel)
    {
        RefTeamexp teamExp = null;
        // A level without a row gets the row keyed by the row count: with levels 1 to 100 loaded,
        // level 150 gets the level 100 row. This needs keys that run from 1 without gaps.
        if (!teamexp.TryGetValue(_curLevel, out teamExp))
        {
            teamExp = teamexp[teamexp.Count];
        }
        return teamExp;
    }

    /// <summary>
    /// 获取升级需要的经验
    /// </summary>
    /// <returns>The upgrade exp.</returns>
    /// <param name="_level">Level.</param>
    public static int GetUpgradeExp(int _level)
    {
        RefTeamexp refTeamEXP = null;
        // A missing level costs int.MaxValue, so GetLevelByExp stops once it walks past the last
        // loaded level.
        if (!teamexp.TryGetValue(_level, out refTeamEXP))
            return int.MaxValue;

        return refTeamEXP.UpExp;
    }

    /// <summary>
    /// 获取当前等级所有经验
    /// </summary>
    public static int GetTotalExp(int _level)
    {
        int totalExp = 0;
        // Sums the costs of levels 1 to _level - 1, which is the experience needed to reach
        // _level: level 1 gives 0, and level 3 gives UpExp(1) + UpExp(2). Expects _level of at
        // least 1.
        for (int i = 1; i != _level; i++)
        {
            totalExp += GetUpgradeExp(i);
        }
        return totalExp;
    }

    /// <summary>
    /// 获取经验能升到的等级
    /// </summary>
    public static int GetLevelByExp(int _totalExp)
    {
        int level = 1;
        // Spends experience while the remainder covers the next cost. With costs of 100 and 200
        // for levels 1 and 2, 350 leaves 250 at level 2, then 50 at level 3, and stops there if
        // level 3 costs more than 50.
        while (_totalExp >= GetUpgradeExp(level))
        {
            _totalExp -= GetUpgradeExp(level);
            level++;
            // Ends the climb at HeroMaxLevel, whatever experience is left.
            if (level >= PluginSingleton<GeneralDefine>.Instance.HeroMaxLevel)
            {
                break;
            }
        }
        return level;
    }

    #region 开启功能判断
    /// <summary>
    /// 获取下一个小伙伴开启的等级
    /// </summary>
    /// <param name="_total"></param>
    public static int GetOpenLittleFriendLevel(int _total)
    {
        switch (_total)
        {
            case 1:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve1).UnlockLevel;
            case 2:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve2).UnlockLevel;
            case 3:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve3).UnlockLevel;
        }
        // Counts outside 1 to 3 return the row count, which is the top level when levels run from
        // 1.
        return teamexp.Count;
    }
    /// <summary>
    /// 获取下一个出战位开启的等级
    /// </summary>
    /// <param name="_total"></param>
    public static int GetOpenBattleLevel(int _total)
    {
        switch (_total)
        {
            case 1:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle1).UnlockLevel;
            case 2:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle2).UnlockLevel;
            case 3:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle3).UnlockLevel;
            case 4:
                return RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle4).UnlockLevel;

        }
        return teamexp.Count;
    }
    #endregion
}
