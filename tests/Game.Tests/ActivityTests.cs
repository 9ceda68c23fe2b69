/*
 * Drives ActivityMgr through scripted server exchanges. Each test builds a GameFixture from reply
 * lines, calls the manager's Send methods, then waits with game.Assert until the replies show up
 * in the manager's state or in the window messages that Screen collects. On and Open build the
 * reply lines. Open ties a reply to the panel request 0c;10, so a single Send_OpenActivityPanel
 * call receives every Open line in that test, whatever activity id it passes. ActivityMgr is a
 * shared singleton, so tests that change its state or the player's VIP row put them back
 * afterwards, through KeepVip, a finally block or a reset after the fixture.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Activities (ActivityMgr) against the server stand-in; table rows 12001-12010.</summary>
    public class ActivityTests
    {
        /// <summary>
        /// Every test reads and writes this one instance, so values left by one test are still
        /// there when the next one runs.
        /// </summary>
        static ActivityMgr AM { get { return PluginSingleton<ActivityMgr>.Instance; } }

        /// <summary>A reply line: on request REQ the stand-in sends REP with the message (JSON, ' for ").</summary>
        internal static string On(string req, string rep, string type, string json)
        {
            // Builds, for example, On("0c;21", "0c;22", "S_NotifyConsumeValue",
            // "{'consumeValue':150}") into "on 0c;21 0c;22 ixvetec.S_NotifyConsumeValue.data
            // {"consumeValue":150}". Every single quote is swapped for a double quote, so no JSON
            // string value in these tests can hold an apostrophe.
            return "on " + req + " " + rep + " ixvetec." + type + ".data " + json.Replace('\'', '"');
        }

        /// <summary>
        /// The request op is fixed to 0c;10, the op Send_OpenActivityPanel goes out on, so all Open
        /// lines in a fixture answer the same panel call.
        /// </summary>
        static string Open(string rep, string type, string json) { return On("0c;10", rep, type, json); }

        /// <summary>Puts back the player's VIP row that a test's VIP push changed.</summary>
        internal sealed class KeepVip : System.IDisposable
        {
            readonly RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
            public void Dispose() { PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel = vip; }
        }

        /// <summary>
        /// A GetReward message holds either a whole List&lt;RewardStruct&gt; or one boxed
        /// RewardStruct in its first slot, and both come back as a list that tests can index at
        /// [0]. Anything else in that slot makes the cast throw.
        /// </summary>
        static List<RewardStruct> Rewards(object[] msg)
        {
            return msg[0] as List<RewardStruct> ?? new List<RewardStruct> { (RewardStruct)msg[0] };
        }

        [Fact]
        public void HubIconsRecordsAndPanels()
        {
            List<object[]> count = new List<object[]>();
            // Gathers each UpdateActivityCount message raised while the fixture runs; the test
            // only checks that at least one arrived.
            using (new Screen(WinMsgType.UpdateActivityCount, count))
            using (GameFixture game = new GameFixture(
                Open("0c;11", "S_UpdateActivityIcon", "{'activity':12001,'ist':'SILENT'}"),
                Open("0c;11", "S_UpdateActivityIcon", "{'activity':12002,'ist':'FALSH'}"),
                Open("0c;11", "S_UpdateActivityIcon", "{'activity':12003,'ist':'SILENT'}"),
                Open("0c;1d", "S_DoubleDropPanel", "{'info':{'aid':12003,'normalLvOpen':1}}"),
                Open("0c;1e", "S_DoubleChallengePanel", "{'info':{'aid':12001,'trialLvOpen':1}}")))
            {
                // All five Open lines answer this one request: three icon updates plus the
                // double-drop and double-challenge panels, whatever id is passed.
                AM.Send_OpenActivityPanel(12003);
                AM.Send_C3001_ClientRedPoint("ActivityTab");
                // The double-challenge aid 12001 and the double-drop aid 12003 come from the two
                // panel lines, not from the id passed to the panel call.
                game.Assert(() => AM.doubleChallengeData.aid == 12001, "panel pushes");
                Assert.True(AM.isDoubleChallenge && AM.DoubleDropOpen);
                Assert.Equal(1, AM.doubleDropData.normalLvOpen);
                Assert.True(AM.CheckHasActivityTODO(eActivityType.eAT_AccumRecharge));
                Assert.True(AM.CheckActivityRedTagShow());
                Assert.NotEmpty(count);
                // The red-point call has no reply line, so only the outgoing 30;01 request can be
                // checked.
                game.Assert(() => game.Got("C->S 30;01"), "client red point sent");
            }
        }

        [Fact]
        public void SignInWithVipPartAndSignPrize()
        {
            // The reply's only sign-in row uses this month from VersionMgr.serverNow as its aid.
            int month = PluginSingleton<VersionMgr>.Instance.serverNow.Month;
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
            using (GameFixture game = new GameFixture(
                On("02;70", "02;70", "S_LoadSignInInfo", "{'signInCount':0,'isSignIned':0,'items':[{'aid':" + month + ",'itemList':[{'itemID':12001,'count':100},{'itemID':12001,'count':50}]}]}"),
                On("02;71", "02;71", "S_SignIn", "{'res':'GENERAL_SUCCESS','signInCount':1,'isVipRewardPickedUp':1}"),
                Open("0c;54", "S_SignPrizePannel", "{'awards':{'aid':12001,'awards':12002},'fetchStatus':1}"),
                On("0c;53", "0c;53", "S_AcceptSignPrize", "{'succ':true}")))
            {
                AM.Send_LoadSignInInfo();
                game.Assert(() => AM.signRewards.Count == 1, "sign-in info");
                Assert.True(AM.CheckHasActivityTODO(eActivityType.eAT_DailySign));
                AM.Send_SignIn();
                // Only GetReward messages are gathered, and the first one comes from handling the
                // S_SignIn reply.
                game.Assert(() => got.Count == 1, "sign-in reward");
                // base 100 plus the VIP part 100 x VIPRewardCountList[0] (2)
                Assert.Equal(300, Rewards(got[0])[0].count);
                Assert.True(AM.signedToday && AM.isVipRewardPickedUp);
                Assert.False(AM.CheckHasActivityTODO(eActivityType.eAT_DailySign));

                // Every Open line answers this call, so the id 12001 does not pick the sign-prize
                // panel; the S_SignPrizePannel line is simply among the replies.
                AM.Send_OpenActivityPanel(12001);
                game.Assert(() => AM.limitGetInfo.itemList.Count == 1, "sign prize panel");
                AM.Send_C0c53_AcceptSignPrize();
                game.Assert(() => got.Count == 2, "sign prize reward");
                // UniformID 12002 is the panel's awards value, not its aid 12001.
                Assert.Equal(12002, Rewards(got[1])[0].UniformID);
            }
        }

        [Fact]
        public void FreeMilestoneGifts()
        {
            List<object[]> got = new List<object[]>();
            // The S_UpdateVipInfo line among the panel replies changes the player's VIP row, and
            // KeepVip restores it when the test ends.
            using (new KeepVip())
            using (new Screen(WinMsgType.GetReward, got))
            using (GameFixture game = new GameFixture(
                On("02;77", "02;77", "S_LoginPrize", "{'loginPrizes':[{'id':1,'canPickUp':[1,0]},{'id':2,'canPickUp':[1]}]}"),
                On("02;78", "02;78", "S_PickUpLoginPrize", "{'success':true,'id':1}"),
                On("0a;01", "0a;01", "S_LevelGift_Panel", "{'ret':'ERR_SUCCESS','lst':[{'level':12010,'status':2}]}"),
                On("0a;02", "0a;02", "S_LevelGift_Fetch", "{'ret':'ERR_SUCCESS','level':12010,'newStatus':3}"),
                Open("0c;30", "S_ClientUpdatePanle", "{'award':{'awardID':1,'itemList':12001,'status':2}}"),
                On("0c;31", "0c;31", "S_FetchClientUpdateAward", "{'ret':'GENERAL_SUCCESS'}"),
                On("10;81", "10;81", "S_ReturnPlayerActivityInfo", "{'prizeList':[{'days':1,'status':2,'prizeList':12002}]}"),
                On("10;82", "10;82", "S_ReturnPlayerActivityAcceptPrize", "{'result':'GENERAL_SUCCESS','refid':1}"),
                Open("02;26", "S_UpdateVipInfo", "{'vipLevel':12001}"),
                Open("0c;70", "S_FetchVipAwardPanel", "{'info':{'welStatus':1},'award':[{'awardID':13001,'itemList':[{'itemID':12002,'count':5}]}],'honorAwards':[{'awardID':14001,'itemList':[{'itemID':12001,'count':7}]}]}"),
                On("0c;72", "0c;72", "S_FetchVipWelAward", "{'ret':'GENERAL_SUCCESS','welStatus':2}"),
                On("0c;73", "0c;73", "S_FetchVipHorAward", "{'ret':'GENERAL_SUCCESS','honorStatus':2}"),
                Open("0c;12", "S_QuickenLevelUpGiftPanel", "{'info':{'aid':3,'rankShow':10},'award':{}}"),
                On("0c;15", "0c;15", "S_QuickenLevelUpRankList", "{'ret':'GENERAL_SUCCESS','myRank':3,'rankList':[{'rank':1,'cid':9,'name':'Ann'}]}")))
            {
                AM.RequestLoginPrizeInfo();
                game.Assert(() => AM.CheckHasActivityTODO(eActivityType.eAT_RegularPrize), "login prizes");
                Assert.True(AM.CheckHasActivityTODO(eActivityType.eAT_LoginPrize));
                AM.PickUpLoginPrize(1, 0);
                game.Assert(() => !AM.CheckHasActivityTODO(eActivityType.eAT_LoginPrize), "seven-day prize taken");

                // The 100 comes from the level reward table before any request is sent, so
                // levelRewardList already holds row 12010.
                Assert.Equal(100, AM.levelRewardList[12010].rwdItemList[0].count);
                AM.Send_RequireLevelReward();
                // Status 2 in the panel reply reads back as FetchStatus.Can, and newStatus 3 in
                // the fetch reply reads back as Fetched.
                game.Assert(() => AM.levelRewardList[12010].status == FetchStatus.Can, "level gifts");
                AM.Send_ReceiveLevelReward(12010);
                game.Assert(() => AM.levelRewardList[12010].status == FetchStatus.Fetched, "level gift taken");

                // The four Open lines answer this call: client update, VIP info, VIP award panel
                // and quicken level-up panel. The wait checks the last of them through its aid 3.
                AM.Send_OpenActivityPanel(12001);
                game.Assert(() => AM.sprintLvInfo.aid == 3, "panels");
                AM.Send_C0c31_FetchClientUpdateAward(1);
                AM.Send_C1081_ReturnPlayerActivityInfo();
                game.Assert(() => AM.playerReturnRwdInfoList.Count == 1, "player return");
                AM.Send_C1082_ReturnPlayerActivityAcceptPrize(1);
                AM.Send_C0c72_FetchVipWelAward();
                AM.Sned_C0c73_FetchVipHorAward();
                AM.Send_QuickenLevelUpRankList();
                // One wait covers every call above: it needs four GetReward messages and myRank 3
                // from the rank reply.
                game.Assert(() => got.Count == 4 && AM.playerSprintLvCurRank == 3, "rewards");
                // The list is looked up with key 1, which is both the days of the only listed
                // prize and the refid accepted.
                Assert.Equal(FetchStatus.Fetched, AM.playerReturnRwdInfoList[1].status);
                // welStatus and honorStatus both become 2 from the two fetch replies, replacing
                // welStatus 1 from the VIP panel.
                Assert.Equal(new[] { 2, 2 }, new[] { AM.vaInfo.welStatus, AM.vaInfo.honorStatus });
                List<int> counts = got.ConvertAll(g => Rewards(g)[0].count);
                // The counts appear in the order the GetReward messages arrived.
                Assert.Equal(new List<int> { 100, 5, 5, 7 }, counts);
                Assert.Equal("Ann", AM.sprintLvRankList[0].name);
            }
        }

        [Fact]
        public void RechargeAndConsumeMilestones()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
            using (GameFixture game = new GameFixture(
                Open("0c;24", "S_AccumRechargePanel", "{'info':{'recharge':10},'award':[{'awardID':1,'status':1,'recharge':60,'itemList':[{'itemID':12001,'count':100}]}]}"),
                Open("0c;40", "S_AccumRechargeCardPanel", "{'info':{'recharge':10},'award':{'awardID':2,'status':2,'itemList':[{'itemID':12001,'count':100}]}}"),
                Open("0c;28", "S_OnceRechargePanel", "{'info':{'recharge':6},'awards':[{'awardID':3,'status':2,'recharge':6,'itemList':12002}]}"),
                Open("0c;16", "S_InvestmentPlanPanel", "{'info':{'fundPrice':1000},'award':[{'awardID':4,'status':2,'teamLv':10,'itemList':[{'itemID':12002,'count':5}]}]}"),
                On("0c;25", "0c;26", "S_UpdateAccumRechargeAward", "{'award':{'awardID':1,'status':3}}"),
                On("0c;25", "0c;25", "S_FetchAccumRechargeAward", "{'ret':'GENERAL_SUCCESS'}"),
                On("0c;41", "0c;41", "S_FetchAccumRechargeCardAward", "{'ret':'GENERAL_SUCCESS','item':12001}"),
                On("0c;29", "0c;2a", "S_UpdateOnceRechargeAward", "{'award':{'awardID':3,'status':3,'recharge':6,'itemList':12002}}"),
                On("0c;29", "0c;29", "S_FetchOnceRechargeAward", "{'ret':'GENERAL_SUCCESS'}"),
                On("16;30", "16;30", "S_DailyRechargeAwardPanel", "{'info':{'openDay':1},'awards':[{'openDay':1,'recharge':30,'status':2,'itemList':[{'itemID':12001,'count':100}]}]}"),
                On("16;31", "16;31", "S_FetchDRAward", "{'result':'GENERAL_SUCCESS','day':1,'recharge':30}"),
                On("0c;21", "0c;21", "S_QueryConsumeActivity", "{'isOpen':1,'activityName':'rebate','infos':[{'id':1,'achieved':0,'consumeLimit':100}]}"),
                On("0c;21", "0c;22", "S_NotifyConsumeValue", "{'consumeValue':150}"),
                On("0c;23", "0c;23", "S_RequestConsumeActivity", "{'success':true,'info':{'id':1,'achieved':1,'consumeLimit':100}}"),
                On("0c;19", "0c;19", "S_BuyInvestmentFund", "{'ret':'GENERAL_SUCCESS'}"),
                On("0c;17", "0c;17", "S_FetchInvestmentIncome", "{'ret':'GENERAL_SUCCESS','award':4,'income':{'itemID':12002,'count':20},'total':20}")))
            {
                // One panel call loads all four Open panels. The wait checks only the investment
                // plan's award list.
                AM.Send_OpenActivityPanel(12002);
                game.Assert(() => AM.investmentRwdList.Count == 1, "panels");
                // Request 0c;25 gets two replies: an S_UpdateAccumRechargeAward push that sets
                // award 1 to status 3, then the fetch result.
                AM.Send_C0c25_FetchAccumRechargeAward(1);
                AM.Send_C0c41_FetchAccumRechargeCardAward(2, 12001);
                // Request 0c;29 likewise gets an update push setting award 3 to status 3, then the
                // fetch result.
                AM.Send_C0c29_FetchOnceRechargeAward(3, 12002);
                AM.Send_C1630_DailyRechargeAwardPanel();
                // Daily recharge rewards are grouped by openDay, and day 1 holds the single award
                // with a recharge of 30.
                game.Assert(() => AM.GetDailyRechargeRewards(1).Count == 1, "daily recharge panel");
                AM.Send_C1631_FetchDRAward(1, 30);
                AM.Send_QueryConsumeActivity();
                game.Assert(() => AM.CheckHasActivityTODO(eActivityType.eAT_ConsumeReward), "consume rebate due");
                AM.Send_RequestConsumeActivity(1);
                // The returned info has achieved 1, so the same limit no longer counts as due.
                game.Assert(() => !AM.CheckHasActivityTODO(eActivityType.eAT_ConsumeReward), "consume rebate taken");
                AM.Send_C0c19_BuyInvestmentFund();
                // The reply carries no fund flag: isBuyFund becomes 1 on the success result alone,
                // and the failed-result test shows a failure leaving it at 0.
                game.Assert(() => AM.investmentInfo.isBuyFund == 1, "fund bought");
                AM.Send_FetchInvestmentIncome(4);
                // Three rewards arrive in all from these requests. The last one, 20, is the
                // investment income count.
                game.Assert(() => got.Count == 3, "rewards");
                Assert.Equal(FetchStatus.Fetched, AM.GetArRwdInfo(1).status);
                Assert.Equal(FetchStatus.Fetched, AM.onceRechargeRwdList[0].status);
                Assert.Equal(FetchStatus.Fetched, AM.GetDailyRechargeRewards(1)[0].status);
                Assert.Equal(new List<int> { 100, 100, 20 }, got.ConvertAll(g => Rewards(g)[0].count));
                // fetchedTotal takes the reply's total of 20.
                Assert.Equal(20, AM.investmentInfo.fetchedTotal);
            }
        }

        [Fact]
        public void LotteriesAndDraws()
        {
            using (GameFixture game = new GameFixture(
                Open("0c;33", "S_RechargeLotteryPanel", "{'info':{'needRecharge':10},'lotterys':[{'grid':1,'itemID':12001,'itemCount':1}]}"),
                Open("0c;3a", "S_ConsumeLotteryPanel", "{'info':{'needConsume':10},'lotterys':[{'grid':1,'itemID':12001,'itemCount':1}]}"),
                Open("0c;aa", "S_CrystalDrawLotteryInfo", "{'panelInfo':{'aid':1,'freeDrawNum':1,'pond':500}}"),
                Open("0c;1a", "S_TimeLimitDrawCardPanel", "{'info':{'hasFreeTry':0,'nextFreeTry':-5,'rankShow':10},'rankAwards':[],'basicAward':[{'itemID':12001,'count':1}]}"),
                Open("0c;90", "S_YYBDrawCardPanel", "{'info':{'aid':7,'discount':80}}"),
                Open("14;21", "S_KrTimeLimitDrawCardPanel", "{'info':{'showCardId':12001}}"),
                On("0c;34", "0c;35", "S_UpdateRechargeLotteryInfo", "{'need':20,'remain':0,'used':1}"),
                On("0c;34", "0c;36", "S_UpdateRechargeLotteryList", "{'lotterys':[{'grid':1,'itemID':12001,'itemCount':1},{'grid':2,'itemID':12002,'itemCount':1}]}"),
                On("0c;3b", "0c;3c", "S_UpdateConsumeLotteryInfo", "{'need':30,'remain':0,'used':1}"),
                On("0c;3b", "0c;3d", "S_UpdateConsumeLotteryList", "{'lotterys':[]}"),
                On("0c;ab", "0c;ab", "S_CrystalDraw", "{'ret':'GENERAL_SUCCESS','freeNum':0}"),
                On("0c;ac", "0c;ac", "S_CrystalDrawPartInfo", "{'lastPrizeWinner':'Ann','pond':900}"),
                On("0c;b0", "0c;b0", "S_FateDrawInfo", "{'remainDrawNum':2,'currDrawCardSid':5,'awards':[{'itemID':12001,'count':1}],'awardStatus':[0]}"),
                On("0c;ad", "0c;ad", "S_RequestFateAwardList", "{'ret':'GENERAL_SUCCESS','remainDrawNum':1,'refreshNum':1,'awards':[{'itemID':12002,'count':3}]}"),
                On("0c;ae", "0c;ae", "S_FateDrawCard", "{'ret':'GENERAL_SUCCESS','awardIndex':0,'drawNum':1,'award':{'itemID':12002,'count':3}}")))
            {
                // All six Open lines answer this call. divinationRebate is filled from the
                // S_YYBDrawCardPanel line with aid 7.
                AM.Send_OpenActivityPanel(12001);
                game.Assert(() => AM.divinationRebate.aid == 7, "panels");
                // Request 0c;34 is answered by an info update with need 20 and a list update with
                // two grids, which replaces the panel's one-grid list.
                AM.Send_SubmitRechargeLottery(1);
                // The consume lottery gets need 30 and an empty list, which empties
                // consumeDrawList.
                AM.Send_SubmitConsumeLottery();
                AM.Send_C0cab_CrystalDraw(false);
                AM.Send_C0aac_CrystalDrawPartInfo();
                AM.Send_C0cb0_FateDrawInfo();
                // currentRefreshNum 1 comes from this reply, and luckAward's count of 3 comes from
                // the draw-card reply after it.
                AM.Send_C0cad_RequestFateAwardList(5, true, false);
                AM.Send_C0cae_FateDrawCard(0);
                // One wait covers the fate draw, the crystal part info with pond 900, and the
                // consume lottery update.
                game.Assert(() => AM.awardIndex == 0 && AM.crystalDrawInfo.pond == 900 && AM.consumeDrawInfo.needConsume == 30, "draws");
                Assert.Equal(2, AM.rechargeDrawList.Count);
                Assert.Equal(20, AM.rechargeDrawInfo.needRecharge);
                Assert.Empty(AM.consumeDrawList);
                // freeNum 0 from S_CrystalDraw replaces the panel's freeDrawNum of 1.
                Assert.Equal(0, AM.crystalDrawInfo.freeDrawNum);
                Assert.Equal(3, AM.luckAward.count);
                Assert.Equal(1, AM.currentRefreshNum);
                // cardID is the showCardId from the Kr time-limit draw panel.
                Assert.Equal(12001, AM.superSpecialDrawInfo.cardID);
                // the free try is due: the per-frame timer turns it on
                Assert.Equal(1, AM.HasFreeTry);
                Assert.True(AM.CheckHasActivityTODO(eActivityType.eAT_TimeDivination));
            }
        }

        [Fact]
        public void RankActivities()
        {
            using (GameFixture game = new GameFixture(
                Open("0c;44", "S_FlameGoldRankPanel", "{'info':{'rankShow':10},'rankAwards':[{'awardID':1,'minRank':1,'maxRank':2,'itemList':[{'itemID':12001,'count':1}]}]}"),
                Open("0c;47", "S_FlameGoldPanel", "{'flameAwards':[{'awardID':1,'minRank':1,'maxRank':1,'itemList':[{'itemID':12001,'count':1}]}]}"),
                Open("0c;95", "S_TreasureHuntPanel", "{'info':{'aid':1,'freeNum':1,'numAwards':[{'num':5,'itemList':12001,'fetchStatus':1}]}}"),
                Open("17;49", "S_RichRiskActivityPanel", "{'info':{'rankShow':10},'rankAwards':[{'minRank':1,'maxRank':1,'itemList':[{'itemID':12001,'count':1}]}]}"),
                On("0c;45", "0c;45", "S_QueryFlameGoldRank", "{'ret':'GENERAL_SUCCESS','myRank':2,'myScore':50,'ranks':[{'rank':1,'score':90,'name':'Ann'},{'rank':2,'score':50,'name':'Me'}]}"),
                On("0c;46", "0c;46", "S_QueryFlameGoldDamageRank", "{'ret':'GENERAL_SUCCESS','myRank':1,'myScore':700,'ranks':[{'rank':1,'score':700,'name':'Me'}]}"),
                On("0c;96", "0c;96", "S_QueryTreasureHuntRank", "{'ret':'GENERAL_SUCCESS','myRank':4,'ranks':[{'rank':1,'cid':9,'name':'Ann','num':30}]}"),
                On("0c;97", "0c;97", "S_TreasureHuntSubmit", "{'ret':'GENERAL_SUCCESS','huntedNum':5,'freeNum':0}"),
                On("0c;98", "0c;9a", "S_UpdateHuntNumAwardStatus", "{'num':5,'fetchStatus':3}"),
                On("17;4a", "17;4a", "S_RichRiskActivityRank", "{'rslt':'RichRisk_Success','myRank':1,'myScore':9,'ranks':[{'rank':1,'score':9,'name':'Me'}]}"),
                On("10;63", "10;63", "S_LevelCompeteInfo", "{'rank':3,'level':40,'rankList':[]}"),
                On("10;73", "10;73", "S_FightPowerCompeteInfo", "{'rank':5,'power':9000,'rankList':[]}")))
            {
                AM.Send_OpenActivityPanel(12001);
                // Waits for the rich-risk panel, whose single rank award covers rank 1 only and so
                // gives one reward.
                game.Assert(() => AM.richriskRewards.Count == 1, "panels");
                AM.Send_QueryFlameGoldRank();
                AM.Send_QueryFlameGoldDamageRank();
                AM.Send_C0c96_QueryTreasureHuntRank();
                AM.Send_C0c97_SubmitTreasureHunt(1);
                // Request 0c;98 is answered by a 0c;9a push that sets the num-5 award's
                // fetchStatus to 3, which reads back as Fetched.
                AM.Send_C0c98_FetchHuntNumAward(5);
                AM.Send_C174a_RichRiskRankList();
                AM.Send_OpenLvCompetitionUI();
                AM.Send_OpenPowerCompetitionUI();
                // The level 40 and the power 9000 from the two compete replies land in myScore of
                // the level and power rank infos.
                game.Assert(() => AM.powerRankInfo.myScore == 9000 && AM.levelRankInfo.myScore == 40, "rank replies");
                // The one rank award spans ranks 1 to 2 and gives two rewards; the rank query
                // lists two ranks.
                Assert.Equal(new[] { 2, 2 }, new[] { AM.flameGoldRewards.Count, AM.flameGoldRankList.Count });
                // myScore 700 from the damage rank reply is kept as the DPS score.
                Assert.Equal(700, AM.flameGoldDpsScore);
                Assert.Single(AM.flameRewardList);
                // myRank 4 comes from the treasure rank reply, which itself lists only rank 1.
                Assert.Equal(4, AM.myTreasureRank);
                Assert.Equal("Ann", AM.treasureRankList[0].name);
                // huntedNum 5 comes from the submit reply.
                Assert.Equal(5, AM.treasurePanelInfo.huntedNum);
                Assert.Equal(FetchStatus.Fetched, AM.treasurePanelInfo.numAwards[0].status);
                Assert.Equal(9, AM.richriskScore);
                Assert.Single(AM.richriskRankList);
            }
        }

        [Fact]
        public void ExchangeAndCollection()
        {
            List<object[]> got = new List<object[]>();
            List<object[]> state = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
            using (new Screen(WinMsgType.UpdateExchangeState, state))
            using (GameFixture game = new GameFixture(
                On("0c;80", "0c;80", "S_ExchangePanel", "{'info':{'activityName':'swap'},'award':[{'refid':1,'recieveLimit':2,'recieved':0,'exchangeRewards':[]}]}"),
                On("0c;80", "0c;83", "S_ExchangeRefreshTime", "{'remainsec':100}"),
                On("0c;81", "0c;81", "S_ExchangeAward", "{'ret':'GENERAL_SUCCESS','refid':1,'exchangeTimes':1}"),
                On("10;40", "10;40", "S_FestivalCollect", "{'status':[{'refid':12001,'status':1}]}"),
                On("10;40", "10;42", "S_FestivalCollectPannel", "{'info':{'aid':3}}"),
                On("10;41", "10;41", "S_FestivalCollectRequest", "{'result':'GENERAL_SUCCESS','refid':12001}"),
                Open("0c;75", "S_CollectRewardPanel", "{'info':{},'award':[],'achieve':[{'aid':1,'rewards':12001,'needTimes':1,'sumTimes':1,'status':2}]}")))
            {
                // Request 0c;80 gets the panel plus a 0c;83 refresh time of 100 seconds. state
                // checks that an UpdateExchangeState message was raised.
                AM.Send_C0c80_ExchangePanel();
                game.Assert(() => state.Count > 0 && AM.exchangeRefreshRemain > 0, "exchange panel");
                AM.Send_C0c81_ExchangeAward(1, 1);
                // exchangeTimes 1 in the reply becomes recieved for refid 1, up from 0 in the
                // panel.
                game.Assert(() => AM.GetExchangeInfo(1).recieved == 1, "exchanged");
                int before = AM.exchangeRefreshRemain;
                // Waits up to 2500 for the remaining time to fall below the value read just
                // before, so the countdown must tick at least once.
                game.Assert(() => AM.exchangeRefreshRemain < before, "countdown runs", 2500);

                // Request 10;40 is answered by the status list and then the 10;42 collect panel.
                AM.Send_C1040_FestivalCollect();
                game.Assert(() => AM.fcStatusInfoList.Count == 1, "festival collect");
                AM.Send_C1041_FestivalCollectRequest(12001);
                game.Assert(() => got.Count == 1, "festival reward");

                AM.Send_OpenActivityPanel(12001);
                // The collect achievement has sumTimes 1 against needTimes 1 and status 2, so its
                // red dot is on.
                game.Assert(() => AM.CheckHasActivityTODO(eActivityType.eAT_CollectReward), "collect reward red dot");
                AM.Send_C0c76_FetchCollectAward(1);
                // No reply line exists for 0c;76, so only the outgoing request is checked.
                game.Assert(() => game.Got("C->S 0c;76"), "collect reward request");
            }
        }

        [Fact]
        public void PurchasesAndShopData()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
            using (GameFixture game = new GameFixture(
                Open("0c;a0", "S_GroupBuyingPanel", "{'endTime':0,'info':[{'gid':7,'goods':[{'itemID':12001,'count':1}],'price':10},{'gid':8,'goods':[{'itemID':12002,'count':1}],'price':20}]}"),
                Open("0c;e0", "S_GuildAwardPanelInfo", "{'info':{'aid':1},'awards':[{'awardID':1,'awardList':12001,'status':2}]}"),
                Open("0d;05", "S_EN_SaltEquipPanel", "{'info':{},'awards':[{'awardID':3,'itemList':[{'itemID':12002,'count':2}],'status':2}]}"),
                Open("0c;2c", "S_RebateStorePanel", "{'info':{'aid':4,'discount':50}}"),
                Open("0c;b2", "S_RequestConfRewardInfo", "{'allRewards':[{'rewardID':5,'price':6,'itemList':12001}]}"),
                On("0c;a3", "0c;a3", "S_GroupBuyingCurrentSold", "{'gid':[8,7],'count':[80,70]}"),
                On("0c;a1", "0c;a1", "S_GroupBuyingPurchase", "{'ret':'GENERAL_SUCCESS','count':2}"),
                On("0c;e2", "0c;e2", "S_HandleBuyAward", "{'ret':'GENERAL_SUCCESS','index':1,'awards':[{'awardID':1,'awardList':12001,'status':3}]}"),
                On("0c;f7", "0c;f7", "S_AgateActivityPanel", "{'info':{'awardAid':1},'awards':[{}]}"),
                On("0c;f8", "0c;f8", "S_AgateActivityBuy", "{'ret':'GENERAL_SUCCESS','nextAid':2,'awardPrice':30}"),
                On("0d;06", "0d;06", "S_EN_SaltEquipBuy", "{'ret':'GENERAL_SUCCESS','aid':3}"),
                On("0c;fb", "0c;fb", "S_DreamGiftPanel", "{'serverTime':100,'info':[{'aid':9,'putawayTime':50,'soldOutTime':150,'giftInfo':{'id':9,'activitieType':[0],'buyCount':60,'title':'Gift','price':6,'productID':'p9'}}]}"),
                On("0c;fc", "0c;fc", "S_DGRequestBuyCrystal", "{'res':1,'aId':9,'orderId':'o1'}")))
            {
                AM.Send_OpenActivityPanel(12001);
                game.Assert(() => AM.confRewardList.Count == 1, "panels");
                // The sold reply lists gid [8,7] with counts [80,70]. They are matched by gid, not
                // by position: gid 8, at index 1 of the panel list, gets 80, and gid 7, at index
                // 0, gets 70.
                AM.Send_C0ca3_GroupBuyingCurrentSold();
                game.Assert(() => AM.limitGroupBuyInfo.giftPackageItemList[1].sold == 80, "sold counts by gid");
                Assert.Equal(70, AM.limitGroupBuyInfo.giftPackageItemList[0].sold);
                AM.Send_C0ca1_GroupBuyingPurchase(7, 2);
                AM.Send_C0ee2_BuyGuildReward();
                AM.Send_C0cf7_AgateActivityPanel();
                AM.Send_C0cf8_AgateActivityBuy(1);
                AM.Send_EN_SaltEquipBuy(3);
                // The purchase, guild, agate and salt-equip replies together must raise four
                // GetReward messages.
                game.Assert(() => got.Count == 4, "purchase rewards");
                // awardAid moves from 1 in the agate panel to nextAid 2 from the buy reply.
                Assert.Equal(2, AM.agatePanel.awardAid);
                // Status 3 comes from the salt-equip panel line reloaded by the buy; the panel
                // itself sent status 2.
                Assert.Equal(3, AM.saltEquipReward[0].status);
                Assert.Equal(50, AM.rebateStoreInfo.discount);
                Assert.NotNull(AM.GetConfRewardInfo(5));

                AM.Send_C0cfb_DreamGiftPanel();
                // The panel has serverTime 100 between putawayTime 50 and soldOutTime 150; the
                // test only expects a positive remaining time.
                game.Assert(() => AM.dreamGiftTime > 0, "dream gift panel");
                AM.SaveAllDreamGifts();
                // Records aid 9, the only dream gift in the panel reply.
                Assert.Equal(new List<int> { 9 }, AM.giftRecord);
                // the payment request goes to the platform SDK, which leaves it unpaid: no reward follows
                AM.Send_C0cfc_DGRequestBuyCrystal(9, 1, "app", "zone", 1, 6);
                game.Assert(() => game.Got("C->S 0c;fc"), "buy request sent");
                // Keeps the fixture running to its limit, so a late reward would be caught by the
                // count check that follows.
                game.RunUntil(() => false, 300);
                Assert.Equal(4, got.Count);
            }
            AM.dreamGiftTime = -1;   // else its countdown asks for the panel again in whichever test runs then
        }

        [Fact]
        public void BuyGoldTimes()
        {
            // Request 02;74 is answered by a VIP push that changes the player's VIP row, which
            // KeepVip puts back.
            using (new KeepVip())
            using (GameFixture game = new GameFixture(
                On("02;74", "02;26", "S_UpdateVipInfo", "{'vipLevel':12001}"),
                On("02;74", "02;74", "S_LoadSacrificeList", "{'res':[{}]}"),
                On("02;72", "02;72", "S_Sacrifice", "{'res':'GENERAL_SUCCESS','sacrificeInfo':{}}"),
                On("02;73", "02;73", "S_MultiSacrifice", "{'sacrificeInfoList':[{},{}]}")))
            {
                // The VIP push to row 12001 comes with a sacrifice list holding one entry, so one
                // gold purchase is already used.
                AM.Send_LoadSacrificeList();
                game.Assert(() => AM.BuyGoldTimes == 1, "sacrifice list");
                // Three left after one used means VIP row 12001 allows four purchases.
                Assert.Equal(3, AM.SurplusBuyGoldTimes);
                AM.Send_Sacrifice();
                AM.Send_MultiSacrifice();
                // S_Sacrifice adds one and the two-entry S_MultiSacrifice adds two: 1 + 1 + 2 = 4,
                // which leaves 4 − 4 = 0.
                game.Assert(() => AM.BuyGoldTimes == 4, "sacrifices");
                Assert.Equal(0, AM.SurplusBuyGoldTimes);
            }
        }

        [Fact]
        public void FailedResultsAndMissingRows()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
            using (GameFixture game = new GameFixture(
                On("0a;01", "0a;01", "S_LevelGift_Panel", "{'ret':'ERR_SUCCESS','lst':[{'level':77,'status':2},{'level':12010,'status':2}]}"),
                On("0a;02", "0a;04", "S_LeveGift_Update", "{'lg':{'level':78,'status':3}}"),
                On("0a;02", "0a;02", "S_LevelGift_Fetch", "{'ret':'ERR_SUCCESS','level':79,'newStatus':3}"),
                On("0c;19", "0c;19", "S_BuyInvestmentFund", "{'ret':'GENERAL_FAILED'}"),
                On("0c;31", "0c;31", "S_FetchClientUpdateAward", "{'ret':'GENERAL_FAILED'}"),
                On("0c;23", "0c;23", "S_RequestConsumeActivity", "{'success':false,'info':{'id':1,'achieved':1}}"),
                On("02;71", "02;71", "S_SignIn", "{'res':'GENERAL_FAILED','signInCount':5}")))
            {
                // Reset first because the shared singleton may still show the fund as bought,
                // which would hide whether a failed buy leaves it untouched.
                AM.investmentInfo.isBuyFund = 0;
                // a level with no RefTeamexp row is skipped; the rows that exist still update
                AM.Send_RequireLevelReward();
                game.Assert(() => AM.levelRewardList[12010].status == FetchStatus.Can, "level gifts");
                // Level 79 has no reward row, and the 0a;04 push sent before the fetch result
                // names level 78, which has none either.
                AM.Send_ReceiveLevelReward(79);
                AM.Send_C0c19_BuyInvestmentFund();
                AM.Send_C0c31_FetchClientUpdateAward(1);
                AM.Send_RequestConsumeActivity(1);
                AM.Send_SignIn();
                // 02;71 goes out last, so once it is seen all five requests have been sent.
                game.Assert(() => game.Got("C->S 02;71"), "all sent");
                // Runs the fixture to its limit so every failure reply is handled before the
                // checks below.
                game.RunUntil(() => false, 400);
                Assert.False(AM.levelRewardList.ContainsKey(77));
                // GENERAL_FAILED leaves isBuyFund at the 0 set above.
                Assert.Equal(0, AM.investmentInfo.isBuyFund);
                // A failed sign-in does not take signInCount 5 from its reply.
                Assert.NotEqual(5, AM.signInCount);
                // None of the failures raises a reward, including success false on the consume
                // request.
                Assert.Empty(got);
            }
        }

        [Fact]
        public void RankRewardsAreRebuiltOnEachPanel()
        {
            // Turns on the DPS-rank branch of the panel handling; the finally block sets it back
            // to false so other tests run without it.
            PluginSingleton<VersionMgr>.Instance.jpShowFlameGoldDpsRank = true;
            try
            {
                using (GameFixture game = new GameFixture(
                    Open("0c;44", "S_FlameGoldRankPanel", "{'info':{'rankShow':10},'rankAwards':[{'awardID':2001,'minRank':1,'maxRank':3,'itemList':[{'itemID':12001,'count':1}]},{'awardID':1,'minRank':1,'maxRank':1,'itemList':[]}]}")))
                {
                    AM.Send_OpenActivityPanel(12001);
                    // The same panel reply is handled twice, once per request.
                    AM.Send_OpenActivityPanel(12001);
                    game.Assert(() => game.Got("C->S 0c;10"), "sent");
                    game.RunUntil(() => false, 400);
                    // the DPS rewards are built once per panel, not added up; the rank rewards stay
                    Assert.Single(AM.FlameGoldDpsRewards);
                    // Four matches one entry per rank: ranks 1 to 3 of award 2001 plus rank 1 of
                    // award 1. The second panel does not double that.
                    Assert.Equal(4, AM.flameGoldRewards.Count);
                }
            }
            finally
            {
                PluginSingleton<VersionMgr>.Instance.jpShowFlameGoldDpsRank = false;
            }
        }
    }
}
