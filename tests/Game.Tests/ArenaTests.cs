/*
 * Exercises the balance arena, ladder arena and trial managers against GameFixture's scripted
 * server. Each test calls a manager's request method, and the fixture answers with lines of the
 * form "on <sent code> <reply code> <message> <json>", or with "connect" lines it pushes when a
 * session opens. game.Assert then waits until the manager's state shows the reply was handled. The
 * managers are PluginSingleton instances reached by every test, so fields left by one test are
 * visible to the next; tests that wait on a field being set first clear or replace it.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Balance arena, ladder arena, trials (op 33 = 0x21, 11 = 0x0b, 5).</summary>
    public class ArenaTests
    {
        static BalanceArenaMgr Balance { get { return PluginSingleton<BalanceArenaMgr>.Instance; } }

        /// <summary>
        /// Runs one request-and-reply round: the fixture is built with its replies before call()
        /// sends anything, and the using block disposes it whether or not the wait in game.Assert
        /// passes.
        /// </summary>
        static void Job(Action call, Func<bool> done, params string[] replies)
        {
            using (GameFixture game = new GameFixture(replies))
            {
                call();
                game.Assert(done, "the reply handled");
            }
        }

        [Fact]
        public void BalanceOpponents()
        {
            // The single opponent carries cid 42; the wait keys on that id, and the name is read
            // only after the reply has filled the entry.
            Job(Balance.OnC2101_Balance_OpponentInfo, () => Balance.otherThreeTeamInfoList.ContainsKey(42),
                "on 21;01 21;01 ixvetec.S_Balance_OpponentInfo.data {\"infos\":[{\"cid\":42,\"name\":\"Bo\",\"score\":7}]}");
            Assert.Equal("Bo", Balance.otherThreeTeamInfoList[42].name);
        }

        [Fact]
        public void BalanceOwnInfo()
        {
            // A fresh info object means the score-12 wait can pass only through this test's reply,
            // not through a score left by an earlier test.
            Balance.myInfo = new BalanceArenaInfo();
            Job(Balance.OnC2104_Balance_OwnInfo, () => Balance.myInfo.score == 12,
                "on 21;04 21;04 ixvetec.S_Balance_OwnInfo.data {\"own\":{\"cid\":1,\"score\":12}}");
        }

        [Fact]
        public void BalanceRanks()
        {
            // Two entries arrive under rank and one under ownServer, so the expected counts 2 and
            // 1 show which list each array fills.
            Job(Balance.OnC2108_Balance_RankInfo, () => Balance.serverOtherRankList.Count == 2 && Balance.otherRankList.Count == 1,
                "on 21;08 21;08 ixvetec.S_Balance_RankInfo.data {\"rank\":[{\"cid\":2},{\"cid\":3}],\"ownServer\":[{\"cid\":2}]}");
        }

        [Fact]
        public void BalanceWinRewardBoxes()
        {
            // The draw reply lists the box with index 1 before the one with index 0; the choose
            // reply returns a single item with count 9.
            using (GameFixture game = new GameFixture(
                "on 21;17 21;17 ixvetec.S_Balance_DrawCardInfo.data {\"items\":[{\"uniformId\":1,\"count\":2,\"index\":1},{\"uniformId\":1,\"count\":1,\"index\":0}]}",
                "on 21;0c 21;0c ixvetec.S_Balance_ChoosePrize.data {\"items\":[{\"uniformId\":1,\"count\":9,\"index\":1}]}"))
            {
                Balance.OnC2117_Balance_DrawCardInfo();
                game.Assert(() => Balance.winRewardList.Count == 2, "boxes drawn");
                // Index 0 comes first although it arrived second, so the handler is expected to
                // order the boxes by index.
                Assert.Equal(0, Balance.winRewardList[0].index);
                Balance.OnC210c_Balance_ChoosePrize(new List<int> { 1 });
                game.Assert(() => game.Got("S->C 21;0c"), "chosen");
                // A condition that is never true just runs the game loop up to the 200 limit,
                // letting any late work from the choose reply finish; the list still holding 2
                // shows that choosing does not replace the drawn boxes.
                game.RunUntil(() => false, 200);
                Assert.Equal(2, Balance.winRewardList.Count);
            }
        }

        [Fact]
        public void BalanceBuyTimes()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 21;10 21;10 ixvetec.S_Balance_BuyFightTimes.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 21;11 21;11 ixvetec.S_Balance_BuyRevengeTimes.data {\"result\":\"GENERAL_FAILED\"}"))
            {
                Balance.OnC2110_Balance_BuyFightTimes(1);
                Balance.OnC2111_Balance_BuyRevengeTimes(1);
                // Waiting for the later reply 21;11, then running on, lets both handlers finish
                // before the messages are counted.
                game.Assert(() => game.Got("S->C 21;11"), "both answered");
                game.RunUntil(() => false, 200);
                Assert.Single(shown);   // only the success is shown
            }
        }

        [Fact]
        public void BalanceRevengeListAndPushMoveTheNewMark()
        {
            using (GameFixture game = new GameFixture(
                "on 21;12 21;12 ixvetec.S_Balance_RevengeInfo.data {\"infos\":[{\"cid\":5,\"createTime\":100}]}",
                "on 21;0a 21;13 ixvetec.S_Balance_UpdateRevenge.data {\"oppType\":1,\"info\":{\"cid\":6,\"createTime\":200}}"))
            {
                // The first fetch returns one entry with createTime 100 and marks it as new.
                // Fetching the same list again clears the flag. The refresh request 21;0a is then
                // answered by an update push 21;13 with createTime 200, which adds a second entry
                // and sets the flag again.
                Balance.OnC2112_Balance_RevengeInfo();
                game.Assert(() => Balance.RevengeInfoList.Count == 1, "revenge list");
                Assert.True(Balance.needShowRevengeFlag);
                Balance.OnC2112_Balance_RevengeInfo();
                game.Assert(() => !Balance.needShowRevengeFlag, "the same list is no longer new");
                Balance.OnC210a_Balance_RefreshOpponent();
                game.Assert(() => Balance.RevengeInfoList.Count == 2 && Balance.needShowRevengeFlag, "revenge push");
            }
        }

        [Fact]
        public void BalanceSeasonStatus()
        {
            // Cleared so that the wait passes only once the status reply has created a new value.
            Balance.statue = null;
            Job(Balance.OnC2119_Balance_FunctionStatus, () => Balance.statue != null,
                "on 21;19 21;19 ixvetec.S_Balance_FunctionStatus.data {\"model\":1,\"openTime\":1700000000,\"closeTime\":1800000000}");
        }

        static LadderArenaMgr Ladder { get { return PluginSingleton<LadderArenaMgr>.Instance; } }

        [Fact]
        public void LadderRecordDetailKeepsTheLongFightId()
        {
            using (GameFixture game = new GameFixture())
            {
                // 5000000000 is beyond int's maximum of 2,147,483,647, so finding those digits in
                // the logged request shows the id went out without truncation.
                Ladder.Send_QueryFightRecordDetail(5000000000L, 2);
                game.Assert(() => game.Got("C->S 0b;bb"), "request sent");
                // The log list is read under a lock on itself, the same object the card tests'
                // helpers lock.
                lock (game.Server.Log) Assert.Contains(game.Server.Log, l => l.StartsWith("C->S 0b;bb") && l.Contains("5000000000"));
            }
        }

        static ChallengeMgr Challenge { get { return PluginSingleton<ChallengeMgr>.Instance; } }

        [Fact]
        public void TrialStatusPerType()
        {
            Challenge.trialInfoRecordDict.Clear();   // filled by earlier tests: the wait must see this test's replies
            // Both replies answer the one trial query 05;52, one for trial type 1 and one for type
            // 2, so the wait needs two records.
            Job(Challenge.Query_TrialInfo, () => Challenge.trialInfoRecordDict.Count == 2,
                    "on 05;52 05;52 ixvetec.S_RefreshTrialChallengeCount.data {\"trialTypeId\":1,\"success\":true,\"challengeCount\":1,\"totalScore\":30}",
                    "on 05;52 05;52 ixvetec.S_RefreshTrialChallengeCount.data {\"trialTypeId\":2,\"success\":true,\"challengeCount\":0}");
            // The test expects HideAndSeek to resolve to the type-1 record, the only one sent with
            // a totalScore.
            Assert.Equal(30, Challenge.GetTrialLevelType(TrialLevelType.HideAndSeek).totalScore);
            Assert.Equal(0, Challenge.GetTrialTotalChance());   // no VIP row: no daily trials
        }

        [Fact]
        public void TrialWeeklyHeroPush()
        {
            Challenge.trialHeroInfo = null;
            // Nothing is sent: the connect line pushes the weekly hero refresh as the session
            // opens, so the test only waits for the handler to fill trialHeroInfo.
            Job(() => { }, () => Challenge.trialHeroInfo != null,
                "connect 05;54 ixvetec.S_TrialWeeklyHeroRefresh.data {\"trialHeros\":[{}]}");
        }
    }
}
