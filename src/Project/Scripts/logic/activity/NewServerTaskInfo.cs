/*
 * A new-server task reward, filled from its server message together with its achievement config,
 * required and current completion counts, claim status and reward items.
 */
using System.Collections.Generic;
using core;


public class NewServerTaskInfo
{
    public int awardID;

    public int openDay;
    public RefAchievement achieve;//对应的成就
    public int achieveCount;//对应的成就完成最少次数，>=该数才能领取
    public int curCount;//当前成就完成次数

    public FetchStatus status = FetchStatus.Cannot;
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();

    public void SetData(core.NS7ActivityAward.data _data)
    {
        awardID = _data.awardID;
        status = (FetchStatus)_data.status;
        openDay = _data.openDay;
        achieve = RefAchievement.GetRef(_data.achieveID);
        achieveCount = _data.achieveCount;
        curCount = _data.curCount;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }

    /// <summary>
    /// Orders tasks by openDay ascending, for List.Sort.
    /// </summary>
    public static int Sort(NewServerTaskInfo c1, NewServerTaskInfo c2)
    {
        return c1.openDay.CompareTo(c2.openDay);
    }
}
