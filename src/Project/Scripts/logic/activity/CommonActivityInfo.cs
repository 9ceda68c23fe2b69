/*
 * Display records for activity rankings, rank rewards and returning-player daily rewards, each
 * filled from a server message by SetData or a constructor. A RankRewardInfo holds either a single
 * rank, with rankOver left at 0, or a range from rank to rankOver. Its reward list is either
 * looked up through RefReward or passed in ready-made.
 */
using UnityEngine;
using System.Collections.Generic;
using core;


public class ActivityRankInfo
{
    public long cid;
    public string name = string.Empty;
    public int score;
    public int icon;
    public int rank;
    public string guildName = string.Empty;//联盟争霸排名内，联盟军团的名字
    public int teamLevel;
    public int vipLvl;

    public void SetData(core.FGActivityRankInfo.data _t, bool ts)
    {
        cid = _t.cid;
        score = _t.score;
        name = _t.name;
        icon = _t.icon;
        rank = _t.rank;
        guildName = _t.guildName;
        teamLevel = _t.teamLv;
        vipLvl = _t.vipLv;
    }
}

public class RankRewardInfo
{
    public int rank;
    public int rankOver;//活动取区间奖励，每个rank=0,邮件才有区分
    public List<RewardStruct> rewardList = new List<RewardStruct>();

    //军团奖励中每个rank都有自己的奖励
    public void SetData(List<core.UniformItem.data> _prize, int _rank)
    {
        rewardList = RefReward.GetRewardList(_prize);
        rank = _rank;
    }

    //因为是模拟的，所以直接使用奖励物品
    public void SetData(List<RewardStruct> _rewardList, int _rank)
    {
        rewardList = _rewardList;
        rank = _rank;
    }

    /// <summary>
    /// Orders ascending by rank, for List.Sort. A rank of -1 would sort before rank 1.
    /// </summary>
    public static int SortRankReward(RankRewardInfo c1, RankRewardInfo c2)
    {
        return c1.rank.CompareTo(c2.rank);
    }

    //个人的页签中好些都是区间排名的，起始排名的=0，结束排名的不=0
    public void SetData(int _rewardID, int _begin, int _end)
    {
        // The reward items are looked up from the reward config id rather than taken from a
        // message.
        rewardList = RefReward.GetRewardList(_rewardID);
        rank = _begin;
        rankOver = _end;
    }

    //竞技场的区间排名奖励
    public void SetData(List<core.UniformItem.data> _prize, int _begin, int _end)
    {
        rewardList = RefReward.GetRewardList(_prize);
        rank = _begin;
        rankOver = _end;
    }
}

public class PlayerReturnRwdInfo
{
    public int dayIdx;//奖励的序号(序号=天数)
    public FetchStatus status = FetchStatus.Cannot;//领取状态
    public eLoginBtnType btnStatus = eLoginBtnType.eLBT_TomorrowDay;//显示按钮状态
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();//奖励物品

    public PlayerReturnRwdInfo(core.PrizeGroup.data _data)
    {
        dayIdx = _data.days;
        // The server's status number is cast straight to FetchStatus. btnStatus keeps its default
        // because the constructor never sets it.
        status = (FetchStatus)_data.status;
        rwdItemList = RefReward.GetRewardList(_data.prizeList);
    }
}
