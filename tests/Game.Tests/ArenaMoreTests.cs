/*
 * xUnit tests that drive the balance arena, ladder arena and trial managers through a GameFixture
 * loaded with canned server replies, then check the singletons' state and the requests logged.
 * Each test builds its reply lines with On, starts the request on the manager, and waits in
 * game.Assert until a condition on the state holds. The managers are shared singletons, so most
 * tests clear the lists they check before the reply arrives, and their wait conditions only become
 * true once it has been handled. Player, server, clock and trial records are captured per test and
 * put back in Dispose.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Balance arena (op 33 = 0x21), ladder arena (op 11 = 0x0b), arena data, trials (op 5).
    /// Rows 10500-10503: balance heroes (10500 the special free quality, 10501/10503 seven stars), ladder free cards, VIP 10500.</summary>
    public class ArenaMoreTests : IDisposable
    {
        // the player's VIP level, id and server, and the clock, as they were, and no trial records: these tests change them
        readonly PlayerInfo player = PluginSingleton<PlayerInforMgr>.Instance.playerInfo;
        readonly RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
        readonly long id = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
        readonly int server = PluginSingleton<PlayerInforMgr>.Instance.selectServer;
        /// <summary>
        /// xUnit creates a new instance for every Fact, so these fields hold the values from when
        /// each test starts, and Dispose restores them after it.
        /// </summary>
        readonly long clock = PluginSingleton<VersionMgr>.Instance.serverTime;

        /// <summary>
        /// Puts back the captured values, because tests such as
        /// ArenaDataKnowsThePlayerByIdAndServer and TrialDailyRefresh overwrite them on shared
        /// singletons. The trial dictionary is emptied rather than restored, since nothing captures
        /// it.
        /// </summary>
        public void Dispose()
        {
            player.vipLevel = vip;
            player.id = id;
            PluginSingleton<PlayerInforMgr>.Instance.selectServer = server;
            Challenge.trialInfoRecordDict.Clear();
            PluginSingleton<VersionMgr>.Instance.serverTime = clock;
        }

        /// <summary>
        /// These shorthands look up the singleton on every access rather than caching it.
        /// </summary>
        static BalanceArenaMgr Balance { get { return PluginSingleton<BalanceArenaMgr>.Instance; } }
        static LadderArenaMgr Ladder { get { return PluginSingleton<LadderArenaMgr>.Instance; } }
        static ChallengeMgr Challenge { get { return PluginSingleton<ChallengeMgr>.Instance; } }
        /// <summary>
        /// Read live, so a test that assigns playerInfo.id changes Me for the rest of that test.
        /// </summary>
        static long Me { get { return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id; } }

        /// <summary>
        /// Builds one fixture reply line: "on &lt;req&gt; &lt;rep&gt; ixvetec.&lt;type&gt;.data
        /// &lt;json&gt;", or "connect &lt;rep&gt; ..." when req is null. Single quotes become
        /// double quotes so the JSON can be written inside C# strings. For example, On("21;01",
        /// "21;01", "T", "{'a':1}") gives on 21;01 21;01 ixvetec.T.data {"a":1}.
        /// </summary>
        static string On(string req, string rep, string type, string json)
        {
            return (req == null ? "connect " : "on " + req + " ") + rep + " ixvetec." + type + ".data " + json.Replace('\'', '"');
        }

        /// <summary>
        /// Starts a fixture with the replies, makes the call, and waits until done holds. Disposing
        /// the fixture at the end of the using block closes it before the caller asserts anything
        /// more.
        /// </summary>
        static void Job(Action call, Func<bool> done, params string[] replies)
        {
            using (GameFixture game = new GameFixture(replies))
            {
                call();
                game.Assert(done, "the reply handled");
            }
        }

        /// <summary>
        /// True when a client-to-server line for the code exists and contains the text. The log is
        /// read under a lock on the list itself, as in TrialDailyRefresh.
        /// </summary>
        static bool Sent(GameFixture game, string code, string text)
        {
            lock (game.Server.Log) return game.Server.Log.Exists(l => l.StartsWith("C->S " + code + " ") && l.Contains(text));
        }

        /// <summary>
        /// A null slot maps to 0, so a list of ids can be compared even when it contains gaps.
        /// </summary>
        static List<int> Ids(List<CardInfo> cards)
        {
            return cards.ConvertAll(c => c == null ? 0 : c.BalanceArenaTeamfreeId);
        }

        /// <summary>
        /// Eight ids in slot order. The slot layout shown by the tests is: slots 0-3 are battle,
        /// 4-6 are reserve (reserve index = slot - 4) and 7 is the ban (forbidCard).
        /// </summary>
        const string Team = "[10500,10501,10502,10503,10500,10501,10502,10503]";
        /// <summary>
        /// Opponent 42 with Team as its defence. Because Team ends with 10503, that is its ban.
        /// </summary>
        static readonly string Opponents = On("21;01", "21;01", "S_Balance_OpponentInfo", "{'infos':[{'cid':42,'name':'Bo','team':" + Team + "}]}");
        static string Vip(string req) { return On(req, "02;26", "S_UpdateVipInfo", "{'vipLevel':10500}"); }   // 3 trials a day

        /// <summary>
        /// Builds a team slot by slot. An id of 0 or less leaves the slot null, which the notice
        /// tests use to omit the leader (slot 0) or the ban (slot 7).
        /// </summary>
        static BalanceTeamData NewTeam(params int[] ids)
        {
            BalanceTeamData team = new BalanceTeamData();
            for (int i = 0; i < ids.Length; i++)
            {
                CardInfo card = null;
                if (ids[i] > 0)
                {
                    card = new CardInfo();
                    card.SetFreeCardData(ids[i]);
                }
                team.OnSetRecordTeamData(i, card);
            }
            return team;
        }

        // ---------------- balance arena ----------------

        [Fact]
        public void BalanceHeroPool()
        {
            // An id stored locally beforehand; the assertion below checks it is then reported as
            // newly unlocked.
            LocalSave.SetString("BalanceUnlockId" + Me, "10502,");
            Balance.unlockCardList.Clear();
            // The list is cleared first so that the count of 1 can only come from this reply.
            Job(Balance.OnC2102_Balance_HeroInfo, () => Balance.unlockCardList.Count == 1,
                On("21;02", "21;02", "S_Balance_HeroInfo", "{'free':[10500],'week':[10501],'unlock':[10502]}"));
            Assert.Equal(10500, Balance.freeCardList[0].cardData.ID);
            Assert.Equal(7, Balance.weekFreeCardList[0].starLevel);
            Assert.Equal(10502, Balance.unlockCardList[0].BalanceArenaTeamfreeId);
            // 10502 is in the stored string, and the assertion shows it ends up in the new-unlock
            // dictionary.
            Assert.True(Balance.NewUnLockCardBalanceIDList.ContainsKey(10502));   // marked new in an earlier session
        }

        [Fact]
        public void BalanceViewDefenceTeam()
        {
            Balance.otherThreeTeamInfoList.Clear();
            using (GameFixture game = new GameFixture(Opponents,
                On("21;03", "21;03", "S_Balance_TeamInfo", "{'cid':42,'def':[10503,10502,10501,10500,10503,10502,10501,10500]}")))
            {
                // The opponent list must arrive before the team request for 42, because the team
                // reply is checked on the entry the opponent reply created.
                Balance.OnC2101_Balance_OpponentInfo();
                game.Assert(() => Balance.otherThreeTeamInfoList.ContainsKey(42), "opponents");
                Balance.OnC2103_Balance_TeamInfo(42);
                game.Assert(() => Balance.otherThreeTeamInfoList[42].cardIDList[0] == 10503, "the defence team");
                BalanceTeamData team = Balance.otherThreeTeamInfoList[42].defendTeam;
                // Slot 0 (10503) becomes battle 0, slot 4 (10503) becomes reserve 0 and slot 7
                // (10500) becomes the ban.
                Assert.Equal(10503, team.recordBattle[0].BalanceArenaTeamfreeId);
                Assert.Equal(10503, team.recordReserve[0].BalanceArenaTeamfreeId);
                Assert.Equal(10500, team.forbidCard.BalanceArenaTeamfreeId);
                Assert.Equal(4, Balance.allCardList.Count);   // the whole hero pool from the table
            }
        }

        [Fact]
        public void BalanceSetDefenceTeam()
        {
            Balance.myInfo = new BalanceArenaInfo();
            bool saved = false;
            // All eight slots are filled, so none of the checks in BalanceDefenceTeamNotices
            // apply.
            BalanceTeamData team = NewTeam(10500, 10501, 10502, 10503, 10500, 10501, 10502, 10503);
            using (GameFixture game = new GameFixture(On("21;05", "21;05", "S_Balance_SetTeam", "{'result':'GENERAL_SUCCESS','team':" + Team + "}")))
            {
                // With false as the second argument the request goes straight out, with no
                // confirmation prompt.
                team.SaveTeamMembers(() => saved = true, false);
                game.Assert(() => Balance.myInfo.defendTeam != null, "team saved");
                Assert.True(saved);
                // The request carries the eight ids, comma-joined in slot order.
                Assert.True(Sent(game, "21;05", "10500,10501,10502,10503,10500,10501,10502,10503"));
                Assert.Equal(10503, Balance.myInfo.defendTeam.forbidCard.BalanceArenaTeamfreeId);
                // recordReserve[2] is slot 6 (10502) and the ban is slot 7 (10503).
                Assert.Equal(10502, Balance.myInfo.defendTeam.recordReserve[2].BalanceArenaTeamfreeId);
            }
        }

        [Fact]
        public void BalanceDefenceTeamNotices()
        {
            Balance.myInfo = new BalanceArenaInfo();
            List<object[]> shown = new List<object[]>();
            // Screen collects each ShowMessage into shown as its argument array, in the order
            // shown.
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(On("21;05", "21;05", "S_Balance_SetTeam", "{'result':'GENERAL_FAILED','team':[]}")))
            {
                // Even with true (the confirming form), the missing leader is reported before any
                // prompt, so the checks run before the confirmation.
                NewTeam(0, 10501, 10502, 10503, 10500, 10501, 10502, 10503).SaveTeamMembers(null, true);     // no leader
                NewTeam(10500, 10501, 10502, 10503, 10500, 10501, 10502, 0).SaveTeamMembers(null, false);    // no ban
                Assert.Equal(new object[] { "必须设置队长", MessageWindowType.SystemPrompt }, shown[0]);
                Assert.Equal(new object[] { "队伍成员未满", MessageWindowType.FlyUp }, shown[1]);
                // Neither invalid team produced a request.
                Assert.False(game.Got("C->S 21;05"));

                // Clears any earlier tooltip callback so that PressTooltip below answers this
                // save's prompt.
                GameMain.tooltipRight = null;
                NewTeam(10500, 10501, 10502, 10503, 10500, 10501, 10502, 10503).SaveTeamMembers(null, true);   // asks first
                Assert.False(game.Got("C->S 21;05"));
                // Confirming the prompt is what sends the request.
                GameMain.PressTooltip(true);
                game.Assert(() => game.Got("S->C 21;05"), "refused");
                // A condition that never holds just keeps the fixture running for the 200 limit,
                // giving the failed reply time to be handled.
                game.RunUntil(() => false, 200);
                Assert.Null(Balance.myInfo.defendTeam);   // a failed save keeps the old team
            }
        }

        /// <summary>
        /// Opponent fragment shared by the fight review replies.
        /// </summary>
        const string Side = "'sideInfo':{'cid':42,'name':'Bo'}";

        [Fact]
        public void BalanceFightRecordsAndPush()
        {
            // A stored last time of 0 makes every lost defence in the replies count as new.
            LocalSave.SetString(Me + "BalanceArenaRecordFinalTime", "0");
            Balance.recordList.Clear();
            // Two records come from the list reply and the third from the 21;14 update that
            // follows the same request.
            Job(Balance.OnC2109_Balance_FightReviews, () => Balance.recordList.Count == 3,
                On("21;09", "21;09", "S_Balance_FightReviews", "{'fightReview':[{'fightId':5000000001,'fightType':1,'result':1,'saveTime':100," + Side
                    + "},{'fightId':2,'fightType':2,'saveTime':200," + Side + "}]}"),
                On("21;09", "21;14", "S_Balance_UpdateFightReview", "{'fightReview':{'fightId':3,'fightType':1,'result':1,'saveTime':300," + Side + "}}"));
            // Ordered by saveTime, newest first (300, 200, 100), not by fightId. The id 5000000001
            // is above the int range, which checks that it is kept as a long.
            Assert.Equal(new long[] { 3, 2, 5000000001 }, Balance.recordList.ConvertAll(r => r.fightId).ToArray());
            Assert.Equal("Bo", Balance.recordList[0].sideInfo.name);
            Assert.True(Balance.needShowRecordFlag);   // a new lost defence
            // The stored time advances to the saveTime of the newest lost defence.
            Assert.Equal("300", LocalSave.GetString(Me + "BalanceArenaRecordFinalTime"));
        }

        [Fact]
        public void BalanceRecordMarkRules()
        {
            // The stored time is 500, so a lost defence saved at 400 is older than it.
            LocalSave.SetString(Me + "BalanceArenaRecordFinalTime", "500");
            using (GameFixture game = new GameFixture(
                On("21;09", "21;09", "S_Balance_FightReviews", "{'fightReview':[{'fightId':1,'fightType':1,'result':1,'saveTime':400," + Side + "}]}"),
                On("21;0a", "21;14", "S_Balance_UpdateFightReview", "{'fightReview':{'fightId':2,'fightType':1,'result':0,'saveTime':600," + Side + "}}")))
            {
                // The flag is set to true before each call, so the checks show the handler
                // actively clears it rather than leaving it as it was.
                Balance.needShowRecordFlag = true;
                Balance.OnC2109_Balance_FightReviews();
                game.Assert(() => !Balance.needShowRecordFlag, "an old lost defence is not new");
                Balance.needShowRecordFlag = true;
                // Used here only as the request the 21;14 update is tied to.
                Balance.OnC210a_Balance_RefreshOpponent();
                game.Assert(() => Balance.recordList.Count == 2, "push");
                Assert.False(Balance.needShowRecordFlag);   // a won defence is not marked
                // The won defence at 600 moves neither the flag nor the stored time.
                Assert.Equal("500", LocalSave.GetString(Me + "BalanceArenaRecordFinalTime"));
            }
        }

        [Fact]
        public void BalanceGiveUpBoxes()
        {
            Balance.winRewardList.Clear();
            using (GameFixture game = new GameFixture(
                On("21;17", "21;17", "S_Balance_DrawCardInfo", "{'items':[{'uniformId':1,'count':2,'index':0}]}"),
                On("21;18", "21;17", "S_Balance_DrawCardInfo", "{}")))
            {
                Balance.OnC2117_Balance_DrawCardInfo();
                game.Assert(() => Balance.winRewardList.Count == 1, "boxes drawn");
                Balance.OnC2118_Balance_GiveUpChoose();
                game.Assert(() => Balance.winRewardList.Count == 0, "boxes given up");
                Assert.True(game.Got("C->S 21;18"));
            }
        }

        [Fact]
        public void BalanceBuyRefreshTimes()
        {
            using (GameFixture game = new GameFixture(
                On("21;0e", "21;0e", "S_Balance_RefreshBuyTimes", "{}"),
                On("21;0e", "02;03", "S_PlayerMoneyChange", "{'crystal':80,'gold':5}")))
            {
                Balance.OnC210e_Balance_RefreshBuyTimes(2);
                game.Assert(() => PluginSingleton<PlayerInforMgr>.Instance.playerInfo.crystal == 80, "paid");
                // The count passed to the method goes out as the JSON field times.
                Assert.True(Sent(game, "21;0e", "\"times\":2"));
                Assert.True(game.Got("S->C 21;0e"));
            }
        }

        [Fact]
        public void BalanceHotHeroes()
        {
            Balance.hotCardList.Clear();
            Job(Balance.OnC2115_Balance_HotHeroRank, () => Balance.hotCardList.Count == 4,
                On("21;15", "21;15", "S_Balance_HotHeroRank", "{'def':[{'stageTimes':1,'TotalTimes':9},{'stageTimes':5,'TotalTimes':5}],"
                    + "'atk':[],'sup':[{'stageTimes':1,'TotalTimes':1}],'ban':[{'TotalTimes':3},{'TotalTimes':8}]}"));
            // Pick rate is stageTimes / TotalTimes, so 5/5 = 1 comes before 1/9.
            Assert.Equal(5, Balance.hotCardList[0][0].stageTimes);   // by pick rate
            Assert.Empty(Balance.hotCardList[1]);
            // Bans have only TotalTimes and sort by it, largest first: 8 before 3.
            Assert.Equal(8, Balance.hotCardList[3][0].TotalTimes);   // bans by count
        }

        static string Status(int model)
        {
            return On("21;19", "21;19", "S_Balance_FunctionStatus", "{'model':" + model + ",'openTime':1700000000,'closeTime':1800000000}");
        }

        /// <summary>
        /// Loads status, opponents and hero info in one fixture. The fixture is disposed before the
        /// pick-list checks, which then read only the singleton state left behind.
        /// </summary>
        static void PickListSetUp(int model, string heroes)
        {
            using (GameFixture game = new GameFixture(Opponents, Status(model), On("21;02", "21;02", "S_Balance_HeroInfo", heroes)))
            {
                // Reset so the wait below cannot pass on values left by an earlier test.
                Balance.statue = null;
                Balance.allCardList.Clear();
                Balance.weekFreeCardList.Clear();
                Balance.OnC2119_Balance_FunctionStatus();
                Balance.OnC2101_Balance_OpponentInfo();
                Balance.OnC2102_Balance_HeroInfo();
                game.Assert(() => Balance.statue != null && Balance.allCardList.Count == 4 && Balance.weekFreeCardList.Count == 1, "status, pool, heroes");
            }
        }

        [Fact]
        public void BalancePickLists()
        {
            PickListSetUp(1, "{'free':[10500],'week':[10501]}");   // all-hero week
            // the special free quality first, then the seven-star heroes, then the rest
            Assert.Equal(new List<int> { 10500, 10501, 10503, 10502 }, Ids(Balance.ViewShowList()));
            // 10503 is also seven-star, but only the ids in the week list count as week-free.
            Assert.True(Balance.isWeekFreeCard(10501));
            Assert.False(Balance.isWeekFreeCard(10503));
            // A free hero is not reported as unlocked.
            Assert.False(Balance.isUnlockCard(10500));
        }

        [Fact]
        public void BalancePickListsInTheCommonWeekPutTheTeamsFirst()
        {
            // Model 0, with 10500 coming from the unlock list instead of the free list.
            PickListSetUp(0, "{'week':[10501],'unlock':[10500]}");
            // free and unlocked heroes first, seven-star heroes not unlocked last
            Assert.Equal(new List<int> { 10500, 10501, 10502, 10503 }, Ids(Balance.ViewShowList()));
            Assert.True(Balance.isUnlockCard(10500));

            // Heroes in the player's own defence team move to the front of the defence list.
            Balance.myInfo.OnSetDefendTeamData(new List<int> { 10503 });
            Assert.Equal(new List<int> { 10503, 10500, 10501, 10502 }, Ids(Balance.DefViewShowList()));

            // The attack list puts the chosen opponent's ban first; with an empty opponent the
            // plain order returns.
            Balance.enemyInfo = Balance.otherThreeTeamInfoList[42];   // the opponent chosen; its ban is 10503
            Assert.Equal(10503, Ids(Balance.AtkViewShowList())[0]);
            Balance.enemyInfo = new BalanceArenaInfo();
            Assert.Equal(10500, Ids(Balance.AtkViewShowList())[0]);
        }

        // ---------------- ladder arena ----------------

        [Fact]
        public void LadderSeasonAndOwnInfo()
        {
            Ladder.ladderSeason = new LadderSeason();
            using (GameFixture game = new GameFixture(On("0b;a0", "0b;a0", "S_LadderArena_QueryInfo", "{'selfInfo':{'cid':" + Me
                + ",'name':'Ann','score':1200,'legendRank':3},'curCardList':[10500,0],'nextFreeList':[10501],'ladderInfo':{'state':2,'season':7,'beginTime':1700000000,'endTime':1800000000}}")))
            {
                // The query reply fills the self info, the free cards and the season.
                Ladder.Send_QueryLadderArenaInfo();
                game.Assert(() => Ladder.ladderSeason.season == 7, "season");
                // The self info's cid equals Me, which makes isSelf true.
                Assert.True(Ladder.ladderInfo.isSelf);
                Assert.Equal(1200, Ladder.ladderInfo.score);
                Assert.Equal(2027, Ladder.ladderSeason.endTime.Year);
                Assert.Single(Ladder.selectFreeCard);   // an empty slot is skipped
                Assert.Equal(10500, Ladder.selectFreeCard[0].cardData.ID);
                Assert.Equal(10501, Ladder.nextFreeCard[0].sId);
                // The team list request (0b;b0) follows the info reply without any further call
                // from the test.
                game.Assert(() => game.Got("C->S 0b;b0"), "then the teams are asked");
            }
        }

        [Fact]
        public void LadderPushes()
        {
            Ladder.ladderSeason = new LadderSeason();
            // With a null request, each reply is written in the fixture's connect form, and the
            // test makes no call; the wait needs all three updates applied.
            Job(() => { }, () => Ladder.ladderSeason.season == 8 && Ladder.ladderInfo.score == 1500 && Ladder.nextFreeCard.Count == 1,
                On(null, "0b;a1", "S_LadderArena_PlayerInfoChange", "{'selfInfo':{'cid':1,'score':1500}}"),
                On(null, "0b;a2", "S_LadderArena_StateChange", "{'ladderInfo':{'state':3,'season':8}}"),
                On(null, "0b;a7", "S_LadderArena_UpdateFreeCard", "{'curCardList':[10501],'nextFreeList':[10500]}"));
            Assert.Equal(3, Ladder.ladderSeason.state);
            Assert.Equal(10501, Ladder.selectFreeCard[0].sId);
        }

        [Fact]
        public void LadderPickFreeCard()
        {
            // Cleared so that the count of 2 can only come from the reply.
            Ladder.selectFreeCard.Clear();
            using (GameFixture game = new GameFixture(On("0b;a6", "0b;a6", "S_LadderArena_SelectFreeCard", "{'freeId':10501,'curCardList':[10500,10501]}")))
            {
                Ladder.Send_SelectFreeCard(10501);
                game.Assert(() => Ladder.selectFreeCard.Count == 2, "picked");
                Assert.True(Sent(game, "0b;a6", "10501"));
                // The reply carries no next list, and the next list is empty afterwards.
                Assert.Empty(Ladder.nextFreeCard);
            }
        }

        /// <summary>
        /// teamIndex is one-based: index 1 fills ladderTeamList[0] and index 3 fills [2], while
        /// index 2 is absent and leaves [1] empty. A type 2 card is a free card.
        /// </summary>
        const string Teams = "[{'teamIndex':1,'battleCards':[{'type':2,'cardSid':10500},{}],'reserveCards':[{'type':2,'cardSid':10501}]},"
            + "{'teamIndex':3,'battleCards':[{'type':2,'cardSid':10501}]}]";

        [Fact]
        public void LadderThreeTeams()
        {
            using (GameFixture game = new GameFixture(On("0b;b0", "0b;b0", "S_LadderArena_TeamList", "{'teamList':" + Teams + "}"),
                On("0b;b1", "0b;b1", "S_LadderArena_SaveTeamList", "{'ret':'GENERAL_SUCCESS','teamList':[{'teamIndex':2,'battleCards':[{'type':2,'cardSid':10500}]}]}")))
            {
                Ladder.Send_QueryTeamList();
                // Waiting on the last team means the whole list has been applied.
                game.Assert(() => Ladder.ladderTeamList[2].recordBattle[0] != null, "teams");
                Assert.Equal(10500, Ladder.ladderTeamList[0].recordBattle[0].sId);
                Assert.IsType<FreeCardInfo>(Ladder.ladderTeamList[0].recordReserve[0]);
                Assert.Null(Ladder.ladderTeamList[1].recordBattle[0]);

                // The save reply lists only team 2, and the teams are then rebuilt from it: [1]
                // gains a card and [0] loses its card.
                Ladder.Send_SaveLadderTeamList();
                game.Assert(() => Ladder.ladderTeamList[1].recordBattle[0] != null, "saved");
                // The saved teams go out with each card as cardSid and type.
                Assert.True(Sent(game, "0b;b1", "{\"cardSid\":10501,\"type\":2}"));
                Assert.Null(Ladder.ladderTeamList[0].recordBattle[0]);
            }
        }

        [Fact]
        public void LadderTeamSaveRefusedShowsTheNotice()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(On("0b;b0", "0b;b0", "S_LadderArena_TeamList", "{'teamList':" + Teams + "}"),
                On("0b;b1", "0b;b1", "S_LadderArena_SaveTeamList", "{'ret':'GENERAL_FAILED'}")))
            {
                Ladder.Send_QueryTeamList();
                game.Assert(() => Ladder.ladderTeamList[2].recordBattle[0] != null, "teams");
                Ladder.Send_SaveLadderTeamList();
                game.Assert(() => shown.Count > 0, "notice");
                // The refusal shows a notice and leaves the teams as they were.
                Assert.Equal("操作失败", shown[0][0]);
                Assert.Equal(10500, Ladder.ladderTeamList[0].recordBattle[0].sId);   // teams kept
            }
        }

        [Fact]
        public void LadderRecords()
        {
            Ladder.recordList.Clear();
            // The player entry has no serverid, while Bo has server 2 and cid 42.
            string me = "{'cid':" + Me + ",'name':'Ann'}", bo = "{'cid':42,'name':'Bo','serverid':2}";
            Job(Ladder.Send_QueryFightRecordList, () => Ladder.recordList.Count == 2,
                On("0b;ba", "0b;ba", "S_LadderArena_FightRecordList", "{'reviewList':[{'fightID':5000000001,'time':100,'roundAmount':3,'result':[1,0,1],'atkPlayerInfo':"
                    + me + ",'defPlayerInfo':" + bo + "},{'fightID':2,'time':200,'atkPlayerInfo':" + bo + ",'defPlayerInfo':" + me + "}]}"));
            // The reply lists 100 before 200, but the record at time 200 comes first.
            LadderFightRecord old = Ladder.recordList[1];   // newest first
            Assert.Equal(5000000001L, old.fightId);
            // The result array becomes roundResult, one entry per round.
            Assert.Equal(new List<int> { 1, 0, 1 }, old.roundResult);
            Assert.True(old.attacker.isSelf);
            Assert.False(old.defender.isSelf);
        }

        [Fact]
        public void LadderRanks()
        {
            Ladder.rankList.Clear();
            Job(Ladder.Send_QueryRankList, () => Ladder.rankList.Count == 2,
                On("0b;c0", "0b;c0", "S_LadderArena_PlayerRank", "{'rankList':[{'cid':" + Me + ",'legendRank':2},{'cid':42,'legendRank':1,'serverid':2}],"
                    + "'beforeRankList':[{'cid':" + Me + ",'legendRank':5,'serverid':99}]}"));
            // Sorted by legendRank: 42 at rank 1 is listed before the player at rank 2.
            Assert.Equal(42, Ladder.rankList[0].cid);
            // curRank is the legendRank of the player's own entry.
            Assert.Equal(2, Ladder.curRank);
            Assert.Equal(-1, Ladder.preRank);   // the same id on another server is not the player
            // The entry stays in the previous list even though it is not counted as the player.
            Assert.Single(Ladder.preRankList);
        }

        [Fact]
        public void LadderOtherPlayersTeams()
        {
            Ladder.otherPvpBuilding = null;
            // teamIndex 2 lands in otherTeamList[1]. A type 1 card is looked up by sId in
            // cardList; a type 2 card is a free card given by its id.
            using (GameFixture game = new GameFixture(On("0b;c1", "0b;c1", "S_LadderArena_OtherTeamList", "{'fightInfo':{'teamList':[{'teamIndex':2,"
                + "'battleCards':[{'type':1,'cardSid':77},{'type':2,'cardSid':10501},{},{}],'reserveCards':[{},{},{}]}],"
                + "'cardList':[{'sId':77,'refId':10500,'level':30,'quality':1,'starLevel':5}],'guildPVPLv':1}}")))
            {
                Ladder.Send_OtherTeamList(42, 2);
                game.Assert(() => Ladder.otherPvpBuilding != null, "other teams");
                // The request carries the other player's id.
                Assert.True(Sent(game, "0b;c1", "42"));
                CardTeamData team = Ladder.otherTeamList[1];
                // Level 30 comes from the cardList entry with sId 77, whose refId is 10500.
                Assert.Equal(30, team.recordBattle[0].level);   // the player's own card
                Assert.Equal(10500, team.recordBattle[0].cardData.ID);
                Assert.Equal(10501, team.recordBattle[1].cardData.ID);   // a free card
                Assert.Null(Ladder.otherTeamList[0].recordBattle[0]);
                // guildPVPLv in the reply produces the building checked here.
                Assert.Equal(GuildBuildingType.GBType_ArenaSchool, Ladder.otherPvpBuilding.Type);
            }
        }

        // ---------------- arena data ----------------

        [Fact]
        public void ArenaDataKnowsThePlayerByIdAndServer()
        {
            // Player 6001 on server 1: each isSelf check below matches both the id and the server.
            PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id = 6001;   // the player as the login leaves it (LoginTests)
            PluginSingleton<PlayerInforMgr>.Instance.selectServer = 1;
            using (GameFixture game = new GameFixture(
                On("21;01", "21;01", "S_Balance_OpponentInfo", "{'infos':[{'cid':6001,'name':'Ann'},{'cid':6002,'serverId':1,'name':'Cy','vipLv':4,'teamLevel':30}]}"),
                On("21;09", "21;09", "S_Balance_FightReviews", "{'fightReview':[{'fightId':1,'saveTime':1,'ourInfo':{'cid':6001,'serverId':1,'name':'Ann'},"
                    + "'sideInfo':{'cid':6001,'serverId':2,'name':'Twin','vipLv':2}}]}")))
            {
                Balance.recordList.Clear();
                Balance.OnC2101_Balance_OpponentInfo();
                Balance.OnC2109_Balance_FightReviews();
                game.Assert(() => Balance.recordList.Count == 1 && Balance.otherThreeTeamInfoList.ContainsKey(6002), "opponents and records");
                // This opponent has no serverId, and the assertion shows the missing value still
                // counts as the player's own server.
                Assert.True(Balance.otherThreeTeamInfoList[6001].isSelf);    // server 0: this server
                Assert.False(Balance.otherThreeTeamInfoList[6002].isSelf);
                // vipLv in the reply becomes vipLevel.
                Assert.Equal(4, Balance.otherThreeTeamInfoList[6002].vipLevel);
                Assert.True(Balance.recordList[0].ourInfo.isSelf);
                Assert.False(Balance.recordList[0].sideInfo.isSelf);         // the same id on server 2
                Assert.Equal(2, Balance.recordList[0].sideInfo.vipLevel);

                // no manager asks for these two: their messages fill them as a screen would
                PlayerArenaInfo mine = new PlayerArenaInfo();
                // The data object is passed straight to SetData without any reply, and cId 6001
                // makes IsSelf true.
                mine.SetData(new ixvetec.S_QueryPlayerArenaInfo.data { cId = 6001, score = 900, ranking = 3 }, "Ann", 9, 1, 0);
                Assert.True(mine.IsSelf());
                Assert.Equal(900, mine.score);

                core.JinBiaoSai.roomInfo room = new core.JinBiaoSai.roomInfo { roomNo = 5, round = (int)JBSRoomRound.Round_Over };
                room.playerList.Add(new core.JinBiaoSai.contestantInfo { cid = 6001, sid = 1, name = "Ann", teamLv = 9, vipLv = 3 });
                room.playerList.Add(new core.JinBiaoSai.contestantInfo { cid = 6001, sid = 2, name = "Twin", teamLv = 9 });
                // The final group's winner is cid 6001 on sid 1, which is the player rather than
                // the twin on sid 2.
                room.groupList.Add(new core.JinBiaoSai.groupInfo { groupNo = (int)JBSGroupNo.Group_Final_G, leftCid = 6001, leftSid = 1, rightCid = 6001, rightSid = 2, winCid = 6001, winSid = 1 });
                Championship.RoomInfo info = new Championship.RoomInfo();
                info.SetData(room);
                Assert.True(info.playerList[0].isSelf);
                Assert.False(info.playerList[1].isSelf);
                Assert.Equal(3, info.playerList[0].vipLevel);
                // The player is champion of the finished room and has not lost.
                Assert.True(info.IsChampion());
                Assert.False(info.HasFailed());
            }
        }

        // ---------------- trials ----------------

        [Fact]
        public void TrialClaimScorePrize()
        {
            Challenge.trialInfoRecordDict.Clear();
            // The VIP reply is tied to the same request as the claim, so its level is in place
            // when the refresh is handled.
            using (GameFixture game = new GameFixture(Vip("05;53"),
                On("05;53", "05;53", "S_PickUpTrialScorePrize", "{'success':true,'trialTypeId':1,'trialScoreId':[1,2]}"),
                On("05;53", "05;52", "S_RefreshTrialChallengeCount", "{'trialTypeId':1,'success':true,'prizeStatusList':[2,2,0],'totalScore':30}")))
            {
                // The two score ids given after the type go out as the trialScoreId array.
                Challenge.PickUpTrialScorePrize(TrialLevelType.HideAndSeek, 1, 2);
                // The record for the type is created by the 05;52 refresh that follows the claim.
                game.Assert(() => Challenge.trialInfoRecordDict.ContainsKey(TrialLevelType.HideAndSeek), "the status after the claim");
                Assert.True(Sent(game, "05;53", "[1,2]"));
                Assert.Equal(new List<int> { 2, 2, 0 }, Challenge.GetTrialLevelType(TrialLevelType.HideAndSeek).prizeStatusList);
            }
        }

        [Fact]
        public void TrialDailyRefresh()
        {
            using (GameFixture game = new GameFixture())
            {
                // Counts the trial count requests logged so far, reading the log under the same
                // lock as Sent.
                Func<int> asked = () => { lock (game.Server.Log) return game.Server.Log.FindAll(l => l.StartsWith("C->S 05;52")).Count; };
                game.RunUntil(() => false, 1300);   // the clock ticks
                // The baseline is taken after the clock has run once, so only queries caused by
                // the day change are counted.
                int before = asked();
                // One day in milliseconds added to the server clock.
                PluginSingleton<VersionMgr>.Instance.serverTime += 24 * 3600 * 1000L;   // midnight passes
                // A rise of at least two means both trial types were queried again after the day
                // changed.
                game.Assert(() => asked() >= before + 2, "both trial types asked again", 3000);
            }
        }

        [Fact]
        public void TrialRedDotCount()
        {
            Challenge.trialInfoRecordDict.Clear();
            PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Clear();
            List<object[]> updates = new List<object[]>();
            using (new Screen(WinMsgType.UpdateChallengeCount, updates))
            {
                // The wait needs records for both types, including the one whose reply has success
                // false.
                Job(() => Challenge.Query_TrialInfo(), () => Challenge.trialInfoRecordDict.Count == 2,
                    Vip("05;52"),
                    On("05;52", "05;52", "S_RefreshTrialChallengeCount", "{'trialTypeId':1,'success':true,'challengeCount':1}"),
                    On("05;52", "05;52", "S_RefreshTrialChallengeCount", "{'trialTypeId':2,'success':false}"));
            }
            // The refresh raised at least one UpdateChallengeCount message.
            Assert.NotEmpty(updates);
            Assert.Equal(2, Challenge.GetTrialTotalChance());   // 3 a day, 1 used, the other trial closed
            Assert.Equal(2, Challenge.CaluChallengeCnt());
        }

        [Fact]
        public void TrialRedDotGoesWhenNoneRemain()
        {
            Challenge.trialInfoRecordDict.Clear();
            // A red tag is set first, so the results below show it cleared once no chances remain.
            Challenge.AddRedTag(ChallengeType.Trial, 1);
            PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Clear();
            List<object[]> updates = new List<object[]>();
            using (new Screen(WinMsgType.UpdateChallengeCount, updates))
            {
                // Only one type is queried, so the dictionary count cannot serve as the wait
                // condition; the update message is used instead.
                Job(() => Challenge.Query_TrialInfo(TrialLevelType.HideAndSeek), () => updates.Count > 0, Vip("05;52"),
                    On("05;52", "05;52", "S_RefreshTrialChallengeCount", "{'trialTypeId':1,'success':true,'challengeCount':3}"));
            }
            // All three daily chances are used, which leaves a total of 0.
            Assert.Equal(0, Challenge.GetTrialTotalChance());
            Assert.Equal(0, Challenge.CaluChallengeCnt());
        }
    }
}
