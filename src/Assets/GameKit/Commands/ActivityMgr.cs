/*
 * Keeps the client-side state for many timed events and reward programs, and connects server
 * replies to the rest of the UI. Init binds one handler to each pair of server message numbers and
 * also hooks a per-frame callback, a per-second callback and several window messages; Clear
 * removes that same set, so any pair added to one list must be added to the other. Each handler
 * decodes its packet into the fields below, and the Send_ methods send requests through
 * Session.session, so a field changes only when the server reply arrives. Red-dot state is shared
 * through activityRecord, a set of eActivityType ids kept by AddActivityRecord and
 * DelActivityRecord, which broadcast UpdateActivityCount. Init has to run before packets arrive,
 * because it also builds the level-reward table from config.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;
using ixvetec;
using core;
using core.ProtoEnum;

/// <summary>
/// Several members read fields through PluginSingleton&lt;ActivityMgr&gt;.Instance instead of this,
/// so they act on whichever instance the singleton holds.
/// </summary>
public class ActivityMgr : PluginSingleton<ActivityMgr>
{
  /// <summary>
  /// Used as a set of eActivityType ids stored as ints; a present id means that activity should
  /// show a red tag. AddActivityRecord refuses duplicates and Init empties the set.
  /// </summary>
  public List<int> activityRecord = new List<int>();
  /// <summary>
  /// Caps how many guild reward entries S0ce0_GuildRewardPanelInfo keeps from one panel packet;
  /// entries after the fifth are dropped before sorting.
  /// </summary>
  public const int MaxGiftCount = 5;
  /// <summary>
  /// Raised only from the HasFreeTry setter, with the time-limited draw type and whether a free try
  /// is now available; it is null while nothing listens, so callers check it first.
  /// </summary>
  public static Action<ActivityType, bool> onActivityRedTagEvent;
  /// <summary>
  /// Raised by OnUpdateActivityIcon for ClientVersionUpdate, with true for every icon state except
  /// HIDE.
  /// </summary>
  public static Action<bool> onVUActivityIconEvent;

  /// <summary>
  /// Holds the last IconShowType reported for each activity, written by OnUpdateActivityIcon and
  /// OnRefreshRewardIcon; GetIconShowType reads a missing key as HIDE.
  /// </summary>
  Dictionary<ActivityType, IconShowType> iconShowTypeDict = new Dictionary<ActivityType, IconShowType>();

  /// <summary>
  /// Lets OnLoadSignInList add the daily-sign red tag only on the first load after start-up, or
  /// after a successful OnSignIn resets it.
  /// </summary>
  public bool alreadyQuerySignInRecord = false;
  /// <summary>
  /// Sign-in fields, refreshed by OnLoadSignInList and OnSignIn; the server sends the flags as
  /// ints, and any non-zero value becomes true.
  /// </summary>
  public int signInCount = 0;
  public bool signedToday = false;
  public bool isVipRewardPickedUp = false;
  public bool hasGetSignInCard = false;
  /// <summary>
  /// Holds one record per sacrifice performed, so its count is the number of gold purchases already
  /// used today as the server reports it.
  /// </summary>
  public List<core.SacrificeInfo.data> sacrificeRecordList = new List<core.SacrificeInfo.data>();
  /// <summary>
  /// Derived from the record list, so it is correct only after OnLoadSacrificeList has filled it.
  /// </summary>
  public int BuyGoldTimes { get { return sacrificeRecordList.Count;}}
  /// <summary>
  /// Remaining purchases: the VIP cap minus BuyGoldTimes, floored at 0. Example: a cap of 10 with 4
  /// records gives 6, while 4 records against a cap of 3 gives 0 instead of -1.
  /// </summary>
  public int SurplusBuyGoldTimes
  {get
    { 
        RefVIP vipLevel = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
        // A null VIP level also yields 0, so callers never see a negative count.
        if (null == vipLevel || vipLevel.MaxSacrificeCount < BuyGoldTimes)
        {
            return 0;
        }
        else
        {
            return vipLevel.MaxSacrificeCount - BuyGoldTimes;
        }
    }
  }

  /// <summary>
  /// Filled from the sign-in list packet, one entry per item; GetSignRwdInfo searches it by month.
  /// </summary>
  public List<SignRwdInfo> signRewards = new List<SignRwdInfo>();
  /// <summary>
  /// Linear search that returns the first entry for the month, or null when the list is empty or
  /// has no entry for that month.
  /// </summary>
  public SignRwdInfo GetSignRwdInfo(int _month)
  {
    for(int i = 0; i < signRewards.Count; i++)
    {
      if(signRewards[i].month == _month)
        return signRewards[i];
    }
    return null;
  }

  /// <summary>
  /// Keyed by team level. Init fills it from config with every status set to Cannot, and the
  /// level-gift handlers only update statuses of levels that are already present.
  /// </summary>
  public Dictionary<int, StageRewardInfo> levelRewardList = new Dictionary<int, StageRewardInfo>();
  /// <summary>
  /// Replaced as whole objects by the sprint-level handlers and not merged, so a UI holding the old
  /// reference will not see later updates.
  /// </summary>
  public core.QLUActivityInfo.data sprintLvInfo = new core.QLUActivityInfo.data();
  public core.QLUActivityAward.data sprintLvReward = new core.QLUActivityAward.data();
  /// <summary>
  /// Own rank from the last rank-list reply; it stays 0 until that reply arrives.
  /// </summary>
  public int playerSprintLvCurRank;
  public List<core.QLUActivityRank.data> sprintLvRankList = new List<core.QLUActivityRank.data>();
  /// <summary>
  /// Investment plan panel data; only isBuyFund and fetchedTotal are changed after the panel packet
  /// arrives.
  /// </summary>
  public core.IPActivityInfo.data investmentInfo = new core.IPActivityInfo.data();
  /// <summary>
  /// Rebuilt on each investment panel packet; single entries are patched by
  /// S0c18_UpdateInvestmentAward, matched on rewardID.
  /// </summary>
  public List<StageRewardInfo> investmentRwdList = new List<StageRewardInfo>();

  /// <summary>
  /// Filled field by field by OnQueryConsumeActivity, while consumeValues comes separately from
  /// OnNotifyConsumeValue; both feed GetConsuemeCanGetRwdNum.
  /// </summary>
  public ConsumeRewardInfo consumeRwdInfo = new ConsumeRewardInfo();
  /// <summary>
  /// Consumption reward tiers; whether a tier can be claimed is worked out against
  /// consumeRwdInfo.consumeValues.
  /// </summary>
  public List<core.ConsumeActivityInfo.data> consumeActivityList = new List<core.ConsumeActivityInfo.data>();

  /// <summary>
  /// Once-recharge panel data; the recharge amount is patched separately by
  /// S0c2b_UpdateOncemRechargeNum.
  /// </summary>
  public core.ORActivityInfo.data onceRechargeInfo = new core.ORActivityInfo.data();
  public List<OnceRechargeRwdInfo> onceRechargeRwdList = new List<OnceRechargeRwdInfo>();

  /// <summary>
  /// Accumulated-recharge panel data and its tiers, rebuilt on each panel packet.
  /// </summary>
  public core.ARActivityInfo.data accumRechargeInfo = new core.ARActivityInfo.data();
  public List<StageRewardInfo> accumRechargeRwdList = new List<StageRewardInfo>();

  /// <summary>
  /// Separate accumulated-recharge data for the card-reward activity; it shares its packet type
  /// with accumRechargeInfo but comes from its own handlers.
  /// </summary>
  public core.ARActivityInfo.data arGetCardInfo = new core.ARActivityInfo.data();
  public StageRewardInfo arGetCardRwdInfo = new StageRewardInfo();

  /// <summary>
  /// The remaining fields each hold the latest panel reply for one activity and are overwritten as
  /// whole values when the reply arrives.
  /// </summary>
  public RebateStoreInfo rebateStoreInfo = new RebateStoreInfo();
  public core.CUActivityInfo.data versionUpdateActInfo = new core.CUActivityInfo.data();
  public StageRewardInfo versionUpdateRwdInfo = new StageRewardInfo();
  /// <summary>
  /// Keyed by dayIdx; S1082_ReturnPlayerActivityAcceptPrize looks entries up with the refid from
  /// the reply.
  /// </summary>
  public Dictionary<int, PlayerReturnRwdInfo> playerReturnRwdInfoList = new Dictionary<int, PlayerReturnRwdInfo>();
  /// <summary>
  /// Display name taken from config when the PlayerReturn icon update arrives; it stays empty until
  /// then.
  /// </summary>
  public string playerReturnName = string.Empty;
  public core.DCActivityInfo.data doubleChallengeData = new core.DCActivityInfo.data();
  /// <summary>
  /// Set from icon updates: true whenever the DoubleChallenge icon is in any state other than HIDE.
  /// </summary>
  public bool isDoubleChallenge = false;
  /// <summary>
  /// False until a DoubleDrop icon state has been received, because GetIconShowType reads a missing
  /// entry as HIDE.
  /// </summary>
  public bool DoubleDropOpen
  {
      get {
          IconShowType type = GetIconShowType(ActivityType.DoubleDrop);
          return type == IconShowType.HIDE ? false : true;
      }
  }
  public core.DDActivityInfo.data doubleDropData = new core.DDActivityInfo.data();
  /// <summary>
  /// Server-clock time of the next free time-limited draw. Before the first OnGetTimeDivinationInfo
  /// it holds the local time at start-up, so the per-frame check soon reports a free try.
  /// </summary>
  public DateTime nextFreeTryTime = DateTime.Now;


  /// <summary>
  /// 1 when a free time-limited draw is available, otherwise 0; it reads 0 while timeDivineInfo is
  /// null.
  /// </summary>
  public int HasFreeTry
  {
    get
    {
        if (timeDivineInfo == null)
        {
            return 0;
        }
        else
        {
            return timeDivineInfo.hasFreeTry;
        }
    }
    set
    {
        // Acts only on a real change, so RefreshLeftTimeOfFreeTry can write the same value every
        // frame without resending UpdateActivityCount or raising the event each frame.
        if (timeDivineInfo != null
            && timeDivineInfo.hasFreeTry != value)
        {
            timeDivineInfo.hasFreeTry = value;

            // TimeLimitDrawCard maps to eAT_TimeDivination, so the free-try red tag shares that id
            // with the rest of the time divination feature.
            eActivityType activityType = FromActivityType2(ActivityType.TimeLimitDrawCard);
            if (timeDivineInfo.hasFreeTry == 1)
            {
                AddActivityRecord((int)activityType);
            }
            else
            {
                DelActivityRecord((int)activityType);
            }

            if (onActivityRedTagEvent != null)
            {
                onActivityRedTagEvent(ActivityType.TimeLimitDrawCard, timeDivineInfo.hasFreeTry == 1);
            }
        }
    }
}

  /// <summary>
  /// Replaced on each OnGetTimeDivinationInfo; its rankShow limits which entries
  /// OnGetDivinationRankList keeps.
  /// </summary>
  public core.TDCActivityInfo.data timeDivineInfo = new core.TDCActivityInfo.data();
  /// <summary>
  /// Rank rows and rewards for time divination; divineRewards holds one entry per rank, plus a
  /// basic award with rank -1 at the end.
  /// </summary>
  public List<ArenaOpponentInfo> divineRankList = new List<ArenaOpponentInfo>();
  public List<RankRewardInfo> divineRewards = new List<RankRewardInfo>();
  public int divineRank = 0;
  public int divineScore = 0;

  public core.RLActivityInfo.data rechargeDrawInfo = new core.RLActivityInfo.data();
  public List<DrawItemInfo> rechargeDrawList = new List<DrawItemInfo>();

  public core.CLActivityInfo.data consumeDrawInfo = new core.CLActivityInfo.data();
  public List<DrawItemInfo> consumeDrawList = new List<DrawItemInfo>();

    public core.NS7ActivityInfo.data serverSevenDayInfo = new core.NS7ActivityInfo.data();
    public List<NewServerTaskInfo> serverSevenDayTask = new List<NewServerTaskInfo>();

  /// <summary>
  /// Flame gold data: the panel info, the ranked list with its rewards, and a separate damage
  /// ranking with its own rewards.
  /// </summary>
  public core.FGActivityInfo.data flameGoldInfo = new core.FGActivityInfo.data();
  public List<ArenaOpponentInfo> flameGoldRankList = new List<ArenaOpponentInfo>();
  public List<RankRewardInfo> flameGoldRewards = new List<RankRewardInfo>();
  public int flameGoldRank = 0;
  public int flameGoldScore = 0;

  public List<ActivityRankInfo> flameGoldDpsRankList = new List<ActivityRankInfo>();
  public List<RankRewardInfo> FlameGoldDpsRewards = new List<RankRewardInfo>();
  public int flameGoldDpsRank = 0;
  public int flameGoldDpsScore = 0;

  /// <summary>
  /// Rebuilt by OnGetFlameReward, one SpecialRewardInfo per award in the packet.
  /// </summary>
  public List<SpecialRewardInfo> flameRewardList = new List<SpecialRewardInfo>();

  /// <summary>
  /// Holds the login-prize entry with id 1, while loginPrizes holds the entry for any other id.
  /// </summary>
  public core.LoginPrizeInfo.data sevenLoginData = new core.LoginPrizeInfo.data();
  public core.LoginPrizeInfo.data loginPrizes = new core.LoginPrizeInfo.data();

  /// <summary>
  /// Festival collection panel info and per-collection status, filled by the S104x handlers.
  /// </summary>
  public core.FestivalCollectPannelInfo.data fcPannelInfo = new core.FestivalCollectPannelInfo.data();
  public List<FCStatusInfo> fcStatusInfoList = new List<FCStatusInfo>();

  public core.ExchangePannelInfo.data exchangeActivityInfo = new core.ExchangePannelInfo.data();
  /// <summary>
  /// Keyed by groupId; S0c81_ExchangeAward and S0c84_UpdateExchangeRewardInfo look it up with the
  /// refid sent by the server.
  /// </summary>
  public Dictionary<int, ExchangeInfo> exchangeInfoTable = new Dictionary<int, ExchangeInfo>();
  /// <summary>
  /// Seconds until the exchange refresh, counted down by ReviveTimer and never below 0.
  /// </summary>
  public int exchangeRefreshRemain = 0;
  /// <summary>
  /// Display name from config, set when the Exchange icon update arrives.
  /// </summary>
  public string exchangeActName = string.Empty;

  public LimitGetInfo limitGetInfo = new LimitGetInfo();
  public core.VipActivityInfo.data vaInfo = new core.VipActivityInfo.data();
  /// <summary>
  /// Welfare and honor gifts keyed by awardID; GetWelfareGift and GetHonorGift derive that key from
  /// the VIP level.
  /// </summary>
  public Dictionary<int, VipGiftInfo> welfareAwards = new Dictionary<int, VipGiftInfo>();
  public Dictionary<int, VipGiftInfo> honorAwards = new Dictionary<int, VipGiftInfo>();
    public core.YYBDCActivityInfo.data divinationRebate = new core.YYBDCActivityInfo.data();

  public core.CollectPannelInfo.data collectPanelInfo = new core.CollectPannelInfo.data();
  public List<CollectGiftInfo> collectGiftInfo = new List<CollectGiftInfo>();
  /// <summary>
  /// One card manual entry for each card reward found in the collection award conditions, rebuilt
  /// with collectGiftInfo.
  /// </summary>
  public List<CardManualData> cardManual = new List<CardManualData>();
  public List<CollectAchieveInfo> collectAchieveInfo = new List<CollectAchieveInfo>();

  /// <summary>
  /// Treasure hunt panel data; huntedNum and freeNum are patched by each successful submit.
  /// </summary>
  public TreasureInfo treasurePanelInfo = new TreasureInfo();
  public List<ArenaOpponentInfo> treasureRankList = new List<ArenaOpponentInfo>();
  public int myTreasureRank;

  public CrystalDrawInfo crystalDrawInfo = new CrystalDrawInfo();

  /// <summary>
  /// Group buying data; limitGroupBuyRewardList and limitGroupBuyBonus are read by the purchase and
  /// bonus handlers and are not filled by the panel packet.
  /// </summary>
  public LimitGroupInfo limitGroupBuyInfo = new LimitGroupInfo();
  public bool isOpenLimitGroupBuy = false;
  public BonusItem limitGroupBuyBonus = new BonusItem();
  public List<RewardStruct> limitGroupBuyRewardList = new List<RewardStruct>();

  /// <summary>
  /// Level and power competition data, each overwritten by its own info packet.
  /// </summary>
  public RankActivityInfo levelRankInfo = new RankActivityInfo();
  public RankActivityInfo powerRankInfo = new RankActivityInfo();

  public OpenServer7DayInfo sevenDayInfo = new OpenServer7DayInfo();

  /// <summary>
  /// Fate draw state; -1 means no fate draw info has arrived yet.
  /// </summary>
  public long currDrawCardSid = -1;
  public int remainDrawNum = 0;
  public int drawNum = 0;
  /// <summary>
  /// Built from the same packet list as fateUniformItems; fateAwards holds the unstacked rewards
  /// and fateUniformItems the raw items.
  /// </summary>
  public List<RewardStruct> fateAwards = new List<RewardStruct>();
  public List<int> fateAwardStatus = new List<int>();
  public List<core.UniformItem.data> fateUniformItems = new List<core.UniformItem.data>();
  public int awardIndex = -1;             // 派发的奖励索引
  public int currentRefreshNum = 0;          // 已经刷新的次数
  public RewardStruct luckAward = new RewardStruct();  //派发的幸运奖励
  public core.UniformItem.data luckAwardUnit = new core.UniformItem.data();
  public int luckCardId = 0;                 // 派发的幸运伙伴
  /// <summary>
  /// Copy of luckCardIndex from the info packet; -1 before any info arrives.
  /// </summary>
  public int mutiPos = -1;

  public ActivityInfo guildRewardInfo = new ActivityInfo();
  public List<GuildReward> guildRewards = new List<GuildReward>();
  public string wonderfulContent = string.Empty;
  /// <summary>
  /// Keyed by rewardId and rebuilt in full by each config reward packet.
  /// </summary>
  public Dictionary<int, ConfRewardInfo> confRewardList = new Dictionary<int, ConfRewardInfo>();
  /// <summary>
  /// Agate activity panel and its award list, taken straight from the packet.
  /// </summary>
  public core.AgateActivityInfo.data agatePanel = new core.AgateActivityInfo.data();
  public List<core.AgateActivityAward.data> agateAwardList = new List<core.AgateActivityAward.data>();

    /// <summary>
    /// Equipment sale panel; a purchase sets the bought entry's status in place.
    /// </summary>
    public core.SEActivityInfo.data saltEquipInfo = new core.SEActivityInfo.data();
    public List<core.SEActivityAward.data> saltEquipReward = new List<core.SEActivityAward.data>();

  public SuperSpecialDrawInfo superSpecialDrawInfo = new SuperSpecialDrawInfo();

  public DailyRechargeInfo drInfo = new DailyRechargeInfo();
  /// <summary>
  /// Daily recharge rewards grouped by day, with one list per day value seen in the panel packet.
  /// </summary>
  public Dictionary<int, List<DailyRechargeReward>> dailyRechargeRwdsList = new Dictionary<int, List<DailyRechargeReward>>();

    /// <summary>
    /// Rich risk activity info, ranked list and rank rewards, built the same way as the flame gold
    /// ranking.
    /// </summary>
    public core.RichRisk.ActivityInfo richriskActInfo = new core.RichRisk.ActivityInfo();
  public List<ArenaOpponentInfo> richriskRankList = new List<ArenaOpponentInfo>();
  public List<RankRewardInfo> richriskRewards = new List<RankRewardInfo>();
  public int richriskRank = 0;
  public int richriskScore = 0;
    // 限时礼包
    public List<DreamGiftInfo> dreamGiftList = new List<DreamGiftInfo>();
    /// <summary>
    /// Seconds until the soonest dream gift with positive remainTime; -1 means nothing is counting.
    /// ReviveTimer decrements it and requests a fresh panel when it reaches 0.
    /// </summary>
    public int dreamGiftTime = -1;
    /// <summary>
    /// Gift ids the player has already been shown, saved to PlayerPrefs under a key per server and
    /// player and compared when new gifts arrive.
    /// </summary>
    public List<int> giftRecord = new List<int>();         // 玩家购买信息

    public delegate void GetBoxRewardCallBack(int _boxId);

    /// <summary>
    /// Nothing is set up here; handlers and tables exist only after Init.
    /// </summary>
    public ActivityMgr()
    {
    }

  /// <summary>
  /// Must run before the server starts sending activity packets; otherwise those packets have no
  /// handler and levelRewardList is empty.
  /// </summary>
  public void Init()
  {
    // Starting from an empty set means a second Init after Clear keeps no red tags from the
    // previous session.
    activityRecord.Clear();
    // Each call binds one pair of message numbers to a handler; Clear unregisters the same pairs
    // with the same delegates.
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnUpdateActivityIcon, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 112, OnLoadSignInList, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 113, OnSignIn, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 114, OnSacrifice, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 115, OnMultiSacrifice, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 116, OnLoadSacrificeList, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 117, OnRefreshPowerSource, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 118, OnPickUpPower, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 119, OnLoginPrizeInforRet, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 120, OnPickUpLoginPrizeRet, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 122, OnLoadActivityCode, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 1, OnGetLevelRewardList, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 2, OnReceiveLevelReward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 3, OnRefreshRewardIcon, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 4, OnUpdateLevelReward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 18, OnQuickenLevelUpGiftPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 19, OnFetchQuickenLevelUpGift, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 20, OnUpdateQuickenLevelUpGift, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 21, OnQuickenLevelUpRankList, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 33, OnQueryConsumeActivity, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 34, OnNotifyConsumeValue, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 35, OnRequestConsumeActivity, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 22, S0c16_InvestmentPlanPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 23, S0c17_FetchInvestmentIncome, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 24, S0c18_UpdateInvestmentAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 25, S0c19_BuyInvestmentFund, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 36, S0c24_AccumRechargePanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 37, S0c25_FetchAccumRechargeAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 38, S0c26_UpdateAccumRechargeAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 39, S0c27_UpdateAccumRechargeNum, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 64, S0c40_AccumRechargeCardPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 65, S0c41_FetchAccumRechargeCardAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 66, S0c42_UpdateAccumRechargeCardAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 67, S0c43_UpdateAccumRechargeCardNum, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 40, S0c28_OnceRechargePanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 41, S0c29_FetchOnceRechargeAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 42, S0c2a_UpdateOnceRechargeAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 43, S0c2b_UpdateOncemRechargeNum, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 44, S0c2c_RebateStorePanel, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 26, OnGetTimeDivinationInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 27, OnGetDivinationRankList, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 29, OnGetDoubleDropData, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 30, S0c1e_DoubleChallengePanel, true);


    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 48, S0c30_ClientUpdatePanle, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 49, S0c31_FetchClientUpdateAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 50, S0c32_UpdateClientUpdateAward, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 51, OnGetRechargeLotteryPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 52, OnSubmitRechargeDraw, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 53, OnUpdateRechargeLottery, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 54, OnUpdateRechargeLotteryList, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 58, OnGetConsumeLotteryPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 59, OnSubmitConsumeDraw, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 60, OnUpdateConsumeLottery, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 61, OnUpdateConsumeLotteryList, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 68, OnGetFlameGoldRankPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 69, OnGetFlameGoldRank, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 70, OnGetFlameGoldDpsRank, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 71, OnGetFlameReward, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 129, S1081_ReturnPlayerActivityInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 130, S1082_ReturnPlayerActivityAcceptPrize, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 64, S1040_FestivalCollect, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 65, S1041_FestivalCollectRequest, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 66, S1042_FestivalCollectPannel, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 83, S0c53_AcceptSignPrize, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 84, S0c54_SignPrizePannel, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 112, S0c70_FetchVipAwardPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 114, S0c72_FetchVipWelAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 115, S0c73_FetchVipHorAward, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 128, S0c80_ExchangePanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 129, S0c81_ExchangeAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 131, S0c83_ExchangeRefreshTime, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 132, S0c84_UpdateExchangeRewardInfo, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 144, S0c90_DavinationRebateInfo, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 176, S0cb0_FateDrawInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 173, S0cad_RequestFateAwardList, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 174, S0cae_FateDrawCard, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 117, S0c75_CollectRewardPanel, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 149, S0c95_TreasureHuntPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 150, S0c96_QueryTreasureHuntRank, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 151, S0c97_TreasureHuntSubmit, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 152, S0c98_FetchHuntNumAward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 154, S0c9a_UpdateHuntNumAwardStatus, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 170, S0caa_CrystalDrawLotteryInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 171, S0cab_CrystalDraw, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 172, S0cac_CrystalDrawPartInfo, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 159, S0c9f_OpenServer7DaysInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 160, S0ca0_GroupBuyingPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 161, S0ca1_GroupBuyingPurchase, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 162, S0ca2_GroupBuyingReceiveBonus, true);
    // This pair is handled by S0ca1_GroupBuyingCurrentSold, which is a different method from
    // S0ca1_GroupBuyingPurchase registered two lines above, although both names share a prefix.
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 163, S0ca1_GroupBuyingCurrentSold, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 177, S0cb1_WonderfulActivityPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 224, S0ce0_GuildRewardPanelInfo, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 226, S0ce2_BuyGuildReward, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 115, GetPowerRankData, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 99, GetLevelRankData, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 178, S0cb2_RequestConfRewardInfo, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 48, S1630_DailyRechargeAwardPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 49, S1631_FetchDRAward, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 247, S0cf7_AgateActivityPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 248, S0cf8_AgateActivityBuy, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 73, S1749_RichRiskActivityPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 74, S174a_RichRiskActivityRank, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 5, S0d05_EN_SaltEquipPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 6, S0d06_EN_SaltEquipBuy, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(20, 33, S1421_krSuperSpecialDrawInfo, true);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 251, S0cfb_DreamGiftPanel, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 252, S0cfc_DGRequestBuyCrystal, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 253, S0cfd_PopupGiftBuySuccess, true);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 254, S0cfe_UpdateDreamGiftPanel, true);

    // Rebuilds the level-reward table from config. Each team-experience row with a non-zero
    // LevelRewardID becomes an entry keyed by its level, starting as Cannot with its reward list
    // already resolved.
    levelRewardList.Clear();
    foreach (RefTeamexp teamExp in RefTeamexp.teamexp.Values)
    {
      if (teamExp.LevelRewardID == 0)
        continue;

      StageRewardInfo info = new StageRewardInfo();
      info.stage = teamExp.Level;
      info.status = FetchStatus.Cannot;
      info.rwdItemList = RefReward.GetRewardList(teamExp.LevelRewardID);
      // The indexer overwrites, so if two rows share a level the later one wins instead of
      // throwing.
      levelRewardList[(int)teamExp.Level] = info;

    }

    // Runs RefreshLeftTimeOfFreeTry every frame, so HasFreeTry follows nextFreeTryTime without the
    // server pushing anything.
    EventDelegate.Add(CoDelegator.Instance.onUpdate, RefreshLeftTimeOfFreeTry);

    // Inventory and card-count changes can change what is claimable, so they trigger red-tag
    // checks.
    WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    WinMsg.RegisterMsg(WinMsgType.CardListCountChanged, OnCardListCountChanged);
    // Once-per-second tick that drives the exchange and dream gift countdowns.
    OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, ReviveTimer);
    WinMsg.RegisterMsg(WinMsgType.ReachLevel, OnReachLevel);
    // The dream gift record is loaded once player info is known, because its storage key is built
    // from the server and player ids.
    WinMsg.RegisterMsg(WinMsgType.OnGetPlayerInfo, LoadLocalSaveData);
  }

  /// <summary>
  /// Undoes Init's registrations one for one; stored activity state and red tags are left as they
  /// are.
  /// </summary>
  public void Clear()
  {
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnUpdateActivityIcon);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 112, OnLoadSignInList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 113, OnSignIn);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 114, OnSacrifice);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 115, OnMultiSacrifice);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 116, OnLoadSacrificeList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 117, OnRefreshPowerSource);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 118, OnPickUpPower);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 122, OnLoadActivityCode);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 119, OnLoginPrizeInforRet);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 120, OnPickUpLoginPrizeRet);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 1, OnGetLevelRewardList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 2, OnReceiveLevelReward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 3, OnRefreshRewardIcon);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 4, OnUpdateLevelReward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 18, OnQuickenLevelUpGiftPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 19, OnFetchQuickenLevelUpGift);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 20, OnUpdateQuickenLevelUpGift);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 21, OnQuickenLevelUpRankList);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 33, OnQueryConsumeActivity);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 34, OnNotifyConsumeValue);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 35, OnRequestConsumeActivity);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 22, S0c16_InvestmentPlanPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 23, S0c17_FetchInvestmentIncome);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 24, S0c18_UpdateInvestmentAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 25, S0c19_BuyInvestmentFund);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 36, S0c24_AccumRechargePanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 37, S0c25_FetchAccumRechargeAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 38, S0c26_UpdateAccumRechargeAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 39, S0c27_UpdateAccumRechargeNum);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 64, S0c40_AccumRechargeCardPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 65, S0c41_FetchAccumRechargeCardAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 66, S0c42_UpdateAccumRechargeCardAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 67, S0c43_UpdateAccumRechargeCardNum);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 40, S0c28_OnceRechargePanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 41, S0c29_FetchOnceRechargeAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 42, S0c2a_UpdateOnceRechargeAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 43, S0c2b_UpdateOncemRechargeNum);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 44, S0c2c_RebateStorePanel);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 26, OnGetTimeDivinationInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 27, OnGetDivinationRankList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 29, OnGetDoubleDropData);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 30, S0c1e_DoubleChallengePanel);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 48, S0c30_ClientUpdatePanle);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 49, S0c31_FetchClientUpdateAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 50, S0c32_UpdateClientUpdateAward);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 51, OnGetRechargeLotteryPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 52, OnSubmitRechargeDraw);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 53, OnUpdateRechargeLottery);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 54, OnUpdateRechargeLotteryList);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 58, OnGetConsumeLotteryPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 59, OnSubmitConsumeDraw);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 60, OnUpdateConsumeLottery);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 61, OnUpdateConsumeLotteryList);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 68, OnGetFlameGoldRankPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 69, OnGetFlameGoldRank);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 70, OnGetFlameGoldDpsRank);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 71, OnGetFlameReward);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 129, S1081_ReturnPlayerActivityInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 130, S1082_ReturnPlayerActivityAcceptPrize);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 64, S1040_FestivalCollect);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 65, S1041_FestivalCollectRequest);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 66, S1042_FestivalCollectPannel);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 83, S0c53_AcceptSignPrize);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 84, S0c54_SignPrizePannel);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 112, S0c70_FetchVipAwardPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 114, S0c72_FetchVipWelAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 115, S0c73_FetchVipHorAward);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 128, S0c80_ExchangePanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 129, S0c81_ExchangeAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 131, S0c83_ExchangeRefreshTime);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 132, S0c84_UpdateExchangeRewardInfo);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 144, S0c90_DavinationRebateInfo);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 176, S0cb0_FateDrawInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 173, S0cad_RequestFateAwardList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 174, S0cae_FateDrawCard);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 117, S0c75_CollectRewardPanel);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 149, S0c95_TreasureHuntPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 150, S0c96_QueryTreasureHuntRank);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 151, S0c97_TreasureHuntSubmit);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 152, S0c98_FetchHuntNumAward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 154, S0c9a_UpdateHuntNumAwardStatus);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 170, S0caa_CrystalDrawLotteryInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 171, S0cab_CrystalDraw);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 172, S0cac_CrystalDrawPartInfo);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 159, S0c9f_OpenServer7DaysInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 160, S0ca0_GroupBuyingPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 161, S0ca1_GroupBuyingPurchase);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 162, S0ca2_GroupBuyingReceiveBonus);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 163, S0ca1_GroupBuyingCurrentSold);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 177, S0cb1_WonderfulActivityPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 224, S0ce0_GuildRewardPanelInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 226, S0ce2_BuyGuildReward);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 178, S0cb2_RequestConfRewardInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 115, GetPowerRankData);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 99, GetLevelRankData);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 48, S1630_DailyRechargeAwardPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 49, S1631_FetchDRAward);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 247, S0cf7_AgateActivityPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 248, S0cf8_AgateActivityBuy);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 73, S1749_RichRiskActivityPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 74, S174a_RichRiskActivityRank);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 5, S0d05_EN_SaltEquipPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 6, S0d06_EN_SaltEquipBuy);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(20, 33, S1421_krSuperSpecialDrawInfo);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 251, S0cfb_DreamGiftPanel);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 252, S0cfc_DGRequestBuyCrystal);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 253, S0cfd_PopupGiftBuySuccess);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 254, S0cfe_UpdateDreamGiftPanel);

    // Has to be removed here; otherwise the per-frame callback keeps writing HasFreeTry after
    // Clear.
    EventDelegate.Remove(CoDelegator.Instance.onUpdate, RefreshLeftTimeOfFreeTry);

    WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    WinMsg.UnregisterMsg(WinMsgType.CardListCountChanged, OnCardListCountChanged);
    OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, ReviveTimer);
    WinMsg.UnregisterMsg(WinMsgType.ReachLevel, OnReachLevel);
    WinMsg.UnregisterMsg(WinMsgType.OnGetPlayerInfo, LoadLocalSaveData);
  }

  #region 获取竞技成员信息
  /// <summary>
  /// Linear scan for the first entry whose ranking equals _rank, or null when none matches.
  /// </summary>
  public static ArenaOpponentInfo GetRankPlayer(int _rank, List<ArenaOpponentInfo> _rankList)
  {
    for (int i = 0; i < _rankList.Count; i++)
    {
      if (_rankList[i].ranking == _rank)
        return _rankList[i];
    }
    return null;
  }

  /// <summary>
  /// Same scan over rank rewards, matching on rank; the basic award stored with rank -1 is found by
  /// passing -1.
  /// </summary>
  public static RankRewardInfo GetRankReward(int _rank, List<RankRewardInfo> _rewardList)
  {
    for (int i = 0; i < _rewardList.Count; i++)
    {
      if (_rewardList[i].rank == _rank)
        return _rewardList[i];
    }
    return null;
  }
  #endregion

  #region 签到
  /// <summary>
  /// Stores the sign-in state, may add the daily-sign tag, and rebuilds signRewards from the packet
  /// items.
  /// </summary>
  private void OnLoadSignInList(NetworkPacket _msg)
  {
    ixvetec.S_LoadSignInInfo.data data = _msg.GetPacketData<ixvetec.S_LoadSignInInfo.data>();

    signInCount = data.signInCount;
    hasGetSignInCard = data.isCardPickedUp == 0 ? false : true;
    signedToday = data.isSignIned == 0 ? false : true;
    isVipRewardPickedUp = data.isVipRewardPickedUp == 0 ? false : true;
    // The tag is added only when this is the first load since start-up or since a successful
    // sign-in, and only while today is unsigned. Later reloads never add it, and this handler
    // never removes it.
    if(!alreadyQuerySignInRecord)
    {
      if(!signedToday)
      {
        AddActivityRecord((int)eActivityType.eAT_DailySign);
      }
    }
    alreadyQuerySignInRecord = true;

    // Cleared before rebuilding, so each load replaces the sign reward list instead of appending
    // to it.
    signRewards.Clear();
    SignRwdInfo info;
    for(int i = 0, count = data.items.Count; i < count; i++)
    {
      info = new SignRwdInfo();
      info.SetData(data.items[i]);
      signRewards.Add(info);
    }
  }

  /// <summary>
  /// Acts only on success; a failed sign-in leaves every flag and the red tag unchanged.
  /// </summary>
  private void OnSignIn(NetworkPacket _msg)
  {
    ixvetec.S_SignIn.data data = _msg.GetPacketData<ixvetec.S_SignIn.data>();

    if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
    {
      signInCount = data.signInCount;
      // Has to run before the fields below are overwritten. The second argument uses signedToday
      // from before this sign-in, and the third is true only when the VIP reward was unclaimed and
      // the reply now marks it claimed: stored false with reply 1 gives true, while a stored true
      // gives false.
      PluginSingleton<ActSignFinish>.Instance.Open(PluginSingleton<VersionMgr>.Instance.serverNow.Month, false == signedToday,
                                                   !isVipRewardPickedUp && isVipRewardPickedUp != (data.isVipRewardPickedUp != 0));
      hasGetSignInCard = data.isCardPickedUp == 0 ? false : true;
      signedToday = true;
      isVipRewardPickedUp = data.isVipRewardPickedUp == 0 ? false : true;
      // Reset so the next sign-in list load checks the daily tag again; it will add the tag only
      // if the server reports the day unsigned.
      alreadyQuerySignInRecord = false;
      DelActivityRecord((int)eActivityType.eAT_DailySign);
    }
  }

  public void Send_LoadSignInInfo()
  {
    Session.session.Send(make_C0270_LoadSignInInfo.Make());
  }

  public void Send_SignIn()
  {
    Session.session.Send(make_C0271_SignIn.Make());
  }
  #endregion

  #region 祭天
  /// <summary>
  /// Adds the returned record, which raises BuyGoldTimes by one and lowers SurplusBuyGoldTimes by
  /// one.
  /// </summary>
  private void OnSacrifice(NetworkPacket _msg)
  {
    ixvetec.S_Sacrifice.data data = _msg.GetPacketData<ixvetec.S_Sacrifice.data>();

    sacrificeRecordList.Add(data.sacrificeInfo);
  }

  /// <summary>
  /// A multi-sacrifice reply adds every returned record at once.
  /// </summary>
  private void OnMultiSacrifice(NetworkPacket _msg)
  {
    ixvetec.S_MultiSacrifice.data data = _msg.GetPacketData<ixvetec.S_MultiSacrifice.data>();

    sacrificeRecordList.AddRange(data.sacrificeInfoList);
  }

  /// <summary>
  /// A full reload replaces the whole list, so local counts match the server again.
  /// </summary>
  private void OnLoadSacrificeList(NetworkPacket _msg)
  {
    ixvetec.S_LoadSacrificeList.data data = _msg.GetPacketData<ixvetec.S_LoadSacrificeList.data>();

    sacrificeRecordList.Clear();
    sacrificeRecordList.AddRange(data.res);
  }

  public void Send_Sacrifice()
  {
    Session.session.Send(make_C0272_Sacrifice.Make());
  }

  public void Send_MultiSacrifice()
  {
    Session.session.Send(make_C0273_MultiSacrifice.Make());
  }

  public void Send_LoadSacrificeList()
  {
    Session.session.Send(make_C0274_LoadSacrificeList.Make());
  }
  #endregion

  #region 资源找回
  #region 刷新找回资源
private void OnRefreshPowerSource(NetworkPacket _msg)
{
  ixvetec.S_RefreshPowerSource.data data = _msg.GetPacketData<ixvetec.S_RefreshPowerSource.data>();
  if (data.leftTime > 0)
  {

  }
}

/// <summary>
/// Only sends the request; the reply arrives at OnRefreshPowerSource.
/// </summary>
public void Send_RefreshPowerSource()
{
  Session.session.Send(make_C0275_RefreshPowerSource.Make());
}

/// <summary>
/// 资源找回
/// </summary>
private void OnPickUpPower(NetworkPacket _msg)
{
  ixvetec.S_PickUpPower.data data = _msg.GetPacketData<ixvetec.S_PickUpPower.data>();
  if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
  {

  }
}

public void Send_PickUpPower()
{
  Session.session.Send(make_C0276_PickUpPower.Make());
}
#endregion
#endregion

#region 登录有礼

/// <summary>
/// Sorts each login-prize entry by id and adds red tags; this handler never removes them.
/// </summary>
private void OnLoginPrizeInforRet(NetworkPacket _msg)
{
  ixvetec.S_LoginPrize.data data = _msg.GetPacketData<ixvetec.S_LoginPrize.data>();
  // Reset first, so loginPrizes stays null when the packet carries only the id 1 entry, and the
  // last non-1 entry wins when there are several.
  loginPrizes = null;
  for (int i = 0; i < data.loginPrizes.Count; i++)
  {
    core.LoginPrizeInfo.data d = data.loginPrizes[i];
    // Counts canPickUp entries equal to 1; one or more means a prize is ready, which adds the
    // matching tag below.
    int pickedUpNum = 0;
    for (int j = 0; j < d.canPickUp.Count; j++)
    {
      if (d.canPickUp[j] == 1)
      {
        pickedUpNum++;
      }
    }
    if (d.id == 1)
    {//七日登陆
      sevenLoginData = d;
      if (pickedUpNum > 0)
      {
        AddActivityRecord((int)eActivityType.eAT_LoginPrize);
      }
    }
    else
    {
      loginPrizes = d;
      if (pickedUpNum > 0)
      {
        AddActivityRecord((int)eActivityType.eAT_RegularPrize);
      }
    }
  }
}

public void RequestLoginPrizeInfo()
{
  Session.session.Send(make_C0277_LoginPrize.Make());
}

/// <summary>
/// On success removes the tag for the list that was claimed, even if other days in it are still
/// claimable; the next OnLoginPrizeInforRet can add it back.
/// </summary>
private void OnPickUpLoginPrizeRet(NetworkPacket _msg)
{
  ixvetec.S_PickUpLoginPrize.data data = _msg.GetPacketData<ixvetec.S_PickUpLoginPrize.data>();
  if (data.success)
  {
    if (data.id == 1)
    {
      DelActivityRecord((int)eActivityType.eAT_LoginPrize);
    }
    else
    {
      DelActivityRecord((int)eActivityType.eAT_RegularPrize);
    }
    // Only in the EN region, and only when the claimed list is the one in sevenLoginData and its
    // pickedUp list has exactly 6 entries, is a statistics call made.
    if (PluginSingleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(ThirdPlatformAccessType.en_EN_REGION))
    {
      if (data.id == sevenLoginData.id && sevenLoginData.pickedUp.Count == 6)
      {
        PluginSingleton<ThirdPlatformMgr>.Instance.statisticalInterface("13");
      }
    }
  }
}

/// <summary>
/// _id selects the login-prize list and _idx the day within it; the reply goes to
/// OnPickUpLoginPrizeRet.
/// </summary>
public void PickUpLoginPrize(int _id, int _idx)
{
  Session.session.Send(make_C0278_PickUpLoginPrize.Make(_id, _idx));
}
#endregion

#region 等级礼
/// <summary>
  /// 获取所有的等级礼信息
  /// </summary>
  private void OnGetLevelRewardList(NetworkPacket _msg)
  {
    ixvetec.S_LevelGift_Panel.data data = _msg.GetPacketData<ixvetec.S_LevelGift_Panel.data>();
    // On success, copies each server status onto the matching level; levels missing from the table
    // built in Init are skipped. Any other result is shown by its enum name.
    switch (data.ret)
    {
      case LevelGiftResult.ERR_SUCCESS:
        int num0 = data.lst.Count;
        for (int i = 0; i < num0; i++)
        {
          core.LevelGift.data lg = data.lst[i];
          if (levelRewardList.ContainsKey(lg.level))
          levelRewardList[lg.level].status = (FetchStatus)lg.status;
        }
        break;
      default:
        GameMessage.ShowMessage(data.ret.ToString());
        break;
    }
  }

  /// <summary>
  /// 领取等级礼的奖励
  /// </summary>
  private void OnReceiveLevelReward(NetworkPacket _msg)
  {
    ixvetec.S_LevelGift_Fetch.data data = _msg.GetPacketData<ixvetec.S_LevelGift_Fetch.data>();
    // On success, only the claimed level's status changes, to the newStatus the server sent.
    switch (data.ret)
    {
      case LevelGiftResult.ERR_SUCCESS:
        if (levelRewardList.ContainsKey(data.level))
        levelRewardList[data.level].status = (FetchStatus)data.newStatus;
        break;
      default:
        GameMessage.ShowMessage(data.ret.ToString());
        break;
    }
  }

  /// <summary>
  /// 刷新 UI 图标的提示效果
  /// </summary>
  private void OnRefreshRewardIcon(NetworkPacket _msg)
  {
    ixvetec.S_LevelGiftIcon_Refresh.data data = _msg.GetPacketData<ixvetec.S_LevelGiftIcon_Refresh.data>();
    // FALSH adds the level-reward tag and every other state removes it; the state is then stored
    // for GetIconShowType.
    switch (data.ist)
    {
      case IconShowType.FALSH:
        AddActivityRecord((int)eActivityType.eAT_LevelReward);
        break;
      default:
        DelActivityRecord((int)eActivityType.eAT_LevelReward);
        break;
    }
    iconShowTypeDict[ActivityType.LevelReward] = data.ist;
  }

  /// <summary>
  /// 更新某个等级礼的数据
  /// </summary>
  private void OnUpdateLevelReward(NetworkPacket _msg)
  {
    ixvetec.S_LeveGift_Update.data data = _msg.GetPacketData<ixvetec.S_LeveGift_Update.data>();
    // Single-level status push; it is ignored when the level has no reward in config.
    if (levelRewardList.ContainsKey(data.lg.level))
    levelRewardList[data.lg.level].status = (FetchStatus)data.lg.status;
  }

  public void Send_RequireLevelReward()
  {
    Session.session.Send(make_C0a01_LevelGift_Panel.Make());
  }

  /// <summary>
  /// _level is the team level key used in levelRewardList.
  /// </summary>
  public void Send_ReceiveLevelReward(int _level)
  {
    Session.session.Send(make_C0a02_LevelGift_Fetch.Make(_level));
  }
  #endregion

  #region 请求激活码
  /// <summary>
  /// 请求激活码
  /// </summary>
  private void OnLoadActivityCode(NetworkPacket _msg)
  {
    ixvetec.S_LoadActiveCode.data data = _msg.GetPacketData<ixvetec.S_LoadActiveCode.data>();
  }

  public void Send_LoadActivityCode()
  {
      Debug.LogError ("这个协议没有用了");
  }
  #endregion

  #region 玩家，愿服 - 通用协议 - 活动模块
  /// <summary>
  /// Applies an icon state change for one activity id: type-specific side effects, then a generic
  /// red-tag update, then storing the state.
  /// </summary>
  private void OnUpdateActivityIcon(NetworkPacket _msg)
  {
    ixvetec.S_UpdateActivityIcon.data data = _msg.GetPacketData<ixvetec.S_UpdateActivityIcon.data>();

    // An activity id missing from config returns early, and no state changes.
    RefActivity refActivity = RefActivity.GetRef(data.activity);
    if (refActivity == null)
        return;

    // Type-specific side effects come before the generic red-tag handling below.
    switch(refActivity.Type)
    {
        case ActivityType.ClientVersionUpdate:
      {
          if (null != onVUActivityIconEvent)
          {
              onVUActivityIconEvent(data.ist != IconShowType.HIDE);
          }
      }
      break;
    case ActivityType.DoubleChallenge:
      {
          isDoubleChallenge = (data.ist != IconShowType.HIDE);
      }
      break;
    case ActivityType.DoubleDrop:
      break;
    case ActivityType.PlayerReturn:
      {
          playerReturnName = refActivity.Name;
      }
      break;
    case ActivityType.Exchange:
      {
          exchangeActName = refActivity.Name;
      }
      break;
    default:
      break;
    }
    

    // FALSH on a mapped type adds its tag and any other case removes it. Unmapped types become
    // eAT_Cnt, which fails the add test and goes to DelActivityRecord, where it removes nothing
    // but still sends UpdateActivityCount.
    eActivityType eType = FromActivityType2(refActivity.Type);
    if(IconShowType.FALSH == data.ist && eType != eActivityType.eAT_Cnt)
    {
      AddActivityRecord((int)eType);
    }
    else
    {
      DelActivityRecord((int)eType);
    }

    iconShowTypeDict[refActivity.Type] = data.ist;
      // OpenServer7Days changes also send UpdateHappySeven, after the state has been stored, so
      // listeners can read it with GetIconShowType.
      if (refActivity.Type == ActivityType.OpenServer7Days)
      {
          WinMsg.SendMsg(WinMsgType.UpdateHappySeven);
      }
  }

  /// <summary>
  /// HIDE is the default for activities with no reported state.
  /// </summary>
  public IconShowType GetIconShowType(ActivityType _type)
  {
    if (iconShowTypeDict.ContainsKey(_type))
    {
      return iconShowTypeDict[_type];
    }
    return IconShowType.HIDE;
  }

  /// <summary>
  /// Maps a server ActivityType to its client red-tag id. Types not listed, such as DoubleDrop and
  /// DoubleChallenge, return eAT_Cnt, which OnUpdateActivityIcon treats as having no tag.
  /// </summary>
  private eActivityType FromActivityType2(ActivityType _type)
  {
    switch (_type)
    {
      case ActivityType.QuickenLevelUp:
        return eActivityType.eAT_SprintLevel;
      case ActivityType.InvestmentPlan:
        return eActivityType.eAT_Investment;
      case ActivityType.AccumRecharge:
        return eActivityType.eAT_AccumRecharge;
      case ActivityType.AccumRechargeCard:
        return eActivityType.eAT_AccumRechargeGetCard;
      case ActivityType.TimeLimitDrawCard:
        return eActivityType.eAT_TimeDivination;
      case ActivityType.OnceRecharge:
        return eActivityType.eAT_OnceRecharge;
      case ActivityType.RebateStore:
        return eActivityType.eAT_RebateStore;
      case ActivityType.ClientVersionUpdate:
        return eActivityType.eAT_VersionUpdate;
      case ActivityType.RechargeLottery:
        return eActivityType.eAT_RechargeLottery;
      case ActivityType.ConsumeLottery:
        return eActivityType.eAT_ConsumeLottery;
      case ActivityType.NewServer7Day:
        return eActivityType.eAT_NewServerSevenDay;
      case ActivityType.OpenServer7Days:
        return eActivityType.eAT_HappySevenDay;
      case ActivityType.PlayerReturn:
        return eActivityType.eAT_PlayerReturn;
      case ActivityType.FestivalCollect:
        return eActivityType.eAT_FestivalCollect;
      case ActivityType.FlameGoldRank:
        return eActivityType.eAT_FlameGoldRank;
      case ActivityType.SignPrize:
        return eActivityType.eAT_SignPrize;
      case ActivityType.VipAward:
        return eActivityType.eAT_VipAward;
      case ActivityType.Exchange:
        return eActivityType.eAT_ExchangeGift;
      case ActivityType.TreasureHunt:
        return eActivityType.eAT_TreasureHunt;
      case ActivityType.CrystalDrawLottery:
        return eActivityType.eAT_CrystalDraw;
      case ActivityType.TreasureKing:
        return eActivityType.eAT_TreasureKing;
      case ActivityType.GroupBuyingActivity:
        return eActivityType.eAT_GroupBuy;
      case ActivityType.GuildAwardActivity:
        return eActivityType.eAT_GuildAward;
      case ActivityType.WonderfulActivity:
        return eActivityType.eAT_WonderfulAct;
      case ActivityType.DailyRechargeActivity:
        return eActivityType.eAT_DailyRecharge;
      default:
        return eActivityType.eAT_Cnt;
    }
  }

  /// <summary>
  /// Keeps activityRecord free of duplicates, and sends UpdateActivityCount only when an id is
  /// really added.
  /// </summary>
  public void AddActivityRecord(int _typeId)
  {
    if (activityRecord.Contains(_typeId))
      return;

    activityRecord.Add(_typeId);
    WinMsg.SendMsg(WinMsgType.UpdateActivityCount);
  }

  /// <summary>
  /// Sends UpdateActivityCount on every call, even when the id was not present.
  /// </summary>
  public void DelActivityRecord(int _typeId)
  {
    activityRecord.Remove(_typeId);
    WinMsg.SendMsg(WinMsgType.UpdateActivityCount);
  }

  /// <summary>
  /// Checks the red-tag set for one activity type.
  /// </summary>
  public bool CheckHasActivityTODO(eActivityType _type)
  {
    return activityRecord.Contains((int)_type);
  }

  /// <summary>
  /// Works on a copy, so activityRecord is not changed. The level and power competition ids are
  /// ignored: a set holding only eAT_LevelCompetition gives false, and adding eAT_DailySign makes
  /// it true.
  /// </summary>
  public bool CheckActivityRedTagShow()
  {
    List<int> records = new List<int>(activityRecord);
    records.Remove((int)eActivityType.eAT_LevelCompetition);
    records.Remove((int)eActivityType.eAT_PowerCompetition);
    return records.Count > 0;
  }

  /// <summary>
  /// _activity is the activity id the server knows; the replies come back through the handlers
  /// registered in Init.
  /// </summary>
  public void Send_OpenActivityPanel(int _activity)
  {
    Session.session.Send(make_C0c10_OpenActivityPanel.Make(_activity));
  }
  #endregion

  #region 玩家 - 战力冲刺
  /// <summary>
  /// Takes the info and award objects from the packet by reference, replacing the previous ones.
  /// </summary>
  private void OnQuickenLevelUpGiftPanel(NetworkPacket _msg)
  {
    ixvetec.S_QuickenLevelUpGiftPanel.data data = _msg.GetPacketData<ixvetec.S_QuickenLevelUpGiftPanel.data>();

    sprintLvInfo = data.info;
    sprintLvReward = data.award;
  }

  private void OnFetchQuickenLevelUpGift(NetworkPacket _msg)
  {

  }

  /// <summary>
  /// Only the award part changes on an update; sprintLvInfo keeps its panel value.
  /// </summary>
  private void OnUpdateQuickenLevelUpGift(NetworkPacket _msg)
  {
    ixvetec.S_UpdateQuickenLevelUpGift.data data = _msg.GetPacketData<ixvetec.S_UpdateQuickenLevelUpGift.data>();

    sprintLvReward = data.award;
  }

  /// <summary>
  /// Both values are replaced from one reply; the list is the packet's own list, not a copy.
  /// </summary>
  private void OnQuickenLevelUpRankList(NetworkPacket _msg)
  {
    ixvetec.S_QuickenLevelUpRankList.data data = _msg.GetPacketData<ixvetec.S_QuickenLevelUpRankList.data>();

    playerSprintLvCurRank = data.myRank;
    sprintLvRankList = data.rankList;
  }

  public void Send_FetchQuickenLevelUpGift(int _award)
  {
    Session.session.Send(make_C0c13_FetchQuickenLevelUpGift.Make(_award));
  }

  public void Send_QuickenLevelUpRankList()
  {
    Session.session.Send(make_C0c15_QuickenLevelUpRankList.Make());
  }
  #endregion

  #region 玩家 - 消费活动
  /// <summary>
  /// Copies the panel fields one by one, replaces the tier list, then works out the red tag again.
  /// consumeValues is not in this packet, so the tag uses the last value from OnNotifyConsumeValue.
  /// </summary>
  private void OnQueryConsumeActivity(NetworkPacket _msg)
  {
    ixvetec.S_QueryConsumeActivity.data data = _msg.GetPacketData<ixvetec.S_QueryConsumeActivity.data>();
    consumeRwdInfo.beginDay = data.beginDay;
    consumeRwdInfo.beginMonth = data.beginMonth;
    consumeRwdInfo.endDay = data.endDay;
    consumeRwdInfo.endMonth = data.endMonth;
    consumeRwdInfo.leftSeconds = data.lefetSeconds;
    consumeRwdInfo.title = data.activityTitle;
    consumeRwdInfo.name = data.activityName;
    consumeRwdInfo.explain = data.explain;
    consumeRwdInfo.isOpen = 0 == data.isOpen ? false : true;
    consumeActivityList = data.infos;
    UpdateConsumeRwdState();
  }

  /// <summary>
  /// A new consumption total can make more tiers claimable, so the tag is worked out again.
  /// </summary>
  private void OnNotifyConsumeValue(NetworkPacket _msg)
  {
    ixvetec.S_NotifyConsumeValue.data data = _msg.GetPacketData<ixvetec.S_NotifyConsumeValue.data>();
    consumeRwdInfo.consumeValues = data.consumeValue;
    UpdateConsumeRwdState();
  }

  /// <summary>
  /// On success, the tier with the same id is replaced in place, or added when no tier matches, and
  /// the tag is worked out again; a failed reply changes nothing.
  /// </summary>
  private void OnRequestConsumeActivity(NetworkPacket _msg)
  {
    ixvetec.S_RequestConsumeActivity.data data = _msg.GetPacketData<ixvetec.S_RequestConsumeActivity.data>();
    if (!data.success)
    {
      return;
    }
    for(int i = 0; i < consumeActivityList.Count; ++i)
    {
      if(consumeActivityList[i].id == data.info.id)
      {
        consumeActivityList[i] = data.info;
        UpdateConsumeRwdState();
        return;
      }
    }

    consumeActivityList.Add(data.info);
    UpdateConsumeRwdState();
  }

  /// <summary>
  /// Tag present exactly when at least one tier is claimable.
  /// </summary>
  private void UpdateConsumeRwdState()
  {
    int getRwdNum = GetConsuemeCanGetRwdNum();
    if(getRwdNum > 0)
    {
      AddActivityRecord((int)eActivityType.eAT_ConsumeReward);
    }
    else
    {
      DelActivityRecord((int)eActivityType.eAT_ConsumeReward);
    }
  }

  /// <summary>
  /// Counts tiers not yet achieved whose consumeLimit is at or below the current total. Example:
  /// limits 100, 300 and 500 with achieved 1, 0, 0 and a total of 350 give 1, since only the 300
  /// tier counts.
  /// </summary>
  public int GetConsuemeCanGetRwdNum()
  {
    int canGetRwdNum = 0;
    foreach (core.ConsumeActivityInfo.data info in consumeActivityList)
    {
      if (0 == info.achieved && info.consumeLimit <= consumeRwdInfo.consumeValues)
      {
        ++canGetRwdNum;
      }
    }
    return canGetRwdNum;
  }

  public void Send_QueryConsumeActivity()
  {
    Session.session.Send(make_C0c21_QueryConsumeActivity.Make());
  }

  public void Send_RequestConsumeActivity(int _id)
  {
    Session.session.Send(make_C0c23_RequestConsumeActivity.Make(_id));
  }
  #endregion

  #region 玩家 - 投资计划
  /// <summary>
  /// Replaces the plan info and rebuilds the award list, one StageRewardInfo per award.
  /// </summary>
  private void S0c16_InvestmentPlanPanel(NetworkPacket _msg)
  {
    ixvetec.S_InvestmentPlanPanel.data data = _msg.GetPacketData<ixvetec.S_InvestmentPlanPanel.data>();
    investmentInfo = data.info;
    investmentRwdList.Clear();
    for(int i = 0, iMax = data.award.Count; i < iMax; ++i)
    {
      StageRewardInfo info = new StageRewardInfo();
      info.SetData(data.award[i]);
      investmentRwdList.Add(info);
    }
  }

  /// <summary>
  /// A failure shows the result name and returns. On success the handler stores the server's
  /// fetched total and, when the income item resolves in config, shows it with the received count.
  /// </summary>
  private void S0c17_FetchInvestmentIncome(NetworkPacket _msg)
  {
    ixvetec.S_FetchInvestmentIncome.data data = _msg.GetPacketData<ixvetec.S_FetchInvestmentIncome.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
    investmentInfo.fetchedTotal = data.total;
    switch(data.ret)
    {
    case GeneralErrorResult.GENERAL_SUCCESS:
      {
        investmentInfo.fetchedTotal = data.total;
        RefUniformItem refItem = RefUniformItem.GetRef(data.income.itemID);
        if(null != refItem)
        {
          WinMsg.SendMsg(WinMsgType.GetReward, new RewardStruct(refItem, data.income.count));
        }
      }
      break;
    default:
      GameMessage.ShowMessage(data.ret.ToString());
      break;
    }
  }

  /// <summary>
  /// Updates the first reward whose rewardID matches awardID; ids with no match are ignored.
  /// </summary>
  private void S0c18_UpdateInvestmentAward(NetworkPacket _msg)
  {
    ixvetec.S_UpdateInvestmentAward.data data = _msg.GetPacketData<ixvetec.S_UpdateInvestmentAward.data>();
    for(int i = 0; i < investmentRwdList.Count; ++i)
    {
      if(investmentRwdList[i].rewardID == data.award.awardID)
      {
        investmentRwdList[i].status = (FetchStatus)data.award.status;
        break;
      }
    }
  }

  /// <summary>
  /// On success, only the local bought flag is set; the plan's reward statuses come through later
  /// update packets.
  /// </summary>
  private void S0c19_BuyInvestmentFund(NetworkPacket _msg)
  {
    ixvetec.S_BuyInvestmentFund.data data = _msg.GetPacketData<ixvetec.S_BuyInvestmentFund.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
    investmentInfo.isBuyFund = 1; 
  }

  public void Send_FetchInvestmentIncome(int awardId)
  {
    Session.session.Send(make_C0c17_FetchInvestmentIncome.Make(awardId));
  }

  public void Send_C0c19_BuyInvestmentFund()
  {
    Session.session.Send(make_C0c19_BuyInvestmentFund.Make());
  }
  #endregion

  #region 玩家 - 累计充值－钻石
  /// <summary>
  /// Same rebuild pattern as the investment panel, for accumulated recharge tiers.
  /// </summary>
  private void S0c24_AccumRechargePanel(NetworkPacket _msg)
  {
    ixvetec.S_AccumRechargePanel.data data = _msg.GetPacketData<ixvetec.S_AccumRechargePanel.data>();
    accumRechargeInfo = data.info;
    accumRechargeRwdList.Clear();
    for(int i = 0, iMax = data.award.Count; i < iMax; ++i)
    {
      StageRewardInfo info = new StageRewardInfo();
      info.SetData(data.award[i]);
      accumRechargeRwdList.Add(info);
    }
  }

  /// <summary>
  /// Only shows errors here; reward statuses change through S0c26_UpdateAccumRechargeAward.
  /// </summary>
  private void S0c25_FetchAccumRechargeAward(NetworkPacket _msg)
  {
    ixvetec.S_FetchAccumRechargeAward.data data = _msg.GetPacketData<ixvetec.S_FetchAccumRechargeAward.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
  }

  private void S0c26_UpdateAccumRechargeAward(NetworkPacket _msg)
  {
    ixvetec.S_UpdateAccumRechargeAward.data data = _msg.GetPacketData<ixvetec.S_UpdateAccumRechargeAward.data>();
    for(int i = 0; i < accumRechargeRwdList.Count; ++i)
    {
      if(accumRechargeRwdList[i].rewardID == data.award.awardID)
      {
        accumRechargeRwdList[i].status = (FetchStatus)data.award.status;
        break;
      }
    }
  }

  /// <summary>
  /// Updates only the recharge total; tier statuses are not worked out again on the client.
  /// </summary>
  private void S0c27_UpdateAccumRechargeNum(NetworkPacket _msg)
  {
    ixvetec.S_UpdateAccumRechargeNum.data data = _msg.GetPacketData<ixvetec.S_UpdateAccumRechargeNum.data>();
    accumRechargeInfo.recharge = data.recharge;
  }

  /// <summary>
  /// Returns the tier whose rewardID matches, or null.
  /// </summary>
  public StageRewardInfo GetArRwdInfo(int _rewardId)
  {
    foreach(StageRewardInfo rwd in accumRechargeRwdList)
    {
      if (rwd.rewardID == _rewardId)
      {
        return rwd;
      }
    }
    return null;
  }

  public void Send_C0c25_FetchAccumRechargeAward(int awardId)
  {
    Session.session.Send(make_C0c25_FetchAccumRechargeAward.Make(awardId));
  }
  #endregion

  #region 玩家 - 累计充值 － 集字
  /// <summary>
  /// One reward set for the whole activity; SetData refreshes it in place.
  /// </summary>
  private void S0c40_AccumRechargeCardPanel(NetworkPacket _msg)
  {
    ixvetec.S_AccumRechargeCardPanel.data data = _msg.GetPacketData<ixvetec.S_AccumRechargeCardPanel.data>();
    arGetCardInfo = data.info;
    arGetCardRwdInfo.SetData(data.award);
  }

  /// <summary>
  /// On success, finds the reward item whose UniformID equals the returned item and shows it.
  /// RewardStruct has to be a class for its field to change inside foreach, so the quality raise
  /// lands on the stored item and stays there until the next SetData.
  /// </summary>
  private void S0c41_FetchAccumRechargeCardAward(NetworkPacket _msg)
  {
    ixvetec.S_FetchAccumRechargeCardAward.data data = _msg.GetPacketData<ixvetec.S_FetchAccumRechargeCardAward.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
    foreach (RewardStruct rwdItem in arGetCardRwdInfo.rwdItemList)
    {
      if (rwdItem.UniformID == data.item)
      {
          if (PluginSingleton<VersionMgr>.Instance.openMaxStarAight)
          {
              rwdItem.quality++;
          }
        WinMsg.SendMsg(WinMsgType.GetReward, rwdItem);
        break;
      }
    }
  }

  private void S0c42_UpdateAccumRechargeCardAward(NetworkPacket _msg)
  {
    ixvetec.S_UpdateAccumRechargeCardAward.data data = _msg.GetPacketData<ixvetec.S_UpdateAccumRechargeCardAward.data>();
    arGetCardRwdInfo.SetData(data.award);
  }

  private void S0c43_UpdateAccumRechargeCardNum(NetworkPacket _msg)
  {
    ixvetec.S_UpdateAccumRechargeCardNum.data data = _msg.GetPacketData<ixvetec.S_UpdateAccumRechargeCardNum.data>();
    arGetCardInfo.recharge = data.recharge;
  }

  /// <summary>
  /// award picks the tier and itemID the chosen item within its reward list.
  /// </summary>
  public void Send_C0c41_FetchAccumRechargeCardAward(int award, int itemID)
  {
    Session.session.Send(make_C0c41_FetchAccumRechargeCardAward.Make(award, itemID));
  }
  #endregion

  #region 玩家 - 单笔充值
  /// <summary>
  /// Rebuilds the once-recharge awards from the panel packet.
  /// </summary>
  private void S0c28_OnceRechargePanel(NetworkPacket _msg)
  {
    ixvetec.S_OnceRechargePanel.data data = _msg.GetPacketData<ixvetec.S_OnceRechargePanel.data>();
    onceRechargeInfo = data.info;
    onceRechargeRwdList.Clear();
    for(int i = 0, iMax = data.awards.Count; i < iMax; ++i)
    {
      OnceRechargeRwdInfo info = new OnceRechargeRwdInfo();
      info.SetData(data.awards[i]);
      onceRechargeRwdList.Add(info);
    }
  }

  private void S0c29_FetchOnceRechargeAward(NetworkPacket _msg)
  {
    ixvetec.S_FetchOnceRechargeAward.data data = _msg.GetPacketData<ixvetec.S_FetchOnceRechargeAward.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
  }

  /// <summary>
  /// Refreshes the whole matching entry through SetData, not just its status.
  /// </summary>
  private void S0c2a_UpdateOnceRechargeAward(NetworkPacket _msg)
  {
    ixvetec.S_UpdateOnceRechargeAward.data data = _msg.GetPacketData<ixvetec.S_UpdateOnceRechargeAward.data>();
    for(int i = 0; i < onceRechargeRwdList.Count; ++i)
    {
      if(onceRechargeRwdList[i].rewardID == data.award.awardID)
      {
        onceRechargeRwdList[i].SetData(data.award);
        break;
      }
    }
  }

  private void S0c2b_UpdateOncemRechargeNum(NetworkPacket _msg)
  {
    ixvetec.S_UpdateOncemRechargeNum.data data = _msg.GetPacketData<ixvetec.S_UpdateOncemRechargeNum.data>();
    onceRechargeInfo.recharge = data.recharge;
  }

  public void Send_C0c29_FetchOnceRechargeAward(int awardId, int itemID)
  {
    Session.session.Send(make_C0c29_FetchOnceRechargeAward.Make(awardId, itemID));
  }
  #endregion

  #region 玩家 - 每日回购
  private void S0c2c_RebateStorePanel(NetworkPacket _msg)
  {
    ixvetec.S_RebateStorePanel.data data = _msg.GetPacketData<ixvetec.S_RebateStorePanel.data>();
    rebateStoreInfo.SetData(data.info);
  }
  #endregion

  #region 玩家 - 版本更新福利
  private void S0c30_ClientUpdatePanle(NetworkPacket _msg)
  {
    ixvetec.S_ClientUpdatePanle.data data = _msg.GetPacketData<ixvetec.S_ClientUpdatePanle.data>();
    versionUpdateActInfo = data.info;
    versionUpdateRwdInfo.SetData(data.award);
  }

  /// <summary>
  /// On success shows the cached reward list from versionUpdateRwdInfo, not items from this packet.
  /// </summary>
  private void S0c31_FetchClientUpdateAward(NetworkPacket _msg)
  {
    ixvetec.S_FetchClientUpdateAward.data data = _msg.GetPacketData<ixvetec.S_FetchClientUpdateAward.data>();
    if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.ret.ToString());
      return;
    }
    WinMsg.SendMsg(WinMsgType.GetReward, versionUpdateRwdInfo.rwdItemList);
  }

  private void S0c32_UpdateClientUpdateAward(NetworkPacket _msg)
  {
    ixvetec.S_UpdateClientUpdateAward.data data = _msg.GetPacketData<ixvetec.S_UpdateClientUpdateAward.data>();
    versionUpdateRwdInfo.SetData(data.award);
  }

  public void Send_C0c31_FetchClientUpdateAward(int awardId)
  {
    Session.session.Send(make_C0c31_FetchClientUpdateAward.Make(awardId));
  }
  #endregion

  #region 回馈-回归拉回有礼
  /// <summary>
  /// Keyed by dayIdx; a repeated day keeps the later entry.
  /// </summary>
  private void S1081_ReturnPlayerActivityInfo(NetworkPacket _msg)
  {
    ixvetec.S_ReturnPlayerActivityInfo.data data = _msg.GetPacketData<ixvetec.S_ReturnPlayerActivityInfo.data>();

    playerReturnRwdInfoList.Clear();
    for(int i = 0, iMax = data.prizeList.Count; i < iMax; i++)
    {
      PlayerReturnRwdInfo info = new PlayerReturnRwdInfo(data.prizeList[i]);
      playerReturnRwdInfoList[info.dayIdx] = info;
    }
  }

  /// <summary>
  /// Looks the reward up by refid. If found, it is marked Fetched and its items are shown; a
  /// success for an unknown id changes nothing.
  /// </summary>
  private void S1082_ReturnPlayerActivityAcceptPrize(NetworkPacket _msg)
  {
    ixvetec.S_ReturnPlayerActivityAcceptPrize.data data = _msg.GetPacketData<ixvetec.S_ReturnPlayerActivityAcceptPrize.data>();
    if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
    {
      GameMessage.ShowMessage(data.result.ToString());
      return;
    }

    PlayerReturnRwdInfo info = null;
    if(playerReturnRwdInfoList.TryGetValue(data.refid, out info))
    {
      info.status = FetchStatus.Fetched;
      WinMsg.SendMsg(WinMsgType.GetReward, info.rwdItemList);
    }
  }

  public void Send_C1081_ReturnPlayerActivityInfo()
  {
    Session.session.Send(make_C1081_ReturnPlayerActivityInfo.Make());
  }

  public void Send_C1082_ReturnPlayerActivityAcceptPrize(int _dayIdx)
  {
    Session.session.Send(make_C1082_ReturnPlayerActivityAcceptPrize.Make(_dayIdx));
  }
  #endregion

  #region 玩家 - 双倍挑战
  private void S0c1e_DoubleChallengePanel(NetworkPacket _msg)
  {
    ixvetec.S_DoubleChallengePanel.data data = _msg.GetPacketData<ixvetec.S_DoubleChallengePanel.data>();
    doubleChallengeData = data.info;
  }
  #endregion

  #region 玩家 - 双倍掉落
  private void OnGetDoubleDropData(NetworkPacket _msg)
  {
    ixvetec.S_DoubleDropPanel.data _data = _msg.GetPacketData<ixvetec.S_DoubleDropPanel.data>();
    doubleDropData = _data.info;
  }
  #endregion

  #region 玩家 - 时间占卜
  /// <summary>
  /// Expands each rank-range award into one entry per rank, capped at ActivityMaxReward. Example:
  /// ranks 4 to 10 with a cap of 8 give entries for ranks 4 through 8, and a range that starts
  /// above the cap gives none.
  /// </summary>
  private void OnGetTimeDivinationInfo(NetworkPacket _msg)
  {
    ixvetec.S_TimeLimitDrawCardPanel.data _data = _msg.GetPacketData<ixvetec.S_TimeLimitDrawCardPanel.data>();
    timeDivineInfo = _data.info;
    // Turns the server's relative seconds into an absolute time on the server clock, which
    // RefreshLeftTimeOfFreeTry compares against every frame.
    nextFreeTryTime = PluginSingleton<VersionMgr>.Instance.serverNow.AddSeconds(_data.info.nextFreeTry);

    divineRewards.Clear();
    RankRewardInfo rwdInfo = null;
    for (int i = 0; i < _data.rankAwards.Count; ++i)
    {
      core.TDCActivityAward.data award = _data.rankAwards[i];
      for (int j = award.minRank, j_max = Mathf.Min(award.maxRank, GeneralDefine.Instance.ActivityMaxReward); j <= j_max; j++)
      {
        rwdInfo = new RankRewardInfo();
        rwdInfo.SetData(award.itemList, j);
        divineRewards.Add(rwdInfo);
      }
    }
      
      divineRewards.Sort(RankRewardInfo.SortRankReward);
      
    // The basic award is added after sorting with rank -1, so it always stays last.
    rwdInfo = new RankRewardInfo();
    rwdInfo.SetData(_data.basicAward, -1);
    divineRewards.Add(rwdInfo);
  }

  /// <summary>
  /// Runs every frame. The cast truncates the remaining seconds toward zero, so 0.6 s left gives 0
  /// and a free try is reported up to a second early, while 5.2 s left gives 5 and none is
  /// reported.
  /// </summary>
  private void RefreshLeftTimeOfFreeTry()
  {
      int newTime = (int)PluginSingleton<ActivityMgr>.Instance.nextFreeTryTime.Subtract(PluginSingleton<VersionMgr>.Instance.serverNow).TotalSeconds;
      PluginSingleton<ActivityMgr>.Instance.HasFreeTry = ( (newTime > 0) ? 0 : 1);
  }

  /// <summary>
  /// Stops at the first entry ranked above rankShow, which assumes ranks arrive in ascending order.
  /// Entries with a score of 0 or less are skipped, but the scan goes on past them.
  /// </summary>
  private void OnGetDivinationRankList(NetworkPacket _msg)
  {
    ixvetec.S_QueryDrawCardRank.data _data = _msg.GetPacketData<ixvetec.S_QueryDrawCardRank.data>();
    divineRankList.Clear();
    for (int i = 0; i < _data.ranks.Count; ++i)
    {
      if (_data.ranks[i].rank > timeDivineInfo.rankShow)
        break;
      if (_data.ranks[i].score <= 0)
        continue;
      ArenaOpponentInfo rankInfo = new ArenaOpponentInfo();
      rankInfo.SetData(_data.ranks[i]);
      divineRankList.Add(rankInfo);
    }
    divineRank = _data.myRank;
    divineScore = _data.myScore;
  }

  /// <summary>
  /// Orders entries by ascending rank, for use as a List.Sort comparison.
  /// </summary>
  private int SortDivinationRank(core.TDCActivityRankInfo.data c1, core.TDCActivityRankInfo.data c2)
  {
    return c1.rank.CompareTo(c2.rank);
  }

  public void Send_QueryTimeDivinationRank()
  {
    Session.session.Send(make_C0c1b_QueryDrawCardRank.Make());
  }
  #endregion

  #region 玩家 - 以元宝求签
  private void S0c90_DavinationRebateInfo(NetworkPacket _msg)
  {
    ixvetec.S_YYBDrawCardPanel.data _data = _msg.GetPacketData<ixvetec.S_YYBDrawCardPanel.data>();
    divinationRebate = _data.info;
  }
  #endregion


  #region 玩家-天降元宝
  /// <summary>
  /// Replaces the lottery info and rebuilds the draw list, one DrawItemInfo per lottery entry.
  /// </summary>
  private void OnGetRechargeLotteryPanel(NetworkPacket _msg)
  {
    ixvetec.S_RechargeLotteryPanel.data data = _msg.GetPacketData<ixvetec.S_RechargeLotteryPanel.data>();

    rechargeDrawInfo = data.info;

    rechargeDrawList.Clear();
    for (int i = 0; i < data.lotterys.Count; i++)
    {
      DrawItemInfo info = new DrawItemInfo();
      info.SetData(data.lotterys[i]);
      rechargeDrawList.Add(info);
    }
  }

  private void OnSubmitRechargeDraw(NetworkPacket _msg)
  {

  }

  /// <summary>
  /// Partial update: only the needed recharge and the remaining and used draw counts change.
  /// </summary>
  private void OnUpdateRechargeLottery(NetworkPacket _msg)
  {
    ixvetec.S_UpdateRechargeLotteryInfo.data data = _msg.GetPacketData<ixvetec.S_UpdateRechargeLotteryInfo.data>();

    rechargeDrawInfo.needRecharge = data.need;
    rechargeDrawInfo.lotteryRemain = data.remain;
    rechargeDrawInfo.lotteryUsed = data.used;

  }

  /// <summary>
  /// A list-only update rebuilds the draw items and leaves the counters alone.
  /// </summary>
  private void OnUpdateRechargeLotteryList(NetworkPacket _msg)
  {
    ixvetec.S_UpdateRechargeLotteryList.data data = _msg.GetPacketData<ixvetec.S_UpdateRechargeLotteryList.data>();

    rechargeDrawList.Clear();
    for (int i = 0; i < data.lotterys.Count; i++)
    {
      DrawItemInfo info = new DrawItemInfo();
      info.SetData(data.lotterys[i]);
      rechargeDrawList.Add(info);
    }
  }

  /// <summary>
  /// times is the number of draws requested in one submit.
  /// </summary>
  public void Send_SubmitRechargeLottery(int times)
  {
    Session.session.Send(make_C0c34_SubmitRechargeLottery.Make(times));
  }
  #endregion

  #region 玩家-消费天降元宝
  /// <summary>
  /// Same structure as the recharge lottery, fed by consumption instead.
  /// </summary>
  private void OnGetConsumeLotteryPanel(NetworkPacket _msg)
  {
    ixvetec.S_ConsumeLotteryPanel.data data = _msg.GetPacketData<ixvetec.S_ConsumeLotteryPanel.data>();

    consumeDrawInfo = data.info;

    consumeDrawList.Clear();
    for (int i = 0; i < data.lotterys.Count; i++)
    {
      DrawItemInfo info = new DrawItemInfo();
      info.SetData(data.lotterys[i]);
      consumeDrawList.Add(info);
    }

  }

  private void OnSubmitConsumeDraw(NetworkPacket _msg)
  {

  }

  /// <summary>
  /// Updates only the consume threshold and the draw counters.
  /// </summary>
  private void OnUpdateConsumeLottery(NetworkPacket _msg)
  {
    ixvetec.S_UpdateConsumeLotteryInfo.data data = _msg.GetPacketData<ixvetec.S_UpdateConsumeLotteryInfo.data>();

    consumeDrawInfo.needConsume = data.need;
    consumeDrawInfo.lotteryRemain = data.remain;
    consumeDrawInfo.lotteryUsed = data.used;

  }

  private void OnUpdateConsumeLotteryList(NetworkPacket _msg)
  {

    ixvetec.S_UpdateConsumeLotteryList.data data = _msg.GetPacketData<ixvetec.S_UpdateConsumeLotteryList.data>();
    
    consumeDrawList.Clear();
    for (int i = 0; i < data.lotterys.Count; i++)
    {
      DrawItemInfo info = new DrawItemInfo();
      info.SetData(data.lotterys[i]);
      consumeDrawList.Add(info);
    }
  }

  public void Send_SubmitConsumeLottery()
  {
    Session.session.Send(make_C0c3b_SubmitConsumeLottery.Make());
  }
  #endregion

  #region 玩家-新服七日
    public void Send_ReceiveNewServerRewar(int _day)
    {
        Debug.LogError ("make_C0c51_FetchNewServer7DayAward 协议已经删了");
    }
    #endregion


    #region 玩家 - 火焰之力
    /// <summary>
    /// Expands rank awards per rank with the same cap as time divination, then sorts. When
    /// jpShowFlameGoldDpsRank is on, awards whose awardID exceeds 2000 also go to the damage reward
    /// list, one entry per whole range. The ranked list above still includes those awards.
    /// </summary>
    private void OnGetFlameGoldRankPanel(NetworkPacket _msg)
    {
      ixvetec.S_FlameGoldRankPanel.data _data = _msg.GetPacketData<ixvetec.S_FlameGoldRankPanel.data>();
      flameGoldInfo = _data.info;
      flameGoldRewards.Clear();
      for (int i = 0; i < _data.rankAwards.Count; ++i)
      {
        core.FGActivityAward.data award = _data.rankAwards[i];
        for (int j = award.minRank, j_max = Mathf.Min(award.maxRank, GeneralDefine.Instance.ActivityMaxReward); j <= j_max; j++)
        {
          RankRewardInfo rwdInfo = new RankRewardInfo();
          rwdInfo.SetData(award.itemList, j);
          flameGoldRewards.Add(rwdInfo);
        }
      }
      flameGoldRewards.Sort(RankRewardInfo.SortRankReward);

      if (PluginSingleton<VersionMgr>.Instance.jpShowFlameGoldDpsRank)
      {

          FlameGoldDpsRewards.Clear();
          for (int i = 0; i < _data.rankAwards.Count; ++i)
          {
              if (_data.rankAwards[i].awardID > 2000)
              {
                  RankRewardInfo rwdInfo = new RankRewardInfo();
                  rwdInfo.SetData(_data.rankAwards[i].itemList, _data.rankAwards[i].minRank, _data.rankAwards[i].maxRank);
                  FlameGoldDpsRewards.Add(rwdInfo);
              }
          }
          FlameGoldDpsRewards.Sort(RankRewardInfo.SortRankReward);
      }

    }

    /// <summary>
    /// Only a success result updates anything. Rows ranked above rankShow or scoring 0 or less are
    /// skipped with continue, so, unlike the divination list, arrival order does not matter.
    /// </summary>
    private void OnGetFlameGoldRank(NetworkPacket _msg)
    {
      ixvetec.S_QueryFlameGoldRank.data _data = _msg.GetPacketData<ixvetec.S_QueryFlameGoldRank.data>();
      switch (_data.ret)
      {
        case GeneralErrorResult.GENERAL_SUCCESS:
          flameGoldRank = _data.myRank;
          flameGoldScore = _data.myScore;
          flameGoldRankList.Clear();
          for (int i = 0; i < _data.ranks.Count; ++i)
          {
            if (_data.ranks[i].rank > flameGoldInfo.rankShow)
              continue;
            if (_data.ranks[i].score <= 0)
              continue;
            ArenaOpponentInfo rankInfo = new ArenaOpponentInfo();
            rankInfo.SetData(_data.ranks[i]);
            flameGoldRankList.Add(rankInfo);
          }
          break;
      }
    }

    /// <summary>
    /// The damage ranking is filtered with the same flameGoldInfo.rankShow limit as the normal
    /// ranking.
    /// </summary>
    private void OnGetFlameGoldDpsRank(NetworkPacket _msg)
    {
        ixvetec.S_QueryFlameGoldDamageRank.data _data = _msg.GetPacketData<ixvetec.S_QueryFlameGoldDamageRank.data>();
        switch (_data.ret)
        {
            case GeneralErrorResult.GENERAL_SUCCESS:
                flameGoldDpsRank = _data.myRank;
                flameGoldDpsScore = _data.myScore;
                flameGoldDpsRankList.Clear();
                for (int i = 0; i < _data.ranks.Count; ++i)
                {
                    if (_data.ranks[i].rank > flameGoldInfo.rankShow)
                        continue;
                    if (_data.ranks[i].score <= 0)
                        continue;
                    ActivityRankInfo rankInfo = new ActivityRankInfo();
                    rankInfo.SetData(_data.ranks[i],false);
                    flameGoldDpsRankList.Add(rankInfo);
                }
                break;
        }
    }

    /// <summary>
    /// Rebuilt in full on each packet.
    /// </summary>
    private void OnGetFlameReward(NetworkPacket _msg)
    {
        ixvetec.S_FlameGoldPanel.data _data = _msg.GetPacketData<ixvetec.S_FlameGoldPanel.data>();
        flameRewardList.Clear();
        for (int i = 0; i < _data.flameAwards.Count; ++i)
        {
            SpecialRewardInfo rwdInfo = new SpecialRewardInfo(_data.flameAwards[i]);
            flameRewardList.Add(rwdInfo);
        }
    }

    public void Send_QueryFlameGoldRank()
    {
        Session.session.Send(make_C0c45_QueryFlameGoldRank.Make());
    }

    public void Send_QueryFlameGoldDamageRank()
    {
        Session.session.Send(make_C0c46_QueryFlameGoldDamageRank.Make());
    }
    #endregion

    #region 玩家 - 兑换有礼
    /// <summary>
    /// Returns null for unknown ids, since TryGetValue leaves the variable null when the key is
    /// missing.
    /// </summary>
    public ExchangeInfo GetExchangeInfo(int _refId)
    {
              ExchangeInfo info = null;
        exchangeInfoTable.TryGetValue(_refId, out info);
        return info;
    }

    /// <summary>
    /// Sums what every exchange group reports as currently exchangeable.
    /// </summary>
    private int GetCanExchangeNum()
    {
        int count = 0;
        foreach (ExchangeInfo info in exchangeInfoTable.Values)
        {
            count += info.GetCanExchangeNum();
        }

        return count;
    }

    /// <summary>
    /// Sets or clears the exchange red tag from the sum, then always sends UpdateExchangeState.
    /// </summary>
    private void UpdateExchangeRedTagState()
    {
        int can = GetCanExchangeNum();
        if (can > 0)
        {
            AddActivityRecord((int)eActivityType.eAT_ExchangeGift);
        }
        else
        {
            DelActivityRecord((int)eActivityType.eAT_ExchangeGift);
        }
        WinMsg.SendMsg(WinMsgType.UpdateExchangeState);
    }

    /// <summary>
    /// Replaces the panel info and rebuilds the table keyed by groupId, then works out the tag
    /// again.
    /// </summary>
    private void S0c80_ExchangePanel(NetworkPacket _msg)
    {
        ixvetec.S_ExchangePanel.data _data = _msg.GetPacketData<ixvetec.S_ExchangePanel.data>();
        exchangeActivityInfo = _data.info;
        exchangeInfoTable.Clear();
        for (int i = 0; i < _data.award.Count; ++i)
        {
            ExchangeInfo info = new ExchangeInfo();
            info.SetData(_data.award[i]);
            exchangeInfoTable[info.groupId] = info;
        }

        UpdateExchangeRedTagState();
  }

  /// <summary>
  /// On success, stores the new exchange count for the group found by refid, and opens a guide
  /// window once RemainTimes is 0. An unknown refid returns quietly; other results show their name.
  /// </summary>
  private void S0c81_ExchangeAward(NetworkPacket _msg)
  {
      ixvetec.S_ExchangeAward.data _data = _msg.GetPacketData<ixvetec.S_ExchangeAward.data>();
      switch (_data.ret)
      {
      case GeneralErrorResult.GENERAL_SUCCESS:
          {
              ExchangeInfo info = GetExchangeInfo(_data.refid);
              if (info == null)
                  return;
              info.recieved = _data.exchangeTimes;
              if (info.RemainTimes == 0)
              {
                  WinMsg.SendMsg(WinMsgType.OpenNpcGuideWindow, "ExchangeAct_RemainZeroGuide");
              }
          }
          break;
      default:
          GameMessage.ShowMessage(_data.ret.ToString());
          break;
      }
  }

    /// <summary>
    /// Seconds until the exchange refresh, which ReviveTimer then counts down locally.
    /// </summary>
    private void S0c83_ExchangeRefreshTime(NetworkPacket _msg)
    {
        ixvetec.S_ExchangeRefreshTime.data _data = _msg.GetPacketData<ixvetec.S_ExchangeRefreshTime.data>();
        exchangeRefreshRemain = _data.remainsec;
    }

  /// <summary>
  /// Replaces one exchange reward only when both the group and the exchangeId already exist; new
  /// ids are never added here.
  /// </summary>
  private void S0c84_UpdateExchangeRewardInfo(NetworkPacket _msg)
  {
      ixvetec.S_UpdateExchangeRewardInfo.data _data = _msg.GetPacketData<ixvetec.S_UpdateExchangeRewardInfo.data>();
      ExchangeInfo info = null;
      exchangeInfoTable.TryGetValue(_data.refid, out info);
      if (info != null && info.exchangedRewardList.ContainsKey(_data.award.exchangeId))
      {
          info.exchangedRewardList[_data.award.exchangeId] = new ExchangeReward(_data.award);
      }
  }

  public void Send_C0c80_ExchangePanel()
  {
      Session.session.Send(make_C0c80_ExchangePanel.Make());
  }

  public void Send_C0c81_ExchangeAward(int _groupId, int _exchangeId)
  {
      Session.session.Send(make_C0c81_ExchangeAward.Make(_groupId, _exchangeId));
  }

  public void Send_C0c82_ExchangeRefresh(int _groupId)
  {
      Session.session.Send(make_C0c82_ExchangeRefresh.Make(_groupId));
  }
  #endregion

  #region 玩家-全服限时限购

  #region 活动开关
  /// <summary>
  /// Item changes can change what can be exchanged, so the exchange tag is worked out again.
  /// </summary>
  private void OnUpdateItem(object[] _objs)
  {
      UpdateExchangeRedTagState();
  }

  /// <summary>
  /// Card count changes affect both the exchange tag and the collection tag.
  /// </summary>
  private void OnCardListCountChanged(object[] _objs)
  {
      UpdateExchangeRedTagState();
      RefreshRedFlag();
  }

  /// <summary>
  /// Called once a second. The countdowns stop at 0, and a -1 dream gift timer is left alone.
  /// Example: dreamGiftTime 2 becomes 1, then 0, which sends one panel request, and it stays 0
  /// until the reply sets it again.
  /// </summary>
  private void ReviveTimer(params object[] _objs)
  {
      if (exchangeRefreshRemain > 0)
      {
          exchangeRefreshRemain--;
      }

      if (dreamGiftTime > 0)
      {
          dreamGiftTime--;
          if (dreamGiftTime == 0)
          {
              Send_C0cfb_DreamGiftPanel();
          }
      }
      // Each gift's sale countdowns go down independently and stop at 0.
      for (int i = 0; i < dreamGiftList.Count; ++i)
      {
          DreamGiftInfo info = dreamGiftList[i];

          if (info.onSaleRemain > 0)
          {
              info.onSaleRemain--;
          }

          if (info.offSaleRemain > 0)
          {
              info.offSaleRemain--;
          }
      }
  }

  /// <summary>
  /// Requests the dream gift panel on level-up only once that feature is ready or unlocked.
  /// </summary>
  private void OnReachLevel(object[] _objs)
  {
      if (!PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.DreamGift))
      {
          return;
      }
      Send_C0cfb_DreamGiftPanel();
  }

  /// <summary>
  /// Public switch for the group-buying red tag, mapped through FromActivityType2.
  /// </summary>
  public void SetLimitGroupBuyActivityRecord(bool _isshow)
  {
      eActivityType activityType = FromActivityType2(ActivityType.GroupBuyingActivity);
      if (!_isshow)
      {
          DelActivityRecord((int)activityType);
      }
      else
      {
          AddActivityRecord((int)activityType);
      }
  }
  #endregion

  /// <summary>
  /// Sets the end time and package info; sold counts are then patched by
  /// S0ca1_GroupBuyingCurrentSold.
  /// </summary>
  private void S0ca0_GroupBuyingPanel(NetworkPacket _msg)
  {
    ixvetec.S_GroupBuyingPanel.data _data = _msg.GetPacketData<ixvetec.S_GroupBuyingPanel.data>();
    limitGroupBuyInfo.SetData(_data.endTime, _data.info);
  }

  /// <summary>
  /// On success, multiplies every entry in limitGroupBuyRewardList by the purchased count, so an
  /// entry count of 2 bought 3 times shows 6. Other results do nothing.
  /// </summary>
  public void S0ca1_GroupBuyingPurchase(NetworkPacket _msg)
  {
    ixvetec.S_GroupBuyingPurchase.data _data = _msg.GetPacketData<ixvetec.S_GroupBuyingPurchase.data>();
    switch (_data.ret)
    {
    case GeneralErrorResult.GENERAL_SUCCESS:
      {
        List<RewardStruct> rwdList = new List<RewardStruct>();
        for (int i = 0; i < limitGroupBuyRewardList.Count;i++)
        {
          RewardStruct rwd = new RewardStruct(limitGroupBuyRewardList[i].uniformData, limitGroupBuyRewardList[i].count * _data.count);
          rwdList.Add(rwd);
        }
        WinMsg.SendMsg(WinMsgType.GetReward, rwdList);
      }
      break;
    }
  }

  /// <summary>
  /// On success shows the bonus list and marks it taken; other results change nothing.
  /// </summary>
  private void S0ca2_GroupBuyingReceiveBonus(NetworkPacket _msg)
  {
    ixvetec.S_GroupBuyingReceiveBonus.data _data = _msg.GetPacketData<ixvetec.S_GroupBuyingReceiveBonus.data>();
    switch (_data.ret)
    {
    case GeneralErrorResult.GENERAL_SUCCESS:
      {
        WinMsg.SendMsg(WinMsgType.GetReward, limitGroupBuyBonus.bonuslist);
        limitGroupBuyBonus.hasGot = 1;
      }
      break;
    }
  }

  /// <summary>
  /// Reads gid and count as parallel lists, pairing them by position; every package whose gid
  /// matches takes that sold count.
  /// </summary>
  private void S0ca1_GroupBuyingCurrentSold(NetworkPacket _msg)
  {
    ixvetec.S_GroupBuyingCurrentSold.data _data = _msg.GetPacketData<ixvetec.S_GroupBuyingCurrentSold.data>();
    for (int i = 0; i < limitGroupBuyInfo.giftPackageItemList.Count;i++)
    {
      for (int j = 0; j < _data.gid.Count; j++)
      if (limitGroupBuyInfo.giftPackageItemList[i].gid == _data.gid[j])
      {
        limitGroupBuyInfo.giftPackageItemList[i].sold = _data.count[j];
      }
    }
  }

  public void Send_C0ca1_GroupBuyingPurchase(int _gid, int _count)
  {
    Session.session.Send(make_C0ca1_GroupBuyingPurchase.Make(_gid, _count));
  }

  public void Send_C0ca2_GroupBuyingReceiveBonus(int _gid, int _count)
  {
    Session.session.Send(make_C0ca2_GroupBuyingReceiveBonus.Make(_gid, _count));
  }

  public void Send_C0ca3_GroupBuyingCurrentSold()
  {
    Session.session.Send(make_C0ca3_GroupBuyingCurrentSold.Make());
  }
  #endregion

    #region 集字有礼
    /// <summary>
    /// Rebuilds the per-collection statuses from the packet.
    /// </summary>
    private void S1040_FestivalCollect(NetworkPacket _msg)
    {
        ixvetec.S_FestivalCollect.data data = _msg.GetPacketData<ixvetec.S_FestivalCollect.data>();
        fcStatusInfoList.Clear();
        for (int i = 0; i < data.status.Count; i++)
        {
            FCStatusInfo info = new FCStatusInfo(data.status[i]);
            fcStatusInfoList.Add(info);
        }
    }

    /// <summary>
    /// On success shows the items of the first status whose collectId equals refid; nothing is
    /// shown when none matches.
    /// </summary>
    private void S1041_FestivalCollectRequest(NetworkPacket _msg)
    {
        ixvetec.S_FestivalCollectRequest.data data = _msg.GetPacketData<ixvetec.S_FestivalCollectRequest.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
           GameMessage.ShowMessage(data.result.ToString());
           return;
        }

        foreach (FCStatusInfo info in fcStatusInfoList)
        {
            if (info.collectId == data.refid)
            {
                WinMsg.SendMsg(WinMsgType.GetReward, info.itemList);
                break;
            }
        }
    }

    private void S1042_FestivalCollectPannel(NetworkPacket _msg)
    {
        ixvetec.S_FestivalCollectPannel.data data = _msg.GetPacketData<ixvetec.S_FestivalCollectPannel.data>();
        fcPannelInfo = data.info;
    }

    public void Send_C1040_FestivalCollect()
    {
        Session.session.Send(make_C1040_FestivalCollect.Make());
    }

    public void Send_C1041_FestivalCollectRequest(int _collectID)
    {
        Session.session.Send(make_C1041_FestivalCollectRequest.Make(_collectID));
    }
    #endregion

    #region 玩家-签到有礼
    /// <summary>
    /// On success shows the cached limitGetInfo items; the panel data itself is not changed here.
    /// </summary>
    private void S0c53_AcceptSignPrize(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_AcceptSignPrize.data data = _msg.GetPacketData<ixvetec.S_AcceptSignPrize.data>();
        if (data.succ)
        {
            WinMsg.SendMsg(WinMsgType.GetReward, limitGetInfo.itemList);
        }

    }

    private void S0c54_SignPrizePannel(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_SignPrizePannel.data data = _msg.GetPacketData<ixvetec.S_SignPrizePannel.data>();
        limitGetInfo.SetData(data);
    }

    public void Send_C0c53_AcceptSignPrize()
    {
        Session.session.Send(make_C0c53_AcceptSignPrize.Make());
  }
  #endregion

  #region 玩家-VIP福利
  /// <summary>
  /// Both tables are keyed by awardID, which GetWelfareGift and GetHonorGift derive from the VIP
  /// level.
  /// </summary>
  private void S0c70_FetchVipAwardPanel(CrystalNetClient.NetworkPacket _msg)
  {
    ixvetec.S_FetchVipAwardPanel.data data = _msg.GetPacketData<ixvetec.S_FetchVipAwardPanel.data>();
    vaInfo = data.info;
    //当月，每日福利         奖励索引ID=临时ID+VIP等级
    //当月，荣耀福利奖励索引ID=临时ID+VIP等级
    welfareAwards.Clear();
    honorAwards.Clear();
    for (int i = 0; i < data.award.Count; i++)
    {
      VipGiftInfo info = new VipGiftInfo();
      info.SetData(data.award[i]);
      welfareAwards[data.award[i].awardID] = info;
    }

    for (int i = 0; i < data.honorAwards.Count; i++)
    {
      VipGiftInfo info = new VipGiftInfo();
      info.SetData(data.honorAwards[i]);
      honorAwards[data.honorAwards[i].awardID] = info;
    }

  }

  /// <summary>
  /// The gift for the current VIP level is looked up before the result is checked. On success the
  /// handler stores welStatus and shows that gift's items if such a gift exists.
  /// </summary>
  private void S0c72_FetchVipWelAward(CrystalNetClient.NetworkPacket _msg)
  {
    ixvetec.S_FetchVipWelAward.data data = _msg.GetPacketData<ixvetec.S_FetchVipWelAward.data>();

    int viplevel = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.VIPLevel;//当前VIP等级
    VipGiftInfo rdwInfo = GetWelfareGift(viplevel);
    if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
    {
      vaInfo.welStatus = data.welStatus;
      if (rdwInfo != null)
      {
        WinMsg.SendMsg(WinMsgType.GetReward, rdwInfo.rwdItemList);
      }

    }
  }

  /// <summary>
  /// Same flow as the welfare claim, using the honor table and honorStatus.
  /// </summary>
  private void S0c73_FetchVipHorAward(CrystalNetClient.NetworkPacket _msg)
  {
    ixvetec.S_FetchVipHorAward.data data = _msg.GetPacketData<ixvetec.S_FetchVipHorAward.data>();

    int viplevel = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.VIPLevel;//当前VIP等级
    VipGiftInfo rdwInfo = GetHonorGift(viplevel);
    if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
    {
      vaInfo.honorStatus = data.honorStatus;
      if (rdwInfo != null)
      {
        WinMsg.SendMsg(WinMsgType.GetReward, rdwInfo.rwdItemList);
      }

    }

  }

  /// <summary>
  /// The welfare key is the VIP level plus 1000, so level 3 looks up 1003; null when there is no
  /// entry.
  /// </summary>
  public VipGiftInfo GetWelfareGift(int _vipLevel)
  {
    VipGiftInfo info = new VipGiftInfo();
    if (PluginSingleton<ActivityMgr>.Instance.welfareAwards.TryGetValue(_vipLevel + 1000, out info))
    {
      return info;
    }
    else
    {
      return null;
    }
  }

  /// <summary>
  /// The honor key is the VIP level plus 2000, so level 3 looks up 2003.
  /// </summary>
  public VipGiftInfo GetHonorGift(int _vipLevel)
  {
    VipGiftInfo info = new VipGiftInfo();
    if (PluginSingleton<ActivityMgr>.Instance.honorAwards.TryGetValue(_vipLevel + 2000, out info))
    {
      return info;
    }
    else
    {
      return null;
    }
  }

  public void Send_C0c72_FetchVipWelAward()
  {
    Session.session.Send(make_C0c72_FetchVipWelAward.Make());
  }

  public void Sned_C0c73_FetchVipHorAward()
  {
    Session.session.Send(make_C0c73_FetchVipHorAward.Make());
  }
  #endregion

  #region 收集豪礼
  /// <summary>
  /// Rebuilds gifts and achievements. For each gift, the condition reward list is resolved from
  /// config and every card reward adds its card manual entry; the red flag is worked out again at
  /// the end.
  /// </summary>
  private void S0c75_CollectRewardPanel(NetworkPacket _msg)
  {
    ixvetec.S_CollectRewardPanel.data data = _msg.GetPacketData<ixvetec.S_CollectRewardPanel.data>();
    collectPanelInfo = data.info;
    collectGiftInfo.Clear();
    cardManual.Clear();

    for (int i = 0; i < data.award.Count; i++)
    {
      CollectGiftInfo info = new CollectGiftInfo(data.award[i]);
      collectGiftInfo.Add(info);

      List<RewardStruct> rwdList = RefReward.GetRewardList(data.award[i].conditon);
      foreach (RewardStruct rwd in rwdList)
      {
        if (rwd.ItemType == PrizeType.Card)
        {
          CardManualData manual = PluginSingleton<CardManualMgr>.Instance.GetCardManualData(rwd.ItemID);
          cardManual.Add(manual);
        }
      }
    }

    collectAchieveInfo.Clear();
    for (int i = 0; i < data.achieve.Count; i++)
    {
      CollectAchieveInfo info = new CollectAchieveInfo(data.achieve[i]);
      collectAchieveInfo.Add(info);
    }

    RefreshRedFlag();
  }

  /// <summary>
  /// Counts gifts that CheckCanFetch marks fetchable and that are not yet Fetched, plus
  /// achievements in the Can state; any count above zero means a tag.
  /// </summary>
  public bool OnCollectRedTag()
  {
    int num = 0;
    for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.collectGiftInfo.Count; i++)
    {
      if (PluginSingleton<ActivityMgr>.Instance.collectGiftInfo[i].CheckCanFetch() && PluginSingleton<ActivityMgr>.Instance.collectGiftInfo[i].status != FetchStatus.Fetched)
      {
        num++;
      }
    }

    for (int i = 0; i < collectAchieveInfo.Count; i++)
    {
      if (collectAchieveInfo[i].status == FetchStatus.Can)
      {
        num++;
      }
    }

    return num > 0;
  }

  /// <summary>
  /// Sets or clears the collection tag from OnCollectRedTag.
  /// </summary>
  public void RefreshRedFlag()
  {
    if (OnCollectRedTag())
    {
      AddActivityRecord((int)eActivityType.eAT_CollectReward);
    }
    else
    {
      DelActivityRecord((int)eActivityType.eAT_CollectReward);
    }
  }

  public void Send_C0c76_FetchCollectAward(int _collectID)
  {
    Session.session.Send(make_C0c76_FetchCollectAward.Make(_collectID));
  }
  #endregion

  #region 宝物猎人
  /// <summary>
  /// Panel info and basic awards are stored together through SetData.
  /// </summary>
  private void S0c95_TreasureHuntPanel(NetworkPacket _msg)
  {
    ixvetec.S_TreasureHuntPanel.data data = _msg.GetPacketData<ixvetec.S_TreasureHuntPanel.data>();
    treasurePanelInfo.SetData(data.info, data.basicAward);
  }

  /// <summary>
  /// Rebuilds the ranked list without filtering and stores the player's own rank.
  /// </summary>
  private void S0c96_QueryTreasureHuntRank(NetworkPacket _msg)
  {
    ixvetec.S_QueryTreasureHuntRank.data data = _msg.GetPacketData<ixvetec.S_QueryTreasureHuntRank.data>();
    myTreasureRank = data.myRank;
    treasureRankList.Clear();
    for (int i = 0, iMax = data.ranks.Count; i < iMax; ++i)
    {
      ArenaOpponentInfo info = new ArenaOpponentInfo();
      info.SetData(data.ranks[i]);
      treasureRankList.Add(info);
    }

  }

  /// <summary>
  /// On success copies the new hunt and free counts; other results are ignored.
  /// </summary>
  private void S0c97_TreasureHuntSubmit(NetworkPacket _msg)
  {
    ixvetec.S_TreasureHuntSubmit.data data = _msg.GetPacketData<ixvetec.S_TreasureHuntSubmit.data>();
    if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
    {
      treasurePanelInfo.huntedNum = data.huntedNum;
      treasurePanelInfo.freeNum = data.freeNum;
    }
  }

  private void S0c98_FetchHuntNumAward(NetworkPacket _msg)
  {
  }

  /// <summary>
  /// Updates every numAwards entry whose stage equals num, not only the first one.
  /// </summary>
  private void S0c9a_UpdateHuntNumAwardStatus(NetworkPacket _msg)
  {
    ixvetec.S_UpdateHuntNumAwardStatus.data data = _msg.GetPacketData<ixvetec.S_UpdateHuntNumAwardStatus.data>();
    for (int i = 0; i < treasurePanelInfo.numAwards.Count;i++)
    {
      if (data.num == treasurePanelInfo.numAwards[i].stage)
      {
        treasurePanelInfo.numAwards[i].status = (FetchStatus)data.fetchStatus;
      }
    }
  }

  public void Send_C0c96_QueryTreasureHuntRank()
  {
    Session.session.Send(make_C0c96_QueryTreasureHuntRank.Make());
  }

  public void Send_C0c97_SubmitTreasureHunt(int _type)
  {
    Session.session.Send(make_C0c97_TreasureHuntSubmit.Make(_type));
  }

  public void Send_C0c98_FetchHuntNumAward(int _num)
  {
    Session.session.Send(make_C0c98_FetchHuntNumAward.Make(_num));
  }
  #endregion

  #region 命运抽牌
  /// <summary>
  /// Replaces all fate-draw state. The tag is set only when draws remain, the player owns a
  /// legendary card and the feature is ready or unlocked; otherwise it is cleared.
  /// </summary>
  private void S0cb0_FateDrawInfo(NetworkPacket _msg)
  {
    ixvetec.S_FateDrawInfo.data data = _msg.GetPacketData<ixvetec.S_FateDrawInfo.data>();

    remainDrawNum = data.remainDrawNum;
    currDrawCardSid = data.currDrawCardSid;
    drawNum = data.drawNum;
    fateAwards = RefReward.GetNoStackRewardList(data.awards);
    fateUniformItems = data.awards;
    fateAwardStatus = data.awardStatus;
    currentRefreshNum = data.refreshNum;
    luckCardId = data.luckCardId;
    mutiPos = data.luckCardIndex;

    if (remainDrawNum > 0 && PluginSingleton<CardListMgr>.Instance.CheckHasLegend()
        && PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.ActivityFate))
    {
        AddActivityRecord((int)eActivityType.eAT_FateDraw);
    }
    else
    {
        DelActivityRecord((int)eActivityType.eAT_FateDraw);
    }
  }

  /// <summary>
  /// On success, a new award list means no draws yet, so drawNum is reset to 0, and the tag is
  /// checked with the same three conditions.
  /// </summary>
  private void S0cad_RequestFateAwardList(NetworkPacket _msg)
  {
    ixvetec.S_RequestFateAwardList.data data = _msg.GetPacketData<ixvetec.S_RequestFateAwardList.data>();
    if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
    {
      remainDrawNum = data.remainDrawNum;
      currentRefreshNum = data.refreshNum;
      drawNum = 0;
      fateAwards = RefReward.GetNoStackRewardList(data.awards);
      fateUniformItems = data.awards;
      if (remainDrawNum > 0 && PluginSingleton<CardListMgr>.Instance.CheckHasLegend()
          && PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.ActivityFate))
      {
          AddActivityRecord((int)eActivityType.eAT_FateDraw);
      }
      else
      {
          DelActivityRecord((int)eActivityType.eAT_FateDraw);
      }
    }
  }

  /// <summary>
  /// On success stores the drawn index, the draw count and the lucky award, built from config for
  /// the returned item and count.
  /// </summary>
  private void S0cae_FateDrawCard(NetworkPacket _msg)
  {
    ixvetec.S_FateDrawCard.data data = _msg.GetPacketData<ixvetec.S_FateDrawCard.data>();
    if(data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
    {
      awardIndex = data.awardIndex;
      drawNum = data.drawNum;

      luckCardId = data.luckCardId;
      luckAwardUnit = data.award;
      RefUniformItem refItem = RefUniformItem.GetRef(data.award.itemID);
      int count = data.award.count;
      luckAward = new RewardStruct(refItem, count);
    }
  }

  public void Send_C0cb0_FateDrawInfo()
  {
    Session.session.Send(make_C0cb0_FateDrawInfo.Make());
  }

  /// <summary>
  /// _isRefresh and _isReStart are passed straight into the request; the reply goes to
  /// S0cad_RequestFateAwardList.
  /// </summary>
  public void Send_C0cad_RequestFateAwardList(long _cardSid, bool _isRefresh, bool _isReStart)
  {
    Session.session.Send(make_C0cad_RequestFateAwardList.Make(_cardSid, _isRefresh, _isReStart));
  }

  public void Send_C0cae_FateDrawCard(int _clickPos)
  {
    Session.session.Send(make_C0cae_FateDrawCard.Make(_clickPos));
  }

  public void Send_C0caf_EndFateDrawCard()
  {
    Session.session.Send(make_C0caf_EndFateDrawCard.Make());
  }
  #endregion

  #region 天降横财
  /// <summary>
  /// Fills the crystal draw state from the panel data.
  /// </summary>
  private void S0caa_CrystalDrawLotteryInfo(NetworkPacket _msg)
  {
    ixvetec.S_CrystalDrawLotteryInfo.data _data = _msg.GetPacketData<ixvetec.S_CrystalDrawLotteryInfo.data>();
    crystalDrawInfo.SetData(_data.panelInfo);
  }

  private void S0cab_CrystalDraw(NetworkPacket _msg)
  {
    ixvetec.S_CrystalDraw.data _data = _msg.GetPacketData<ixvetec.S_CrystalDraw.data>();
    // Only a success updates the free draw count.
    switch (_data.ret)
    {
      case GeneralErrorResult.GENERAL_SUCCESS:
        crystalDrawInfo.freeDrawNum = _data.freeNum;
        break;
    }
  }

  /// <summary>
  /// Partial update of winner, awarded list and pond, without touching the free draw count.
  /// </summary>
  private void S0cac_CrystalDrawPartInfo(NetworkPacket _msg)
  {
    ixvetec.S_CrystalDrawPartInfo.data _data = _msg.GetPacketData<ixvetec.S_CrystalDrawPartInfo.data>();
    crystalDrawInfo.lastWinner = _data.lastPrizeWinner;
    crystalDrawInfo.awardedList = _data.awardedList;
    crystalDrawInfo.pond = _data.pond;
  }

  /// <summary>
  /// _isTen picks the ten-draw request instead of a single draw.
  /// </summary>
  public void Send_C0cab_CrystalDraw(bool _isTen)
  {
    Session.session.Send(make_C0cab_CrystalDraw.Make(_isTen));
  }

  public void Send_C0aac_CrystalDrawPartInfo()
  {
    Session.session.Send(make_C0cac_CrystalDrawPartInfo.Make());
  }
  #endregion

  #region 开服七天
    private void S0c9f_OpenServer7DaysInfo(NetworkPacket _msg)
    {
        ixvetec.S_OpenServer7DaysInfo.data data = _msg.GetPacketData<ixvetec.S_OpenServer7DaysInfo.data>();
        sevenDayInfo.SetData(data);
    }
  #endregion

  #region 精彩活动
  private void S0cb1_WonderfulActivityPanel(NetworkPacket _msg)
  {
    ixvetec.S_WonderfulActivityPanel.data data = _msg.GetPacketData<ixvetec.S_WonderfulActivityPanel.data>();
    wonderfulContent = data.activityNotice;
  }
  #endregion

  #region 公会奖励
  /// <summary>
  /// Matches on stage; S0ce2_BuyGuildReward passes award ids here, so award ids and stages are
  /// treated as the same key.
  /// </summary>
  public GuildReward GetGuildReward(int _index)
  {
    for (int i = 0, iMax = guildRewards.Count; i < iMax; i++)
    {
      if (guildRewards[i].stage == _index)
        return guildRewards[i];
    }
    return null;
  }

  /// <summary>
  /// Keeps at most MaxGiftCount awards in server order, then sorts them, so seven awards keep the
  /// first five.
  /// </summary>
  private void S0ce0_GuildRewardPanelInfo(NetworkPacket _msg)
  {
    ixvetec.S_GuildAwardPanelInfo.data data = _msg.GetPacketData<ixvetec.S_GuildAwardPanelInfo.data>();
    guildRewardInfo.SetData(data.info);
    guildRewards.Clear();
    for (int i = 0, iMax = Mathf.Min(MaxGiftCount, data.awards.Count); i < iMax; i++)
    {
      GuildReward reward = new GuildReward();
      reward.SetData(data.awards[i]);
      guildRewards.Add(reward);
    }
    guildRewards.Sort(StageRewardInfo.Sort);
  }

  /// <summary>
  /// On success every returned award refreshes the matching reward, and the one whose stage equals
  /// data.index supplies the list shown; with no match an empty list is sent. Failures show the
  /// result name.
  /// </summary>
  private void S0ce2_BuyGuildReward(NetworkPacket _msg)
  {
    ixvetec.S_HandleBuyAward.data data = _msg.GetPacketData<ixvetec.S_HandleBuyAward.data>();
    if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
    {
      List<RewardStruct> rwdList = new List<RewardStruct>();
      for (int i = 0; i < data.awards.Count; i++)
      {
        GuildReward reward = GetGuildReward(data.awards[i].awardID);
        if (reward != null)
        {
          reward.SetData(data.awards[i]);
          if (data.index == reward.stage)
          {
            rwdList = reward.rwdItemList;
          }
        }
      }
      WinMsg.SendMsg(WinMsgType.GetReward, rwdList);
    }
    else
    {
      GameMessage.ShowMessage(data.ret.ToString());
    }
  }

  public void Send_C0ee2_BuyGuildReward()
  {
    Session.session.Send(make_C0ce2_HandleBuyAward.Make());
  }
  #endregion

  #region 配置奖励
  /// <summary>
  /// Returns null for unknown ids.
  /// </summary>
  public ConfRewardInfo GetConfRewardInfo(int _id)
  {
    ConfRewardInfo info = null;
    confRewardList.TryGetValue(_id, out info);
    return info;
  }

  /// <summary>
  /// Rebuilt in full, keyed by rewardId; a repeated id keeps the later entry.
  /// </summary>
  private void S0cb2_RequestConfRewardInfo(NetworkPacket _msg)
  {
    ixvetec.S_RequestConfRewardInfo.data data = _msg.GetPacketData<ixvetec.S_RequestConfRewardInfo.data>();
    confRewardList.Clear();
    for (int i = 0; i < data.allRewards.Count; i++)
    {
      ConfRewardInfo info = new ConfRewardInfo();
      info.SetData(data.allRewards[i]);
      confRewardList[info.rewardId] = info;
    }
  }
  #endregion

  #region 冲级/战力比拼
  /// <summary>
  /// Power and level competition data are each handed whole to their RankActivityInfo.
  /// </summary>
  private void GetPowerRankData(NetworkPacket _msg)
  {
    ixvetec.S_FightPowerCompeteInfo.data data = _msg.GetPacketData<ixvetec.S_FightPowerCompeteInfo.data>();
    powerRankInfo.SetData(data);
  }

  private void GetLevelRankData(NetworkPacket _msg)
  {
    ixvetec.S_LevelCompeteInfo.data data = _msg.GetPacketData<ixvetec.S_LevelCompeteInfo.data>();
    levelRankInfo.SetData(data);
  }

  public void Send_OpenLvCompetitionUI()
  {
    Session.session.Send(make_C1063_LevelCompeteInfo.Make());
  }

  public void Send_OpenPowerCompetitionUI()
  {
    Session.session.Send(make_C1073_FightPowerCompeteInfo.Make());
  }

  public void Send_LvCompetitionGetReward(int refid)
  {
    Session.session.Send(make_C1061_LevelCompeteRankAccept.Make(refid));
  }

  public void Send_PowerCompetitionGetReward(int refid)
  {
    Session.session.Send(make_C1071_FightPowerCompeteRankAccept.Make(refid));
  }

  public void Send_PowerCompetitionClose()
  {
    Session.session.Send(make_C1074_FightPowerCompeteClose.Make());
  }

  public void Send_LvCompetitionClose()
  {
    Session.session.Send(make_C1064_LevelCompeteClose.Make());
  }
  #endregion

  #region 玛瑙活动
  /// <summary>
  /// Keeps the packet's award list directly, not a copy.
  /// </summary>
  private void S0cf7_AgateActivityPanel(NetworkPacket _msg)
  {
    ixvetec.S_AgateActivityPanel.data data = _msg.GetPacketData<ixvetec.S_AgateActivityPanel.data>();
    agatePanel = data.info;
    agateAwardList = data.awards;
  }

  /// <summary>
  /// On success advances awardAid to nextAid and shows awardPrice units of the uniform item with
  /// ref id 4; other results do nothing.
  /// </summary>
  private void S0cf8_AgateActivityBuy(NetworkPacket _msg)
  {
    ixvetec.S_AgateActivityBuy.data data = _msg.GetPacketData<ixvetec.S_AgateActivityBuy.data>();
    switch (data.ret)
    {
    case GeneralErrorResult.GENERAL_SUCCESS:
      {
        agatePanel.awardAid = data.nextAid;
        RefUniformItem refItem = RefUniformItem.GetRef(4);
        RewardStruct rwd = new RewardStruct(refItem, data.awardPrice);
        WinMsg.SendMsg(WinMsgType.GetReward, rwd);
      }
      break;
    }
  }

  public void Send_C0cf8_AgateActivityBuy(int cid)
  {
    Session.session.Send(make_C0cf8_AgateActivityBuy.Make(cid));
  }

  public void Send_C0cf7_AgateActivityPanel()
  {
    Session.session.Send(make_C0cf7_AgateActivityPanel.Make());
  }
  #endregion

    #region 装备特卖
    public void Send_EN_SaltEquipBuy(int _groupId)
    {
      Session.session.Send(make_C0d06_EN_SaltEquipBuy.Make(_groupId));
    }

    /// <summary>
    /// Stores panel info and the award list straight from the packet.
    /// </summary>
    private void S0d05_EN_SaltEquipPanel(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_EN_SaltEquipPanel.data data = _msg.GetPacketData<ixvetec.S_EN_SaltEquipPanel.data>();
        saltEquipInfo = data.info;
        saltEquipReward = data.awards;
    }

    /// <summary>
    /// On success finds the award by aid, builds its items from config, marks it bought, shows the
    /// items and sends ArmoryEnRefreshReward, then stops. With no match nothing is sent.
    /// </summary>
    private void S0d06_EN_SaltEquipBuy(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_EN_SaltEquipBuy.data data = _msg.GetPacketData<ixvetec.S_EN_SaltEquipBuy.data>();
        List<RewardStruct> rwds = new List<RewardStruct>();
        switch(data.ret)
        {
        case GeneralErrorResult.GENERAL_SUCCESS:
        {
            for (int i = 0; i < saltEquipReward.Count; i++)
            {
                if (saltEquipReward[i].awardID == data.aid)
                {
                    for (int j = 0; j < saltEquipReward[i].itemList.Count; j++)
                    {
                        RewardStruct rwd = new RewardStruct(RefUniformItem.GetRef(saltEquipReward[i].itemList[j].itemID), saltEquipReward[i].itemList[j].count);
                        rwds.Add(rwd);
                    }

                    saltEquipReward[i].status = 3;//FetchStatus.Fetched;
                    WinMsg.SendMsg(WinMsgType.GetReward, rwds);
                    WinMsg.SendMsg(WinMsgType.ArmoryEnRefreshReward);//刷新有效性
                    break;
                }
            }
        }
        break;
        }

    }


    /// <summary>
    /// The whole draw panel is handed to superSpecialDrawInfo.
    /// </summary>
    private void S1421_krSuperSpecialDrawInfo(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_KrTimeLimitDrawCardPanel.data _data = _msg.GetPacketData<ixvetec.S_KrTimeLimitDrawCardPanel.data>();
        superSpecialDrawInfo.SetData(_data.info);
    }
    #endregion

  #region 每日充值
    /// <summary>
    /// Sorts the stored list in place, so the stored order changes too. An unknown day gets a new
    /// empty list that is not stored.
    /// </summary>
    public List<DailyRechargeReward> GetDailyRechargeRewards(int dayIdx)
    {
        List<DailyRechargeReward> rwds = null;
        dailyRechargeRwdsList.TryGetValue(dayIdx, out rwds);
        if (rwds == null)
        {
            rwds = new List<DailyRechargeReward>();
        }
        rwds.Sort(DailyRechargeReward.Sort);
        return rwds;
    }

    /// <summary>
    /// Groups the awards by day, creating each day's list the first time that day appears.
    /// </summary>
    private void S1630_DailyRechargeAwardPanel(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_DailyRechargeAwardPanel.data _data = _msg.GetPacketData<ixvetec.S_DailyRechargeAwardPanel.data>();
        drInfo.SetData(_data.info);
        dailyRechargeRwdsList.Clear();
        for (int i = 0; i < _data.awards.Count; i++)
        {
            DailyRechargeReward info = new DailyRechargeReward();
            info.SetData(_data.awards[i]);

            if (!dailyRechargeRwdsList.ContainsKey(info.day))
            {
                dailyRechargeRwdsList[info.day] = new List<DailyRechargeReward>();
            }

            dailyRechargeRwdsList[info.day].Add(info);
        }
    }

    /// <summary>
    /// On success, scans every day's list for rewards matching both day and recharge. Lists are
    /// grouped by day, so only the list for _data.day can match, and its first match is marked
    /// Fetched and shown.
    /// </summary>
    private void S1631_FetchDRAward(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_FetchDRAward.data _data = _msg.GetPacketData<ixvetec.S_FetchDRAward.data>();

        if (_data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            foreach (int day in dailyRechargeRwdsList.Keys)
            {
                List<DailyRechargeReward> rwds = dailyRechargeRwdsList[day];
                foreach(DailyRechargeReward rwd in rwds)
                {
                    if (rwd.day == _data.day && rwd.recharge == _data.recharge)
                    {
                        rwd.status = FetchStatus.Fetched;
                        WinMsg.SendMsg(WinMsgType.GetReward, rwd.itemList);
                        break;
                    }
                }
            }
        }
        else
        {
            // Failures appear as a system notice instead of a plain game message.
            GameMessage.ShowSystemNotice(_data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    public void Send_C1630_DailyRechargeAwardPanel()
    {
        Session.session.Send(make_C1630_DailyRechargeAwardPanel.Make());
    }

    public void Send_C1631_FetchDRAward(int day, int recharge)
    {
        Session.session.Send(make_C1631_FetchDRAward.Make(day, recharge));
  }
  #endregion

  #region 大富翁
  /// <summary>
  /// Same per-rank expansion, cap and sort as the flame gold and divination rewards.
  /// </summary>
  private void S1749_RichRiskActivityPanel(NetworkPacket _msg)
  {
    ixvetec.S_RichRiskActivityPanel.data _data = _msg.GetPacketData<ixvetec.S_RichRiskActivityPanel.data>();
    richriskActInfo = _data.info;
    richriskRewards.Clear();
    for (int i = 0; i < _data.rankAwards.Count; ++i)
    {
      core.RichRisk.RankAward award = _data.rankAwards[i];
      for (int j = award.minRank, j_max = Mathf.Min(award.maxRank, GeneralDefine.Instance.ActivityMaxReward); j <= j_max; j++)
      {
        RankRewardInfo rwdInfo = new RankRewardInfo();
        rwdInfo.SetData(award.itemList, j);
        richriskRewards.Add(rwdInfo);
      }
    }
    richriskRewards.Sort(RankRewardInfo.SortRankReward);
  }

  /// <summary>
  /// Success here is RichRisk_Success rather than the general result. Rows ranked above rankShow or
  /// scoring 0 or less are skipped.
  /// </summary>
  private void S174a_RichRiskActivityRank(NetworkPacket _msg)
  {
    ixvetec.S_RichRiskActivityRank.data _data = _msg.GetPacketData<ixvetec.S_RichRiskActivityRank.data>();
    switch (_data.rslt)
    {
      case RichRiskResult.RichRisk_Success:
        richriskRank = _data.myRank;
        richriskScore = _data.myScore;
        richriskRankList.Clear();
        for (int i = 0; i < _data.ranks.Count; ++i)
        {
          if (_data.ranks[i].rank > richriskActInfo.rankShow)
            continue;
          if (_data.ranks[i].score <= 0)
            continue;
          ArenaOpponentInfo rankInfo = new ArenaOpponentInfo();
          rankInfo.SetData(_data.ranks[i]);
          richriskRankList.Add(rankInfo);
        }
        break;
    }
  }

  public void Send_C174a_RichRiskRankList()
  {
    Session.session.Send(make_C174a_RichRiskActivityRank.Make());
  }
  #endregion

  #region 限时礼包
  /// <summary>
  /// Linear search by aId, or null.
  /// </summary>
  public DreamGiftInfo GetDreamGiftInfo(int aId)
  {
    for (int i = 0; i < dreamGiftList.Count; i++)
    {
      DreamGiftInfo info = dreamGiftList[i];
      if (info.aId == aId)
        return info;
    }
    return null;
  }

  /// <summary>
  /// The key uses the server and player ids modulo 100, so server 1205 and player 345678 give
  /// DreamGiftRecord_5_78. An empty record returns before clearing, so giftRecord keeps its
  /// previous contents.
  /// </summary>
  public void LoadLocalSaveData(params object[] _objs)
  {
    string key = string.Format("DreamGiftRecord_{0}_{1}", PluginSingleton<PlayerInforMgr>.Instance.selectServer % 100, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id % 100);
    string record = PlayerPrefs.GetString(key);
    if (string.IsNullOrEmpty(record))
      return;

    giftRecord.Clear();
    // The record is a colon-separated id list: "12:40:7" gives 12, 40, 7. Parts that fail to parse
    // or are not positive are dropped, and so are repeats.
    string[] ids = record.Split(':');
    for (int i = 0; i < ids.Length; i++)
    {
      int aId = 0;
      int.TryParse(ids[i], out aId);
      if (aId > 0 && !giftRecord.Contains(aId))
      {
        giftRecord.Add(aId);
      }
    }
  }

  /// <summary>
  /// Replaces the stored record with the aIds of every gift now in the panel.
  /// </summary>
  public void SaveAllDreamGifts()
  {
    giftRecord.Clear();
    for (int i = 0; i < dreamGiftList.Count; i++)
    {
      giftRecord.Add(dreamGiftList[i].aId);
    }

    string record = string.Empty;
    for (int i = 0; i < giftRecord.Count; i++)
    {
      // Joins the ids with colons and no trailing separator, so [12, 40] gives "12:40".
      record = record + (record.Length > 0 ? ":" : string.Empty) + giftRecord[i];
    }
    string key = string.Format("DreamGiftRecord_{0}_{1}", PluginSingleton<PlayerInforMgr>.Instance.selectServer % 100, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id % 100);
    PlayerPrefs.SetString(key, record);
  }

  /// <summary>
  /// Adds one id and rewrites the whole record; an id already present writes nothing.
  /// </summary>
  public void SaveOneDreamGifts(int _aId)
  {
    if (giftRecord.Contains(_aId))
      return;

    giftRecord.Add(_aId);
    string record = string.Empty;
    for (int i = 0; i < giftRecord.Count; i++)
    {
      record = record + (record.Length > 0 ? ":" : string.Empty) + giftRecord[i];
    }
    string key = string.Format("DreamGiftRecord_{0}_{1}", PluginSingleton<PlayerInforMgr>.Instance.selectServer % 100, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id % 100);
    PlayerPrefs.SetString(key, record);
  }

  /// <summary>
  /// Rebuilds the gift list from the packet and resets the timer to -1 before working out its new
  /// value.
  /// </summary>
  private void S0cfb_DreamGiftPanel(NetworkPacket _msg)
  {
    ixvetec.S_DreamGiftPanel.data data = _msg.GetPacketData<ixvetec.S_DreamGiftPanel.data>();
    dreamGiftList.Clear();
    dreamGiftTime = -1;
    for (int i = 0; i < data.info.Count; i++)
    {
      DreamGiftInfo info = new DreamGiftInfo();
      info.SetData(data.info[i], data.serverTime);
      dreamGiftList.Add(info);

      // A gift with onSaleRemain 0 that is not in giftRecord adds the dream gift tag; this handler
      // never removes it.
      if (info.onSaleRemain == 0 && !giftRecord.Contains(info.aId))
      {
        AddActivityRecord((int)eActivityType.eAT_DreamGift);
      }

      // Only positive remainTime values take part, and the smallest wins: 30, 0 and 12 give 12,
      // and all zeros leave -1.
      if (info.remainTime <= 0)
        continue;

      if (dreamGiftTime < 0)
      {
        dreamGiftTime = info.remainTime;
      }
      else if (info.remainTime < dreamGiftTime)
      {
        dreamGiftTime = info.remainTime;
      }
    }
  }

  /// <summary>
  /// A res of 0 returns without action. Otherwise it builds an underscore-joined payment string
  /// from the account, order id, localized title, price and product id, and passes it to the
  /// platform payment call.
  /// </summary>
  private void S0cfc_DGRequestBuyCrystal(NetworkPacket _msg)
  {
    ixvetec.S_DGRequestBuyCrystal.data data = _msg.GetPacketData<ixvetec.S_DGRequestBuyCrystal.data>();
    if (data.res == 0)
      return;

    DreamGiftInfo info = GetDreamGiftInfo(data.aId);
    if (info == null)
    {
      Debug.LogError("取不到aId:  " + data.aId + " 的 DreamGiftInfo");
      return;
    }

    string payInfo = string.Format("{0}_{1}_{2}_{3}_{4}", PluginSingleton<PlayerInforMgr>.Instance.accountMSG, data.orderId,
                                   GameMessage.GetLang(info.rechargeData.title, info.rechargeData.amount), info.rechargeData.price, info.rechargeData.productID);
    PluginSingleton<ThirdPlatformMgr>.Instance.processPlatformPay(payInfo);
  }

  /// <summary>
  /// A special chest shows itself with count 1; any other item type with a reward list shows its
  /// first list resolved from config. Anything else shows nothing.
  /// </summary>
  private void S0cfd_PopupGiftBuySuccess(NetworkPacket _msg)
  {
    ixvetec.S_PopupGiftBuySuccess.data data = _msg.GetPacketData<ixvetec.S_PopupGiftBuySuccess.data>();
    RefUniformItem refItem = RefUniformItem.GetRef(data.pupupGift);
    if (refItem == null)
      return;

    List<RewardStruct> rwdList = null;
    RefItem item = RefItem.GetRefItem(refItem.ItemID);
    if (item.ItemUseType == ItemUseType.SpecialChests)
    {
      rwdList = new List<RewardStruct>();
      rwdList.Add(new RewardStruct(refItem, 1));
    }
    else if (refItem.ItemType == PrizeType.Item && item.RewardList.Count > 0)
    {
      rwdList = RefReward.GetRewardList(item.RewardList[0]);
    }

    if (rwdList != null && rwdList.Count > 0)
    {
      WinMsg.SendMsg(WinMsgType.GetReward, rwdList);
    }
  }

  /// <summary>
  /// Refreshes only the gift with the matching aid and notifies with that gift; other gifts and the
  /// timer are not changed.
  /// </summary>
  private void S0cfe_UpdateDreamGiftPanel(NetworkPacket _msg)
  {
    ixvetec.S_UpdateDreamGiftPanel.data data = _msg.GetPacketData<ixvetec.S_UpdateDreamGiftPanel.data>();
    for (int i = 0; i < dreamGiftList.Count; i++)
    {
      DreamGiftInfo info = dreamGiftList[i];
      if (info.aId == data.info.aid)
      {
        info.SetData(data.info, data.serverTime);
        WinMsg.SendMsg(WinMsgType.UpdateDreamGift, info);
        break;
      }
    }
  }

  /// <summary>
  /// The request carries the current platform's charge name.
  /// </summary>
  public void Send_C0cfb_DreamGiftPanel()
  {
    Session.session.Send(make_C0cfb_DreamGiftPanel.Make(PluginSingleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformChargeName()));
  }

  public void Send_C3001_ClientRedPoint(string name)
  {
    Session.session.Send(make_C3001_ClientRedPoint.Make(name));
  }

  /// <summary>
  /// All purchase details are passed straight into the request; the reply goes to
  /// S0cfc_DGRequestBuyCrystal.
  /// </summary>
  public void Send_C0cfc_DGRequestBuyCrystal(int aId, int goodsId, string appId, string zone, int activity, int amount)
  {
    Session.session.Send(make_C0cfc_DGRequestBuyCrystal.Make(aId, goodsId, appId, zone, activity, amount));
  }
  #endregion
}
