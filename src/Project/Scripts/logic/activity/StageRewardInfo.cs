/*
 * Holds one cumulative stage reward: a stage threshold, its reward items and its claim status,
 * filled from whichever activity message applies. Each SetData maps a different message field to
 * stage (hunt count, team level, recharge or score). Sort orders the rewards by that stage.
 */
using System.Collections.Generic;
using UnityEngine;
using core;

/// <summary>
/// 某个阶段可以获得的累积奖励数据
/// </summary>
public class StageRewardInfo
{
    public int rewardID;
    public int stage;
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();
    public FetchStatus status;

    public void SetData(core.TreasureHuntActivity.huntNumAward _data)
    {
        stage = _data.num;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
        status = (FetchStatus)_data.fetchStatus;
    }

    public void SetData(core.IPActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        stage = _data.teamLv;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }

    public void SetData(core.ARActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        stage = _data.recharge;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }

    public void SetData(core.CUActivityAward.data _data)
    {
        // This message carries no stage, so stage keeps whatever value it held before.
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }

    public void SetData(core.RichRisk.RewardStatus _data)
    {
        rewardID = _data.ID;
        status = (FetchStatus)_data.status;
        // Items are rebuilt from the score reward config. If that config is missing, the list
        // stays empty and stage is left unchanged.
        rwdItemList.Clear();
        RefRichRiskScoreReward reward = RefRichRiskScoreReward.GetScoreReward(rewardID);
        if(reward == null)
        {
            return;
        }
        stage = reward.Score;
        // Item ids and counts are parallel lists paired by index. Extra entries in the longer list
        // are dropped.
        int minCount = Mathf.Min(reward.ItemList.Count, reward.ItemCountList.Count);
        for (int i = 0; i < minCount; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(reward.ItemList[i]);
            rwdItemList.Add(new RewardStruct(item, reward.ItemCountList[i]));
        }
    }

    /// <summary>
    /// Builds debug text. The stage is labelled teamLevel whatever it actually holds.
    /// </summary>
    public string GetInfoString()
    {
        string info = string.Empty;
        info += "rewardId:  " + rewardID;
        info += "\nstatus:  " + status;
        info += "\nteamLevel: " + stage;
        info += "\nrwdItemList.Count:  " + rwdItemList.Count;
        return info;
    }

    public static int Sort(StageRewardInfo s1, StageRewardInfo s2)
    {
        return s1.stage.CompareTo(s2.stage);
    }
}

public class OnceRechargeRwdInfo : StageRewardInfo
{
    /// <summary>
    /// Adds the item the player picked, read from the message's selectItem.
    /// </summary>
    public int selectedItem;
    public void SetData(core.ORActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        stage = _data.recharge;
        selectedItem = _data.selectItem;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
}
