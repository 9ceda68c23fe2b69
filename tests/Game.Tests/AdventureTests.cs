/*
 * Tests AdventureMineMgr, RichRiskMgr and TreasureKingMgr by answering their requests with
 * scripted reply lines and checking the state each manager builds from them. Job runs one call
 * against a fresh fixture and waits for a condition. MapThen first loads a fixed five-node map, so
 * node selections and node pushes have a graph to work on. Lines starting with on answer a given
 * request op, sometimes under a different reply op; lines starting with connect are pushed without
 * any request. The managers are shared singletons, so tests reset the lists or fields they assert
 * on before calling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>Adventure mine, rich risk, treasure king (rows 11001-11004).</summary>
    public class AdventureTests
    {
        /// <summary>
        /// The fixture is disposed right after the wait. Tests that check more fields after Job
        /// rely on the handled state staying in the singleton.
        /// </summary>
        static void Job(Action call, Func<bool> done, params string[] replies)
        {
            using (GameFixture game = new GameFixture(replies))
            {
                call();
                game.Assert(done, "the reply handled");
            }
        }

        // ---- adventure mine (op 32) ----
        static AdventureMineMgr Mine { get { return PluginSingleton<AdventureMineMgr>.Instance; } }
        /// <summary>
        /// A JSON member spliced into replies that must report success.
        /// </summary>
        const string Ok = "\"result\":\"GENERAL_SUCCESS\"";
        /// <summary>
        /// Answers 20;11 with a 20;14 dig-panel push holding two slots, ids 3 and 7. Tests reuse it
        /// whenever they need slots loaded.
        /// </summary>
        const string Slots = "on 20;11 20;14 ixvetec.S_MineCave_DigPenalUpdate.data {\"slots\":[{\"slotId\":3,\"state\":1,\"quality\":2,\"maxNum\":5},{\"slotId\":7,\"state\":1,\"quality\":4,\"maxNum\":3}]}";
        /// <summary>
        /// Answers 20;18 with two slots, 4 opened with an item and 9 empty, and two boxes listed as
        /// 6 then 3.
        /// </summary>
        const string Secret = "on 20;18 20;18 ixvetec.S_MineCave_QuerySecretCaveFullInfo.data {" + Ok + ",\"slots\":[{\"slotId\":4,\"isOpen\":1,\"uItemID\":11001,\"uItemNum\":2,\"cid\":5,\"playerName\":\"Ann\"},{\"slotId\":9}],\"boxes\":[{\"boxId\":6,\"rewardId\":11001},{\"boxId\":3,\"isOpen\":1}]}";

        [Fact]
        public void MineCaves()
        {
            // Cave 0 is open; cave 2 lacks isOpen, which reads as closed.
            Job(Mine.C2010_MineCave_QueryCaveList, () => Mine.mineCaves.Count == 2,
                "on 20;10 20;10 ixvetec.S_MineCave_QueryCaveList.data {\"caves\":[{\"id\":0,\"isOpen\":1},{\"id\":2}]}");
            // Caves keep the reply's order, so index 1 is the cave with id 2.
            Assert.Equal(MineCaveType.Red, Mine.mineCaves[1].caveId);
            Assert.True(Mine.mineCaves[0].isOpen && !Mine.mineCaves[1].isOpen);
        }

        [Fact]
        public void MineCaveInfoBringsTheSlots()
        {
            // Cleared so that a count of 2 can only come from this reply.
            Mine.mineSlots.Clear();
            // The info reply carries only the result. The slots arrive in the separate 20;14 push,
            // which also answers 20;11.
            Job(() => Mine.C2011_MineCave_QueryCaveInfo(5, 1), () => Mine.mineSlots.Count == 2,
                "on 20;11 20;11 ixvetec.S_MineCave_QueryCaveInfo.data {" + Ok + "}", Slots);
            Assert.Equal(MineQuality.Orange, Mine.mineSlots[1].quality);
        }

        [Fact]
        public void MineDigUpdatesTheSlotWithThatId()
        {
            using (GameFixture game = new GameFixture(Slots,
                "on 20;12 20;12 ixvetec.S_MineCave_DigMine.data {" + Ok + ",\"slot\":{\"slotId\":7,\"state\":2,\"digNum\":3,\"maxNum\":3}}"))
            {
                Mine.C2011_MineCave_QueryCaveInfo(5, 1);
                game.Assert(() => Mine.mineSlots.Count == 2, "slots");
                Mine.C2012_MineCave_DigMine(1, 7);
                // Digging slot 7 must change the entry with slotId 7, at index 1, and leave slot 3
                // at index 0 with no digs.
                game.Assert(() => Mine.mineSlots[1].digNum == 3, "slot 7 dug");
                Assert.Equal(MineSlotState.Finished, Mine.mineSlots[1].state);
                Assert.Equal(0, Mine.mineSlots[0].digNum);
            }
        }

        [Fact]
        public void MineResetBringsNewSlotsAndCount()
        {
            Mine.mineSlots.Clear();
            // The reset gets three replies: the result, a one-slot dig panel and a reset count of
            // 2.
            Job(() => Mine.C2013_MineCave_ResetCave(1), () => Mine.resetNum == 2 && Mine.mineSlots.Count == 1,
                "on 20;13 20;13 ixvetec.S_MineCave_ResetCave.data {" + Ok + "}",
                "on 20;13 20;14 ixvetec.S_MineCave_DigPenalUpdate.data {\"slots\":[{\"slotId\":1,\"maxNum\":4}]}",
                "on 20;13 20;15 ixvetec.S_MineCave_ResetNumUpdate.data {\"num\":2}");
        }

        [Fact]
        public void SecretMineMiniInfo()
        {
            // Reset so the wait can only pass once the mini-info reply sets it.
            Mine.secretMineIsOpen = false;
            Job(() => Mine.C2017_MineCave_QuerySecretCaveMiniInfo(5), () => Mine.secretMineIsOpen,
                "on 20;17 20;17 ixvetec.S_MineCave_QuerySecretCaveMiniInfo.data {" + Ok + ",\"isOpen\":1,\"digNum\":2,\"totalNum\":9}");
            Assert.Equal(2, Mine.secretMineDigNum);
            // digNum 2 and totalNum 9 land in secretMineDigNum and secretMineMaxNum.
            Assert.Equal(9, Mine.secretMineMaxNum);
        }

        [Fact]
        public void SecretMineFullInfo()
        {
            // Cleared so that the count of 2 comes from the full-info reply alone.
            Mine.secretSlots.Clear();
            Job(() => Mine.C2018_MineCave_QuerySecretCaveFullInfo(5), () => Mine.secretSlots.Count == 2, Secret);
            // The reply lists box 6 before box 3, but the manager holds them as 3 then 6.
            Assert.Equal(new[] { 3, 6 }, Mine.secretRewards.Select(b => b.boxId));
            // Box 6, at index 1, has rewardId 11001; the 7 is the first item count the manager
            // takes for that id.
            Assert.Equal(7, Mine.secretRewards[1].rwdItemList[0].count);
            Assert.Equal(11001, Mine.secretSlots[0].uniform.UniformID);
            // Slot 9 has no uItemID, so no uniform is built for it.
            Assert.Null(Mine.secretSlots[1].uniform);
        }

        [Fact]
        public void SecretMineOpenBox()
        {
            using (GameFixture game = new GameFixture(Secret, "on 20;19 20;19 ixvetec.S_MineCave_OpenRewardBox.data {" + Ok + "}",
                "on 20;19 20;1b ixvetec.S_MineCave_TreasureBoxUpdate.data {\"box\":{\"boxId\":6,\"isOpen\":1,\"rewardId\":11001}}"))
            {
                Mine.C2018_MineCave_QuerySecretCaveFullInfo(5);
                // After the full info, box 6 sits at index 1 and is still closed.
                game.Assert(() => Mine.secretRewards.Count == 2 && !Mine.secretRewards[1].isOpened, "secret mine");
                // Opening gets the result plus a 20;1b box push with isOpen 1 for box 6.
                Mine.C2019_MineCave_OpenRewardBox(6);
                game.Assert(() => Mine.secretRewards[1].isOpened, "box 6 opened");
            }
        }

        [Fact]
        public void SecretMineOpenSlot()
        {
            using (GameFixture game = new GameFixture(Secret,
                "on 20;1a 20;1a ixvetec.S_MineCave_OpenRewardSlot.data {" + Ok + ",\"slot\":{\"slotId\":9,\"isOpen\":1,\"uItemID\":11001,\"uItemNum\":1,\"cid\":8,\"playerName\":\"Bo\"}}"))
            {
                Mine.C2018_MineCave_QuerySecretCaveFullInfo(5);
                game.Assert(() => Mine.secretSlots.Count == 2 && !Mine.secretSlots[1].isOpen, "secret mine");
                // The open-slot reply replaces slot 9's fields, including isOpen and the player
                // name.
                Mine.C201a_MineCave_OpenRewardSlot(5, 9);
                game.Assert(() => Mine.secretSlots[1].isOpen, "slot 9 opened");
                Assert.Equal("Bo", Mine.secretSlots[1].playerName);
            }
        }

        [Fact]
        public void MineFriends()
        {
            Job(Mine.C201e_MineCave_FriendList, () => Mine.mineFriends.Count == 1,
                "on 20;1e 20;1e ixvetec.S_MineCave_FriendListe.data {\"friends\":[{\"cid\":5,\"name\":\"Ann\",\"helpCaveId\":1}]}");
            Assert.Equal("Ann", Mine.mineFriends[0].name);
        }

        [Fact]
        public void BuyDiggers()
        {
            // Zeroed so only the 20;1f push with num 2 can satisfy the wait.
            Mine.mineBuyTimes = 0;
            Job(() => Mine.C2020_MineCave_BuyDigger(2), () => Mine.mineBuyTimes == 2,
                "on 20;20 20;20 ixvetec.S_MineCave_BuyDigger.data {" + Ok + "}",
                "on 20;20 20;1f ixvetec.S_MineCave_buyDiggerNumUpdate.data {\"num\":2}");
        }

        [Fact]
        public void MinePushesUpdateTheCounts()
        {
            // Nothing is sent; the four connect pushes alone must set the counts.
            Job(() => { }, () => Mine.resetNum == 1 && Mine.digNum == 4 && Mine.canExploreTimes == 3 && Mine.secretPrice == 50,
                "connect 20;15 ixvetec.S_MineCave_ResetNumUpdate.data {\"num\":1}",
                "connect 20;16 ixvetec.S_MineCave_DigNumUpdate.data {\"num\":4}",
                "connect 20;1c ixvetec.S_MineCave_OpenFriendRewardSlotNumUpdate.data {\"num\":3}",
                "connect 20;1d ixvetec.S_MineCave_SecretOpenPrizeUpdate.data {\"num\":50}");
        }

        [Fact]
        public void MineFailuresAreShownButNotMissingDiggers()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(Slots,
                "on 20;12 20;12 ixvetec.S_MineCave_DigMine.data {\"result\":\"Mine_DigMine_NotEnoughtDigger\"}",
                "on 20;18 20;18 ixvetec.S_MineCave_QuerySecretCaveFullInfo.data {\"result\":\"GENERAL_FAILED\",\"slots\":[{\"slotId\":1}]}"))
            {
                // Cleared so the one slot in the failed full-info reply would be noticed if it
                // were stored.
                Mine.secretSlots.Clear();
                Mine.C2011_MineCave_QueryCaveInfo(5, 1);
                Mine.C2012_MineCave_DigMine(1, 3);
                Mine.C2018_MineCave_QuerySecretCaveFullInfo(5);
                game.Assert(() => shown.Count > 0, "failure shown");
                game.RunUntil(() => false, 200);
                // Exactly one message is shown, and it comes from the GENERAL_FAILED full info;
                // the not-enough-digger result of the dig shows nothing.
                Assert.Equal(new object[] { "操作失败", MessageWindowType.SystemPrompt }, shown.Single());
                Assert.Empty(Mine.secretSlots);
                // The failed dig leaves slot 3 undug.
                Assert.Equal(0, Mine.mineSlots[0].digNum);
            }
        }

        // ---- rich risk (op 23 = 0x17) ----
        static RichRiskMgr Risk { get { return PluginSingleton<RichRiskMgr>.Instance; } }
        /// <summary>
        /// Five nodes: a start, two empty nodes, a hero node with a living avatar, and an end. The
        /// reply also gives chapter 1 of 3 and a current dice of 2.
        /// </summary>
        const string Map = "on 17;40 17;40 ixvetec.S_RichRiskMap.data {\"chapter\":1,\"maxChapter\":3,\"curDice\":2,\"map\":{\"nodes\":["
            + "{\"x\":0,\"y\":0,\"type\":\"NodeType_StartPoint\",\"eventId\":\"11001\"},{\"x\":1,\"y\":0,\"type\":\"NodeType_Empty\",\"eventId\":\"11002\"},"
            + "{\"x\":0,\"y\":1,\"type\":\"NodeType_Empty\",\"eventId\":\"11002\"},{\"x\":1,\"y\":1,\"type\":\"NodeType_Hero\",\"eventId\":\"11003\",\"avatar\":{\"isAlive\":true}},"
            + "{\"x\":2,\"y\":1,\"type\":\"NodeType_EndPoint\",\"eventId\":\"11004\"}]}}";
        /// <summary>
        /// Ends inside the second reward's status, so each use appends the status and the closing
        /// brackets, for example "3}]}".
        /// </summary>
        const string PlayerInfo = " ixvetec.S_RichRiskPlayerInfo.data {\"buff\":[3],\"dice\":2,\"luckyDice\":1,\"score\":60,\"rewardList\":[{\"ID\":11001,\"status\":2},{\"ID\":11002,\"status\":";

        static void MapThen(Action call, Func<bool> done, params string[] replies)
        {
            // Map is put first so it answers the map request before any of the test's own replies
            // are needed.
            using (GameFixture game = new GameFixture(new[] { Map }.Concat(replies).ToArray()))
            {
                // Replaced with an empty map so the start check below can only pass once this
                // fixture's map is handled.
                Risk.mapInfo = new RichRiskMap();
                Risk.Send_GetRichRiskMap();
                game.Assert(() => Risk.mapInfo.start != null && Risk.currentNode == Risk.mapInfo.start, "map");
                call();
                game.Assert(done, "the reply handled");
            }
        }

        [Fact]
        public void RichRiskMapBuildsTheNodeGraph()
        {
            bool called = false;
            // Callbacks in GetMapCall run when the map is handled, and the list is empty
            // afterwards.
            Risk.GetMapCall.Add(new EventDelegate(() => called = true));
            Job(Risk.Send_GetRichRiskMap, () => called, Map);
            RichRiskMap map = Risk.mapInfo;
            Assert.Equal(2, map.start.childList.Count);
            // With moveNumber 2, the only target two steps from the start is the hero node.
            Assert.Equal(new[] { map.nodeMap[1][1] }, Risk.GetTargetNodeList());
            Risk.selectNode = map.end;
            // With the end selected, the path runs from the start's side through two nodes and
            // ends at the end node itself.
            Assert.Equal(new[] { map.nodeMap[0][1], map.nodeMap[1][1], map.end }, Risk.GetPathNodeList());
            // These are chapter 1, maxChapter 3 and curDice 2 from the reply.
            Assert.Equal(new[] { 1, 3, 2 }, new[] { Risk.mapIndex, Risk.mapCount, Risk.moveNumber });
            // Only the hero node is counted as a barrier.
            Assert.Equal(core.ProtoEnum.RichRiskNodeType.NodeType_Hero, map.barrierNodeList.Single().nodeEvent.NodeType);
            Assert.Empty(Risk.GetMapCall);
        }

        [Fact]
        public void RollTheDice()
        {
            // moveNumber takes the dice reply's number, 5.
            Job(() => Risk.Send_UseDice(false, 0), () => Risk.moveNumber == 5,
                "on 17;41 17;41 ixvetec.S_RichRiskDice.data {\"number\":5}");
        }

        [Fact]
        public void ChooseANode()
        {
            // The reply's selected node becomes selectNode, and its dest at (2,1) is the map's end
            // node.
            MapThen(() => Risk.Send_SelectNode(1, 1), () => Risk.destNode == Risk.mapInfo.end,
                "on 17;42 17;42 ixvetec.S_RichRiskSelectDest.data {\"selected\":{\"x\":1,\"y\":1},\"dest\":{\"x\":2,\"y\":1}}");
            Assert.Same(Risk.mapInfo.nodeMap[1][1], Risk.selectNode);
        }

        [Fact]
        public void MoveInfo()
        {
            Job(Risk.Send_GetMoveInfo, () => Risk.score == 60, "on 17;43 17;43" + PlayerInfo + "3}]}");
            Assert.Equal(new[] { 3 }, Risk.buff);
            Assert.Equal(new[] { 2, 1 }, new[] { Risk.dice, Risk.luckyDice });
            // dailyRewards holds 11002 before 11001, the reverse of the reply's order.
            Assert.Equal(new[] { 11002, 11001 }, Risk.dailyRewards.Select(r => r.rewardID));
            Assert.Equal(5, Risk.dailyRewards[1].rwdItemList[0].count);
            // Only 11001 has status 2, so one reward can be fetched; 11002, at status 3, cannot.
            Assert.Equal(1, Risk.CanFetchRewardCount());
        }

        [Fact]
        public void NodePush()
        {
            // The 17;46 push also answers 17;40. Its avatar has no isAlive, so the hero node's
            // avatar turns dead.
            MapThen(() => { }, () => !Risk.mapInfo.nodeMap[1][1].avatar.isAlive,
                "on 17;40 17;46 ixvetec.S_RichRiskNotifyNodeChanged.data {\"node\":{\"x\":1,\"y\":1,\"type\":\"NodeType_Hero\",\"eventId\":\"11003\",\"avatar\":{}}}");
        }

        [Fact]
        public void ExchangeGoods()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
                Job(() => Risk.Send_ExchangeGoods(4), () => got.Count > 0,
                    "on 17;47 17;47 ixvetec.S_RichRiskExchangeGoods.data {\"score\":5,\"goods\":[{\"itemID\":11001,\"count\":3}]}");
            // Here the reward message holds a List<RewardStruct> with one entry.
            RewardStruct reward = ((List<RewardStruct>)got[0][0]).Single();
            Assert.Equal(11001, reward.UniformID);
            Assert.Equal(3, reward.count);
        }

        [Fact]
        public void ReceiveScoreRewards()
        {
            // The first info has both rewards at status 2. Request 17;48 is answered with a 17;43
            // info that has 11002 at status 3.
            using (GameFixture game = new GameFixture("on 17;43 17;43" + PlayerInfo + "2}]}", "on 17;48 17;43" + PlayerInfo + "3}]}"))
            {
                Risk.Send_GetMoveInfo();
                game.Assert(() => Risk.CanFetchRewardCount() == 2, "two to fetch");
                Risk.Send_ReceiveScoreReward(new List<int> { 11002 });
                game.Assert(() => Risk.CanFetchRewardCount() == 1, "one fetched");
                Assert.True(game.Got("C->S 17;48"));
                // Index 0 is reward 11002.
                Assert.Equal(FetchStatus.Fetched, Risk.dailyRewards[0].status);
            }
        }

        [Fact]
        public void RichRiskFailures()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 17;40 17;40 ixvetec.S_RichRiskMap.data {\"rslt\":\"RichRisk_Unkown\",\"map\":{}}",
                "on 17;41 17;41 ixvetec.S_RichRiskDice.data {\"rslt\":\"RichRisk_Dice_OverTop\",\"number\":6}",
                "on 17;47 17;47 ixvetec.S_RichRiskExchangeGoods.data {\"rslt\":\"RichRisk_Exchange_Limit\"}"))
            {
                bool called = false;
                // Set to 1 so that a failed roll visibly keeps the old number.
                Risk.moveNumber = 1;
                Risk.GetMapCall.Add(new EventDelegate(() => called = true));
                Risk.Send_GetRichRiskMap();
                Risk.Send_UseDice(true, 6);
                Risk.Send_ExchangeGoods(4);
                // Waits for the text shown for RichRisk_Exchange_Limit.
                game.Assert(() => shown.Exists(s => "兑换次数已用完".Equals(s[0])), "exchange failure shown");
                // a failed map drops the waiting callbacks unrun; a failed roll keeps the old number
                Assert.False(called);
                Assert.Empty(Risk.GetMapCall);
                Assert.Equal(1, Risk.moveNumber);
            }
        }

        // ---- treasure king (op 12 = 0x0c) ----
        static TreasureKingMgr King { get { return PluginSingleton<TreasureKingMgr>.Instance; } }
        /// <summary>
        /// Reads the flag as the presence of entry 26 in ActivityMgr.activityRecord.
        /// </summary>
        static bool RedFlag { get { return PluginSingleton<ActivityMgr>.Instance.activityRecord.Contains(26); } }
        /// <summary>
        /// Ends after the award list, so each use appends progressValue, optionally selectCards,
        /// and the closing brace.
        /// </summary>
        const string Panel = " ixvetec.S_TreasureActivityPanel.data {\"goadCards\":[{},{}],\"currGroup\":2,\"award\":[{\"itemID\":11001,\"count\":1,\"score\":50},{\"itemID\":11001,\"count\":2,\"score\":20}],";

        [Fact]
        public void TreasurePanel()
        {
            // Zeroed so only the panel reply's currGroup 2 can pass the wait.
            King.curGroup = 0;
            Job(King.SendTreasureActivityPanel, () => King.curGroup == 2, "on 0c;85 0c;85" + Panel + "\"progressValue\":30,\"selectCards\":[4]}");
            // progressValue 30 becomes curScore, the two empty goadCards become showCardList, and
            // maxScore 50 is the highest award score.
            Assert.Equal(new[] { 30, 2, 50 }, new[] { King.curScore, King.showCardList.Count, King.maxScore });
            Assert.Equal(new[] { 4 }, King.selectCardList);
            // With progress 30, only the award at score 20 is reached, since 50 is not.
            Assert.Equal(20, King.GetCurReward().score);
            Assert.True(RedFlag);
        }

        [Fact]
        public void SelectACard()
        {
            using (GameFixture game = new GameFixture("on 0c;86 0c;86 ixvetec.S_TreasureSelectCard.data {\"success\":true}",
                "on 0c;86 0c;85" + Panel + "\"progressValue\":40,\"selectCards\":[4,9]}"))
            {
                // Set beforehand so lastSelectScore can be seen to record the score from before
                // the select.
                King.curScore = 30;
                // The select reply is followed by a fresh panel push at progress 40.
                King.SendTreasureSelectCard(9, 1);
                game.Assert(() => King.curScore == 40, "panel again");
                Assert.Equal(new[] { 4, 9 }, King.selectCardList);
                // lastSelectScore keeps the 30 from before the panel push, and lastSelectIndex is
                // the second argument.
                Assert.Equal(new[] { 30, 1 }, new[] { King.lastSelectScore, King.lastSelectIndex });
            }
        }

        [Fact]
        public void RefreshTheCards()
        {
            // The refresh reply is followed by a panel with three cards and no award list.
            Job(King.SendTreasureRefreshCard, () => King.showCardList.Count == 3,
                "on 0c;87 0c;87 ixvetec.S_TreasureRefreshCard.data {\"success\":true}",
                "on 0c;87 0c;85 ixvetec.S_TreasureActivityPanel.data {\"goadCards\":[{},{},{}]}");
            Assert.Equal(100, King.maxScore);
        }

        [Fact]
        public void GetTheReward()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, got))
                Job(King.SendTreasureGetReward, () => got.Count > 0, "on 0c;88 0c;88 ixvetec.S_TreasureGetReward.data {\"success\":true,\"award\":11001}");
            // Award 11001 is turned into one reward whose count, 7, comes from that row.
            Assert.Equal(7, ((List<RewardStruct>)got[0][0]).Single().count);
        }

        [Fact]
        public void RedFlagFollowsSelectsLeftAndRewards()
        {
            // TreasureSelectNum is daily value 32: all 16 selects used
            string used = "connect 04;01 ixvetec.S_AllRefreshDailyValue.data {\"values\":[" + string.Join(",", new int[31]) + ",16]}";
            // The daily-value push leaves no selects. The first panel, at progress 10, reaches no
            // award; the panel after the select, at 20, reaches the score-20 award.
            using (GameFixture game = new GameFixture(used, "on 0c;85 0c;85" + Panel + "\"progressValue\":10}",
                "on 0c;86 0c;86 ixvetec.S_TreasureSelectCard.data {\"success\":true}", "on 0c;86 0c;85" + Panel + "\"progressValue\":20}"))
            {
                // Waits for the daily values before opening the panel, so the flag is worked out
                // with no selects left.
                game.Assert(() => PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum) == 16, "daily values");
                King.SendTreasureActivityPanel();
                // Progress 10 is below the lowest award score of 20, and every select is used, so
                // the flag is off.
                game.Assert(() => King.curScore == 10 && !RedFlag, "no selects, no reward: no flag");
                King.SendTreasureSelectCard(1, 0);
                // Progress 20 reaches the score-20 award, which turns the flag on even with no
                // selects left.
                game.Assert(() => King.curScore == 20 && RedFlag, "a reward reached: flag");
            }
        }

        [Fact]
        public void TreasureFailuresAreNoticed()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture("on 0c;86 0c;86 ixvetec.S_TreasureSelectCard.data {}",
                "on 0c;87 0c;87 ixvetec.S_TreasureRefreshCard.data {}", "on 0c;88 0c;88 ixvetec.S_TreasureGetReward.data {\"award\":11001}"))
            {
                King.SendTreasureSelectCard(1, 0);
                King.SendTreasureRefreshCard();
                King.SendTreasureGetReward();
                game.Assert(() => shown.Count == 3, "three notices");
                // One notice per call, in call order.
                Assert.Equal(new object[] { "选择卡牌失败", "刷新卡牌失败", "领取奖励失败" }, shown.Select(s => s[0]));
            }
        }
    }
}
