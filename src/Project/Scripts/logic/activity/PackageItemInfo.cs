/*
 * Models two item-exchange activities. FCStatusInfo turns a festival collect entry into condition
 * items and rewards. ExchangeInfo keys its ExchangeReward entries by exchange id and tracks a
 * group-wide received count and limit. GetCanExchangeNum combines the group's remaining times with
 * each entry's two condition checks, which compare the required counts against
 * ItemMgr.GetConsumeCount.
 */
using System.Collections.Generic;
using core;

public class FCStatusInfo
{
    public int collectId;
    public List<RewardStruct> condition = new List<RewardStruct>();
    public List<RewardStruct> itemList = new List<RewardStruct>();
    public int remainTimes;

    public FCStatusInfo(core.FestivalCollectStatus.data _data)
    {
        collectId = _data.refid;
        condition.Clear();
        // Condition ids with no config are skipped silently. Ids that resolve to a non-Item prize
        // type are logged and skipped as well.
        for (int i = 0; i < _data.conditon.Count; i++)
        {
            RefUniformItem refItem = RefUniformItem.GetRef(_data.conditon[i]);
            if (refItem == null)
            {
                continue;
            }
            if(refItem.ItemType != PrizeType.Item)
            {
                UnityEngine.Debug.LogError("新春兑换,收集物品类型配置错误,PrizeType:  " + refItem.ItemType);
                continue;
            }
            RewardStruct reward = new RewardStruct(refItem, 1);//兑换的物品有个数选项
            condition.Add(reward);
        }
        itemList = RefReward.GetRewardList(_data.rewards);
        remainTimes = _data.remainTimes;
    }
}

public class ExchangeInfo
{
    public int groupId;
    public int recieved;
    public int recieveLimit;
    public Dictionary<int, ExchangeReward> exchangedRewardList = new Dictionary<int, ExchangeReward>();

    public int RemainTimes
    {
        get
        {
            // Example: a limit of 5 with 2 received gives 3. With 7 received the result would be
            // -2, which is logged and clamped to 0.
            int remain = recieveLimit - recieved;
            if (remain < 0)
            {
                UnityEngine.Debug.LogError("服务器下发数据有错！recieveLimit: " + recieveLimit + "\trecieved: " + recieved);
                remain = 0;
            }
            return remain;
        }
    }

    public string Name
    {
        get
        {
            // Localized by key: for example, groupId 3 looks up ExchangeAct_Category_3.
            return GameMessage.GetLang(string.Format("ExchangeAct_Category_{0}", groupId));
        }
    }

    public void SetData(core.ExchangeRewardInfo.data _data)
    {
        groupId = _data.refid;
        recieved = _data.recieved;
        recieveLimit = _data.recieveLimit;
        exchangedRewardList.Clear();
        for (int i = 0; i < _data.exchangeRewards.Count; i++)
        {
            ExchangeReward reward = new ExchangeReward(_data.exchangeRewards[i]);
            // Dictionary.Add throws if two entries share an exchangeId, so ids must be unique
            // within a group.
            exchangedRewardList.Add(reward.exchangeId, reward);
        }
    }

    public List<RewardStruct> GetRewardItemList(int _exchangeId)
    {
        // Returns a new list holding the entry's items, or an empty list for an unknown id.
        List<RewardStruct> list = new List<RewardStruct>();
        ExchangeReward reward = null;
        exchangedRewardList.TryGetValue(_exchangeId, out reward);
        if (reward != null)
        {
            list.AddRange(reward.itemList);
        }
        return list;
    }

    public int GetCanExchangeNum()
    {
        int num = 0;
        // When the group has no exchanges left, nothing is counted, even if the player's items
        // would satisfy the conditions.
        if (RemainTimes <= 0)
        {
            return num;
        }
        foreach (ExchangeReward reward in exchangedRewardList.Values)
        {
            if (reward.CheckConditionFirst() && reward.CheckConditionSecond())
            {
                num++;
            }
        }
        return num;
    }

    public static int Sort(ExchangeInfo x, ExchangeInfo y)
    {
        return x.groupId.CompareTo(y.groupId);
    }
}

public class ExchangeReward
{
    public int exchangeId;
    public List<RewardStruct> condition = new List<RewardStruct>();
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public ExchangeReward(core.ExchangeReward.data _data)
    {
        exchangeId = _data.exchangeId;
        condition = RefReward.GetRewardList(_data.conditon);
        itemList = RefReward.GetRewardList(_data.rewards);
    }

    public bool CheckConditionFirst()
    {
        int count = condition.Count;
        // Checks every condition except the last. With [A, B, C] only A and B are compared; with
        // one or zero conditions the loop does not run.
        for (int i = 0; i < count - 1; i++)
        {
            RewardStruct reward = condition[i];
            if (ItemMgr.GetConsumeCount(reward.ItemType, reward.ItemID, 0) < reward.count)
            {
                return false;
            }
        }
        return true;
    }

    public bool CheckConditionSecond()
    {
        int count = condition.Count;
        // The last condition is checked on its own only when there are at least two; otherwise
        // this passes.
        if (count < 2)
        {
            return true;
        }
        RewardStruct reward = condition[count - 1];
        if (ItemMgr.GetConsumeCount(reward.ItemType, reward.ItemID, 0) < reward.count)
        {
            return false;
        }
        return true;
    }

    public static int Sort(ExchangeReward x, ExchangeReward y)
    {
        return x.exchangeId.CompareTo(y.exchangeId);
    }

    public RewardStruct GetSecondCondition()
    {
        // Returns the last condition. The list must not be empty, or the index is -1 and the call
        // throws.
        return condition[condition.Count - 1];
    }
}
