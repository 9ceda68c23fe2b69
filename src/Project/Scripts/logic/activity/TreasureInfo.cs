/*
 * Data holders for many activity screens, each filled by a SetData or a constructor from one
 * server message. Several extend ActivityInfo and reuse its id, title and begin/end fields,
 * converting server seconds to DateTime with TimeUtil. Ranked rewards are expanded from rank
 * ranges into one RankRewardInfo per rank, capped by GeneralDefine.ActivityMaxReward, and then
 * sorted by rank. Claim checks compare configured counts against ItemMgr, and a few types carry
 * their own comparers for List.Sort.
 */
using System.Collections.Generic;
using UnityEngine;
using core;


/// <summary>
/// Adds a separate reward-collection window, built from acceptBeginTime and acceptEndTime, plus the
/// reward items and claim status to the base activity fields.
/// </summary>
public class LimitGetInfo : ActivityInfo
{
    public List<RewardStruct> itemList = new List<RewardStruct>();
    public System.DateTime rewardGetBegin;
    public System.DateTime rewardGetEnd;
    public FetchStatus status;

    public void SetData(ixvetec.S_SignPrizePannel.data _data)
    {
        // The activity fields come from the nested awards object, while fetchStatus sits on the
        // message itself.
        aId = _data.awards.aid;
        title = _data.awards.title;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.awards.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.awards.endTime * 1000L);
        rewardGetBegin = TimeUtil.FromUTCByTimeZone(_data.awards.acceptBeginTime * 1000L);
        rewardGetEnd = TimeUtil.FromUTCByTimeZone(_data.awards.acceptEndTime * 1000L);
        itemList = RefReward.GetRewardList(_data.awards.awards);
        status = (FetchStatus)_data.fetchStatus;
    }
}

public class CollectGiftInfo
{
    public int aId;
    public FetchStatus status;
    public string describe;
    public List<RewardStruct> condition = new List<RewardStruct>();
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public CollectGiftInfo(core.CollectRewardInfo.data _data)
    {
        aId = _data.aid;
        describe = _data.describe;
        condition = RefReward.GetRewardList(_data.conditon);
        itemList = RefReward.GetRewardList(_data.rewards);
        status = (FetchStatus)_data.status;
    }

    /// <summary>
    /// True only when the player holds at least the required count of every condition item,
    /// according to ItemMgr.GetItemCount. An empty condition list returns true.
    /// </summary>
    public bool CheckCanFetch()
    {
        foreach (RewardStruct reward in condition)
        {
            if (ItemMgr.GetItemCount(reward.ItemType, reward.ItemID) < reward.count)
            {
                return false;
            }
        }
        return true;
    }
}

/// <summary>
/// Progress record that compares sumTimes done against needTimes required, with its reward items
/// and claim status.
/// </summary>
public class CollectAchieveInfo
{
    public int aId;
    public FetchStatus status;
    public string describe;
    public int needTimes;
    public int sumTimes;
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public CollectAchieveInfo(core.CollectAchieveInfo.data _data)
    {
        aId = _data.aid;
        describe = _data.describe;
        itemList = RefReward.GetRewardList(_data.rewards);
        needTimes = _data.needTimes;
        sumTimes = _data.sumTimes;
        status = (FetchStatus)_data.status;
    }
}

//龙神塔
public class TreasureInfo : ActivityInfo
{
    public int huntedNum;
    public int maxStage;
    public int freeNum;
    public int limitNum;
    public List<StageRewardInfo> numAwards = new List<StageRewardInfo>();
    public List<RankRewardInfo> rankAwards = new List<RankRewardInfo>();

    /// <summary>
    /// Fills the whole activity in one pass. _otherPrize becomes an extra rank entry that is
    /// appended last.
    /// </summary>
    public void SetData(core.TreasureHuntActivity.info _data, List<core.UniformItem.data> _otherPrize)
    {
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);

        //阶段奖励（任务奖励）
        numAwards.Clear();
        for (int i = 0; i < _data.numAwards.Count; i++)
        {
            StageRewardInfo info = new StageRewardInfo();
            info.SetData(_data.numAwards[i]);
            numAwards.Add(info);
        }
        // Sorted by stage so that the last entry holds the highest stage, which maxStage reads
        // below.
        numAwards.Sort(StageRewardInfo.Sort);

        //排行数据
        rankAwards.Clear();
        for (int i = 0; i < _data.rankAwards.Count; i++)
        {
            core.TreasureHuntActivity.huntRankAward _info = _data.rankAwards[i];
            // Ranges are capped at ActivityMaxReward. Example: minRank 4, maxRank 10 and a cap of
            // 5 give entries for ranks 4 and 5 only; a range that starts above the cap adds none.
            int maxRank = Mathf.Min(_info.maxRank, PluginSingleton<GeneralDefine>.Instance.ActivityMaxReward);
            for (int stage = _info.minRank; stage <= maxRank; stage++)
            {
                RankRewardInfo info = new RankRewardInfo();
                // Every rank in the range shares the same item list.
                info.SetData(_info.itemList, stage);
                rankAwards.Add(info);
            }
        }
        rankAwards.Sort(RankRewardInfo.SortRankReward);
        RankRewardInfo extraRwd = new RankRewardInfo();
        // Added after the sort with rank -1, so this extra entry stays at the end instead of
        // sorting to the front.
        extraRwd.SetData(_otherPrize, -1);
        rankAwards.Add(extraRwd);//其它奖励
        huntedNum = _data.huntedNum;
        freeNum = _data.freeNum;
        // Takes the highest stage, or 1 when there are no stage rewards.
        maxStage = numAwards.Count > 0 ? numAwards[numAwards.Count - 1].stage : 1;
        limitNum = _data.limitNum;
    }
}

//大嗨抽
public class CrystalDrawInfo:ActivityInfo
{
    public int freeDrawNum;
    public int onceCrystalConsume;
    public int tenCrystalConsume;
    public string lastWinner;
    public List<DrawItemInfo> drawItemList = new List<DrawItemInfo>();
    public List<core.CrystalDrawAwarded.data> awardedList = new List<core.CrystalDrawAwarded.data>();
    public int pond;

    /// <summary>
    /// Copies the lottery state. Each grid item's slot number is its position in gridAwardList.
    /// </summary>
    public void SetData(core.CrystalDrawLottery.data _data)
    {
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
        pond = _data.pond;
        freeDrawNum = _data.freeDrawNum;
        onceCrystalConsume = _data.onceCrystalConsume;
        tenCrystalConsume = _data.tenCrystalConsume;
        lastWinner = _data.lastPrizeWinner;
        drawItemList.Clear();
        for (int i = 0; i < _data.gridAwardList.Count; i++)
        {
            DrawItemInfo info = new DrawItemInfo();
            info.SetData(_data.gridAwardList[i], i);
            drawItemList.Add(info);
        }
        // Keeps the message's own list object, so later changes to that list show up here.
        awardedList = _data.awardedList;
    }

    /// <summary>
    /// Returns the grid of the first slot whose reward UniformID equals 15, or -1 when no slot has
    /// it.
    /// </summary>
    public int GetFullPondGrid()
    {
        for(int i=0; i<drawItemList.Count; i++)
        {
            if(drawItemList[i].reward.UniformID == 15)
            {
                return drawItemList[i].grid;
            }
        }
        return -1;
    }
}

//会员礼包
public class VipGiftInfo
{
    public int rewardID;
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();
    public int price;
    public int rebatePrice;

    public void SetData(core.VipActivityAward.data _data)
    {
        rewardID = _data.awardID;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
        price = _data.price;
        rebatePrice = _data.rebatePrice;
    }

    /// <summary>
    /// Sorts by rewardID descending. It never returns 0, so equal ids compare as 1.
    /// </summary>
    public static int SortByLevel(VipGiftInfo infoA, VipGiftInfo infoB)
    {
        if (infoA.rewardID > infoB.rewardID)
            return -1;
        else
            return 1;
    }
}

public class SignRwdInfo
{
    public int cardId;
    public int month;
    public List<RewardStruct> itemList = new List<RewardStruct>();

    /// <summary>
    /// The message's aid is stored as month, and the items use GetNoStackRewardList instead of
    /// GetRewardList.
    /// </summary>
    public void SetData(core.SignInPrize.data _data)
    {
        month = _data.aid;
        itemList = RefReward.GetNoStackRewardList(_data.itemList);
        cardId = _data.cardID;
    }
}

//十万元宝拜金（天榜）
public class RankActivityInfo: ActivityInfo
{
    public int myRank;
    public int myScore;
    public List<ArenaOpponentInfo> rankList = new List<ArenaOpponentInfo>();
    public List<RankRewardInfo> rewardList = new List<RankRewardInfo>();

    /// <summary>
    /// Sets only the times, the player's own rank and the score; aId and title keep their previous
    /// values.
    /// </summary>
    public void SetData(ixvetec.S_LevelCompeteInfo.data data)
    {
        beginTime = TimeUtil.FromUTCByTimeZone(data.startTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(data.endTime * 1000L);

        myRank = data.rank;
        // The level field serves as the score for this ranking.
        myScore = data.level;

        rankList.Clear();
        for (int i = 0; i < data.rankList.Count; i++)
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.SetData(data.rankList[i]);
            rankList.Add(info);
        }

        rewardList.Clear();
        // Each prize range is expanded to one entry per rank, up to min(toRank,
        // ActivityMaxReward). The items come from the prize id of the mail config named by mailID.
        // Example: fromRank 1 and toRank 3 give three entries with the same items.
        for (int i = 0; i < data.prizeList.Count; i++)
        {
            core.RankPrizeInfo.data _data = data.prizeList[i];
            int maxStage = Mathf.Min(_data.toRank, PluginSingleton<GeneralDefine>.Instance.ActivityMaxReward);
            for (int stage = _data.fromRank; stage <= maxStage; stage++)
            {
                RankRewardInfo info = new RankRewardInfo();
                info.SetData(RefReward.GetRewardList(RefMail.GetRef(_data.mailID).PrizeID), stage);
                rewardList.Add(info);
            }
        }
        rewardList.Sort(RankRewardInfo.SortRankReward);
    }

    //战力
    public void SetData(ixvetec.S_FightPowerCompeteInfo.data data)
    {
        beginTime = TimeUtil.FromUTCByTimeZone(data.startTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(data.endTime * 1000L);
        myRank = data.rank;
        // Same flow as the level overload, except that the score is taken from the power field.
        myScore = data.power;

        rankList.Clear();
        for (int i = 0; i < data.rankList.Count; i++)
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.SetData(data.rankList[i]);
            rankList.Add(info);
        }

        rewardList.Clear();
        for (int i = 0; i < data.prizeList.Count; i++)
        {
            core.RankPrizeInfo.data _data = data.prizeList[i];
            int maxStage = Mathf.Min(_data.toRank, PluginSingleton<GeneralDefine>.Instance.ActivityMaxReward);
            for (int stage = _data.fromRank; stage <= maxStage; stage++)
            {
                RankRewardInfo info = new RankRewardInfo();
                info.SetData(RefReward.GetRewardList(RefMail.GetRef(_data.mailID).PrizeID), stage);
                rewardList.Add(info);
            }
        }
        rewardList.Sort(RankRewardInfo.SortRankReward);
    }
}

//开服7天
public class OpenServer7DayInfo : ActivityInfo
{
    public int day;

    /// <summary>
    /// Stores the activity window and the current day number from the message; aId and title are
    /// not set here.
    /// </summary>
    public void SetData(ixvetec.S_OpenServer7DaysInfo.data _data)
    {
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
        day = _data.day;
    }
}

//半价商店
public class RebateStoreInfo : ActivityInfo
{
    public System.DateTime beginRebate;
    public System.DateTime endRebate;
    public StoreType storeType;
    public List<int> goodTypes = new List<int>();
    public int discount;
    public core.RSActivityInfo.data data;
    public void SetData(core.RSActivityInfo.data _data)
    {
        // Keeps the raw message as well as the parsed fields. The rebate window is separate from
        // the activity window.
        data = _data;
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
        beginRebate = TimeUtil.FromUTCByTimeZone(_data.beginRebate * 1000L);
        endRebate = TimeUtil.FromUTCByTimeZone(_data.endRebate * 1000L);
        storeType = (StoreType)_data.store;
        discount = _data.discount;
        goodTypes.Clear();
        // goodTypes is cleared before copying, so repeated SetData calls replace the list rather
        // than grow it.
        goodTypes.AddRange(_data.goodTypes);
    }

    public bool IsDiscountTime
    {
        get
        {
            // Uses the server clock rather than the device clock. Both ends are inclusive, so the
            // exact endRebate instant still counts as discount time.
            System.DateTime now = PluginSingleton<VersionMgr>.Instance.serverNow;
            return now >= beginRebate && now <= endRebate;
        }
    }
}

//组营购买活动
public class LimitGroupInfo : ActivityInfo
{
    public List<GiftPackageItem> giftPackageItemList = new List<GiftPackageItem>();
    /// <summary>
    /// Only the end time comes from the argument. The title is a localized string rather than a
    /// message field.
    /// </summary>
    public void SetData(long _endTime, List<core.GroupBuyingActivity.data> _data)
    {
        endTime = TimeUtil.FromUTCByTimeZone(_endTime * 1000L);
        title = GameMessage.GetLang("ActName_eAT_GroupBuyingActivity");
        giftPackageItemList.Clear();
        for (int i = 0; i < _data.Count; i++)
        {
            GiftPackageItem item = new GiftPackageItem();
            item.SetData(_data[i]);
            if (!giftPackageItemList.Contains(item))
            {
                giftPackageItemList.Add(item);
            }
        }
    }
}

public class GiftPackageItem
{
    public int gid = 1;
    public string icon = "Hero_10114";
    public string name = "2";
    public List<RewardStruct> rewardList = new List<RewardStruct>();
    public List<BonusItem> bonusList = new List<BonusItem>();
    public int price = 4;
    public int sold = 5;
    public int max = 7;
    public int purchase = 6;
    public void SetData(core.GroupBuyingActivity.data _data)
    {
        gid = _data.gid;
        name = _data.name;
        price = _data.price;
        sold = _data.sold;
        max = _data.max;
        purchase = _data.purchase;
        icon = _data.icon;
        // Goods and bonus entries are appended to the existing lists without clearing them, so a
        // second SetData call on the same instance adds them again.
        for (int i = 0; i < _data.goods.Count;i++)
        {
            RefUniformItem r = RefUniformItem.GetRef(_data.goods[i].itemID);
            RewardStruct goods = new RewardStruct(r, _data.goods[i].count);
            rewardList.Add(goods);
        }
        for (int i = 0; i < _data.bonus.Count;i++)
        {
            BonusItem item = new BonusItem();
            item.SetData(_data.bonus[i]);
            bonusList.Add(item);
        }
    }
}

public class BonusItem
{
    public int count = 1;
    public List<RewardStruct> bonuslist = new List<RewardStruct>();
    public int hasGot = 3;
    public bool canGet = false;
    /// <summary>
    /// Copies the bonus threshold count and hasGot, then appends one RewardStruct per bonus good.
    /// canGet is not set here.
    /// </summary>
    public void SetData(core.GroupBuyingBonus.data _bonus)
    {
        count = _bonus.count;
        hasGot = _bonus.hasGot;
        for (int i = 0; i < _bonus.bonusGoods.Count;i++)
        {
            RefUniformItem r = RefUniformItem.GetRef(_bonus.bonusGoods[i].itemID);
            RewardStruct goods = new RewardStruct(r, _bonus.bonusGoods[i].count);
            bonuslist.Add(goods);
        }
    }
}

//联盟礼包
public class GuildReward : StageRewardInfo
{
    public int price;
    public int vip;
    public string name;
    public List<RewardStruct> shareRewards = new List<RewardStruct>();
    public void SetData(core.GuildRewardActivityAward.data _data)
    {
        // awardID doubles as stage, so StageRewardInfo.Sort orders guild gifts by award id.
        rewardID = stage = _data.awardID;
        rwdItemList = RefReward.GetRewardList(_data.awardList);
        status = (FetchStatus)_data.status;
        price = _data.price;
        vip = _data.vip;
        name = _data.name;
        // shareRewards comes from guildAwardList and is kept apart from rwdItemList.
        shareRewards = RefReward.GetRewardList(_data.guildAwardList);
    }
}

/// <summary>
/// Plain copy of a configured reward offer: id, price, time, name, icon id, description and items.
/// </summary>
public class ConfRewardInfo
{
    public int rewardId;
    public int price;
    public int time;
    public string rewardName;
    public string iconId;
    public string rewardDesc;
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public void SetData(core.ConfRewardInfo.data _data)
    {
        rewardId = _data.rewardID;
        price = _data.price;
        time = _data.time;
        rewardName = _data.rewardName;
        iconId = _data.iconID;
        rewardDesc = _data.rewardDescribe;
        itemList = RefReward.GetRewardList(_data.itemList);
    }
}

public class DailyRechargeInfo
{
    public long begin;
    public long end;
    public System.DateTime dtBegin;
    public System.DateTime dtEnd;
    public int openDay;
    public core.DRActivityInfo.data data;

    /// <summary>
    /// Keeps both the raw millisecond times (seconds times 1000) and their converted DateTimes,
    /// plus the message itself.
    /// </summary>
    public void SetData(core.DRActivityInfo.data _info)
    {
        data = _info;
        begin = _info.beginTime * 1000L;
        end = _info.endTime * 1000L;
        openDay = _info.openDay;
        dtBegin = TimeUtil.FromUTCByTimeZone(begin);
        dtEnd = TimeUtil.FromUTCByTimeZone(end);
    }
}

public class SuperSpecialDrawInfo
{
    public System.DateTime beginTime;
    public System.DateTime endTime;
    public int cardID;
    public string title;
    public int probability;

    /// <summary>
    /// probability is copied from the message's luckyWeight without any scaling.
    /// </summary>
    public void SetData(core.KrTimeLimitInfo.data _data)
    {
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
        cardID = _data.showCardId;
        title = _data.title;
        probability = _data.luckyWeight;
    }
}

//每日充值奖励
public class DailyRechargeReward
{
    public int day;
    public int recharge;
    public FetchStatus status;
    public List<RewardStruct> itemList = new List<RewardStruct>();

    public void SetData(core.DailyRechargeAward.data _data)
    {
        day = _data.openDay;
        recharge = _data.recharge;
        itemList = RefReward.GetRewardList(_data.itemList);
        status = (FetchStatus)_data.status;
    }

    /// <summary>
    /// Orders ascending by recharge amount, so lower thresholds come first.
    /// </summary>
    public static int Sort(DailyRechargeReward a, DailyRechargeReward b)
    {
        return a.recharge.CompareTo(b.recharge);
    }
}

//梦幻礼包
public class DreamGiftInfo : System.IComparable<DreamGiftInfo>
{
    public RechargeInfo rechargeData;
    public int aId;
    public core.DGActivityInfo.GiftLabel giftLable;
    public core.DGActivityInfo.GiftType giftType;
    public System.DateTime onSaleTime;
    public System.DateTime offSaleTime;
    public System.DateTime serverTime;
    public bool isRecommentd;
    public int remainTime;
    public int onSaleRemain;
    public int offSaleRemain;
    /// <summary>
    /// Parses one gift. _serverTime is the server's current time in seconds, used both for the
    /// RechargeInfo and for the countdowns below.
    /// </summary>
    public void SetData(core.DGActivityInfo.data _data, int _serverTime)
    {
        aId = _data.aid;
        remainTime = _data.remainTime;

        rechargeData = new RechargeInfo();
        rechargeData.SetData(_data.giftInfo, _serverTime);
        giftLable = _data.giftLabel;
        giftType = _data.giftType;
        // All three times use TimeUtil.FromUTC rather than FromUTCByTimeZone, so the differences
        // computed below stay consistent with each other.
        onSaleTime = TimeUtil.FromUTC(_data.putawayTime * 1000L);
        offSaleTime = TimeUtil.FromUTC(_data.soldOutTime * 1000L);
        serverTime = TimeUtil.FromUTC(_serverTime * 1000L);

        isRecommentd = _data.isRecommend;

        // Seconds until the gift goes on sale and until it goes off sale; a negative value means
        // that moment has passed.
        onSaleRemain = (int)(onSaleTime - serverTime).TotalSeconds;
        offSaleRemain = (int)(offSaleTime - serverTime).TotalSeconds;
        // remainTime picks the next upcoming moment, replacing the value read from the message in
        // every branch. Example: with server time 1000, on-sale 1300 and off-sale 1900, it gives
        // 300. Already on sale at 800 with off-sale 1900 gives 900, and both moments past gives 0.
        if (onSaleRemain >= 0)
        {
            if (offSaleRemain < 0)
            {
                remainTime = onSaleRemain;
            }
            else
            {
                remainTime = Mathf.Min(onSaleRemain, offSaleRemain);
            }
        }
        else if (offSaleRemain >= 0)
        {
            remainTime = offSaleRemain;
        }
        else
        {
            remainTime = 0;
        }
    }

    public int CompareTo(DreamGiftInfo other)
    {
        // Reverses the usual order, so a sorted list puts the latest onSaleTime first.
        return other.onSaleTime.CompareTo(onSaleTime);
    }
}
