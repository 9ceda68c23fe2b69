/*
 * Describes one trial score reward row, pairing an experience score range with an experience
 * reward and a gold score range with a gold reward. GetScoreRewardId fetches a row by ID from the
 * shared trialScoreRankPrize dictionary. Nothing in this class picks a row by score.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 试炼积分奖励配置
/// </summary>
public class RefTrialScoreRankPrize : RefBase
{
    /// <summary>
    /// 索引
    /// </summary>
    public int ID;
    /// <summary>
    /// 分值下限
    /// </summary>
    public int ExpScore;
    public int MaxExpScore;
    public int Exp;

    public int GoldScore;
    public int MaxGoldScore;
    public int Gold;

    /// <summary>
    /// 字典
    /// </summary>
    public static Dictionary<int, RefTrialScoreRankPrize> trialScoreRankPrize = new Dictionary<int, RefTrialScoreRankPrize>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");

        ExpScore = GetInt("ExpScore");
        MaxExpScore = GetInt("MaxExpScore");
        Exp = GetInt("Exp");

        GoldScore = GetInt("GoldScore");
        MaxGoldScore = GetInt("MaxGoldScore");
        Gold = GetInt("Gold");
    }

    /// <summary>
    /// 获取id对应的奖励配置
    /// </summary>
    public static RefTrialScoreRankPrize GetScoreRewardId(int _id)
    {
        RefTrialScoreRankPrize refTrialScoveRank = null;
        // Returns the whole row, not an ID. A missing ID is logged and gives null.
        if (!trialScoreRankPrize.TryGetValue(_id, out refTrialScoveRank))
        {
            Debug.LogError(string.Format("RefTrialScoreRankPrize -> GetScoreRewardId no id {0} config", _id));
        }
        return refTrialScoveRank;
    }

}
