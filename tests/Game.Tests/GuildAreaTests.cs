/*
 * Exercises the guild managers against scripted server replies: buildings and donations, the guild
 * dungeon, guild war and plunder, hallow nodes, tower defence mines, and the finals bracket and
 * challenge state. Each test builds a GameFixture, or GuildTests.InGuild where guild membership is
 * needed. Its lines answer client requests, sometimes with several replies or pushes for one
 * request. The test then calls a manager's Send method and polls with game.Assert until the
 * singleton holds the result. The managers are shared singletons, so tests clear lists before
 * querying. At the end they put back match or war info, team level and update callbacks.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Donations and buildings, guild dungeon, guild war, hallows, tower defence and mines, finals, mercenaries.</summary>
    public class GuildAreaTests
    {
        /// <summary>
        /// These shortcuts return shared singletons, whose lists and fields survive from one test
        /// to the next.
        /// </summary>
        static GuildDonateMgr Donate => PluginSingleton<GuildDonateMgr>.Instance;
        static GuildDungeonMgr Dungeon => PluginSingleton<GuildDungeonMgr>.Instance;
        static GuildWarMgr War => PluginSingleton<GuildWarMgr>.Instance;
        static GuildTDMgr TD => PluginSingleton<GuildTDMgr>.Instance;
        static GuildFinalMgr Final => PluginSingleton<GuildFinalMgr>.Instance;
        static GuildMercenaryMgr Mercenary => PluginSingleton<GuildMercenaryMgr>.Instance;
        /// <summary>
        /// Three buildings at level 1. Type 3, which the tests read as the welfare house, has 40
        /// donated.
        /// </summary>
        const string Buildings = "on 12;00 12;00 ixvetec.S_GuildBuildingInfo.data {\"result\":\"GENERAL_SUCCESS\",\"infos\":[{\"buildingType\":1,\"buildingLevel\":1},{\"buildingType\":2,\"buildingLevel\":1},{\"buildingType\":3,\"buildingLevel\":1,\"donate\":40}]}";
        const string Clock = "on 01;02 01;02 ixvetec.S_ServerVersion.data {\"time\":1700000000000}";

        /// <summary>The server time the login syncs: the game clock runs from it.</summary>
        static void SyncClock(GameFixture game)
        {
            Session.session.Send(make_C0102_ServerVersion.Make());
            game.Assert(() => Session.session.WaitCount == 0, "server time");
        }

        /// <summary>
        /// A mine with status 3, which the client reads as TDMineStatus.Collecting.
        /// </summary>
        const string Mine = "{\"mineID\":31,\"refid\":9001,\"timeleft\":600,\"income\":50,\"status\":3,\"ownerCid\":7,\"ownerName\":\"Ann\"}";

        [Fact]
        public void BuildingLevelsGiveTheSkillBonus()
        {
            using (GameFixture game = GuildTests.InGuild(Buildings))
            {
                game.Assert(() => Donate.buildingList.Count == 3, "buildings");
                // The PVE and PVP bonus skills are looked up from the building levels received.
                Assert.Equal(9001, Donate.GetPVEAdditionSkillID().ID);
                Assert.Equal(9002, Donate.GetPVPAdditionSkillID().ID);
                Assert.Equal(40, Donate.GetBuildingInfo(GuildBuildingType.GBType_WelfareHouse).donate);
            }
        }

        [Fact]
        public void DonateRePushesTheCounts()
        {
            using (GameFixture game = new GameFixture(
                "on 12;01 12;02 ixvetec.S_GuildBuilding_DonateTimes.data {\"times\":[{\"buildingType\":2,\"donateGoldCount\":1,\"donateCrystalCount\":2}]}",
                "on 12;01 12;00 ixvetec.S_GuildBuildingInfo.data {\"result\":\"GENERAL_SUCCESS\",\"infos\":[{\"buildingType\":2,\"buildingLevel\":1,\"donate\":70}]}"))
            {
                // One donate request gets two replies: the donate counts, then the building info
                // re-pushed with donate 70.
                Donate.Send_BuildingDonate(GuildBuildingType.GBType_ArenaSchool, PrizeType.Gold, new List<core.UniformItem.data>());
                game.Assert(() => Donate.GetBuildingInfo(GuildBuildingType.GBType_ArenaSchool) != null && Donate.GetBuildingInfo(GuildBuildingType.GBType_ArenaSchool).donate == 70, "re-pushed");
                // Type 2 in the counts reply is read as the arena school.
                Assert.Equal(1, Donate.GetDonateTimes(GuildBuildingType.GBType_ArenaSchool).donateGoldCount);
                Assert.True(game.Got("C->S 12;01 "));
            }
        }

        [Fact]
        public void DonateCounts()
        {
            using (GameFixture game = new GameFixture("on 12;02 12;02 ixvetec.S_GuildBuilding_DonateTimes.data {\"times\":[{\"buildingType\":3,\"donateItemCount\":4}]}"))
            {
                Donate.Send_QueryDonateTimes();
                game.Assert(() => Donate.GetDonateTimes(GuildBuildingType.GBType_WelfareHouse) != null, "counts");
                Assert.Equal(4, Donate.GetDonateTimes(GuildBuildingType.GBType_WelfareHouse).donateItemCount);
            }
        }

        [Fact]
        public void WelfareShowsTheBuildingReward()
        {
            List<object[]> rewards = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, rewards))
            using (GameFixture game = GuildTests.InGuild(Buildings, "on 12;03 12;03 ixvetec.S_GuildBuilding_ReceiveWelfare.data {\"result\":\"GENERAL_SUCCESS\"}"))
            {
                game.Assert(() => Donate.buildingList.Count == 3, "buildings");
                // The reply carries only the result. The single 500 reward is not in it, so the
                // client builds it from its own building data.
                Donate.Send_ReceiveWelfare();
                game.Assert(() => rewards.Count == 1, "GetReward");
                List<RewardStruct> list = (List<RewardStruct>)rewards[0][0];
                Assert.Equal(500, Assert.Single(list).count);
            }
        }

        [Fact]
        public void FailedBuildingRepliesChangeNothing()
        {
            List<object[]> rewards = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, rewards))
            using (GameFixture game = new GameFixture(
                "on 12;00 12;00 ixvetec.S_GuildBuildingInfo.data {\"result\":\"GENERAL_FAILED\",\"infos\":[{\"buildingType\":4,\"buildingLevel\":1}]}",
                "on 12;03 12;03 ixvetec.S_GuildBuilding_ReceiveWelfare.data {\"result\":\"GENERAL_FAILED\"}"))
            {
                // Both replies fail. The GENERAL_FAILED building list is not stored even though it
                // carries type 4, read as the shop, and no reward screen opens.
                Donate.Send_QueryBuldingInfo();
                Donate.Send_ReceiveWelfare();
                game.Assert(() => game.Got("S->C 12;03 "), "both answered");
                // Lets 300 ms pass, so any late handling of either reply would show up.
                game.RunUntil(() => false, 300);
                Assert.Null(Donate.GetBuildingInfo(GuildBuildingType.GBType_Shop));
                Assert.Empty(rewards);
            }
        }

        /// <summary>
        /// Dungeon 9002 is listed before 9001, and 9001's boss has never been beaten.
        /// </summary>
        const string Dungeons = "on 10;a0 10;a0 ixvetec.S_QueryGuildDungeonList.data {\"dungeonList\":[{\"refId\":9002,\"state\":1},{\"refId\":9001,\"state\":1,\"killBossTimes\":0}]}";
        /// <summary>
        /// Boss floor 9011 is in state 2 and floor 9012 in state 0. This one reply answers every
        /// floor request.
        /// </summary>
        const string Floors = "on 10;a5 10;a5 ixvetec.S_QueryGuildLevelList.data {\"dungeonId\":9001,\"levelList\":[{\"refId\":9011,\"state\":2},{\"refId\":9012,\"state\":0}]}";

        [Fact]
        public void DungeonListQueriesTheFloors()
        {
            using (GameFixture game = new GameFixture(Dungeons, Floors))
            {
                // Both lists are cleared, so only this query's dungeons and floors are present.
                Dungeon.dungeonList.Clear();
                Dungeon.dungeonLevelList.Clear();
                Dungeon.Send_QueryGuildDungeonList();
                // the stand-in logs a request before its reply: wait until both floor requests are answered
                game.Assert(() => { lock (game.Server.Log) return Dungeon.GetDungeonLevelInfo(9012) != null && game.Server.Log.FindAll(l => l.StartsWith("S->C 10;a5")).Count >= 2; }, "floors");
                // Listed in reverse, yet 9001 ends up first.
                Assert.Equal(9001, Dungeon.dungeonList[0].dungeonData.ID);
                // Two floor requests match the two listed dungeons.
                Assert.Equal(2, game.Server.Log.FindAll(l => l.StartsWith("C->S 10;a5 ")).Count);
            }
        }

        [Fact]
        public void DungeonPushAndOneFloor()
        {
            using (GameFixture game = new GameFixture(Dungeons, Floors,
                "on 10;a6 10;a6 ixvetec.S_UpdateGuildLevel.data {\"level\":{\"refId\":9012,\"state\":2,\"progress\":60}}",
                "on 10;a6 10;a1 ixvetec.S_UpdateGuildDungeon.data {\"guildDungeon\":{\"refId\":9001,\"state\":1,\"killBossTimes\":1}}"))
            {
                Dungeon.dungeonList.Clear();
                Dungeon.dungeonLevelList.Clear();
                Dungeon.Send_QueryGuildDungeonList();
                game.Assert(() => Dungeon.GetDungeonLevelInfo(9012) != null, "floors");
                // Querying one floor is answered by the floor update (progress 60) and then the
                // dungeon update (one boss kill).
                Dungeon.Send_QueryGuildLevelInfo(9012);
                game.Assert(() => Dungeon.GetDungeonInfo(9001).killBossTimes == 1, "dungeon push");
                Assert.Equal(60, Dungeon.GetDungeonLevelInfo(9012).progress);
            }
        }

        [Fact]
        public void DamageRankAndRestart()
        {
            using (GameFixture game = new GameFixture(
                "on 10;aa 10;aa ixvetec.S_QueryDungeonDamageRank.data {\"levelID\":9011,\"playerList\":[{\"cid\":1,\"score\":5},{\"cid\":2,\"score\":9}]}",
                "on 10;b0 10;b0 ixvetec.S_RestartGuildDungeon.data {\"dungeonId\":9001}"))
            {
                Dungeon.Send_QueryDungeonLevelRank(9011);
                game.Assert(() => Dungeon.damageRank.Count == 2, "rank");
                // Ranks are sorted by score, highest first: cid 2 with 9 comes before cid 1 with
                // 5. ranking follows that order, so the second entry is 2.
                Assert.Equal(2, Dungeon.damageRank[0].cid);
                Assert.Equal(2, Dungeon.damageRank[1].ranking);
                // Restarting a dungeon makes the client query its floors again.
                Dungeon.Send_RestartGuildDungeo(9001);
                game.Assert(() => game.Got("C->S 10;a5 "), "floors re-queried");
            }
        }

        [Fact]
        public void DungeonUnlockAndFightingChecks()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(Dungeons, Floors))
            {
                Dungeon.dungeonList.Clear();
                Dungeon.dungeonLevelList.Clear();
                // The team level is saved and restored at the end, since the player info is
                // shared.
                int level = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel = 10;
                Dungeon.Send_QueryGuildDungeonList();
                game.Assert(() => Dungeon.GetDungeonLevelInfo(9012) != null, "floors");
                // Team level 10 is expected to meet dungeon 9001's requirement.
                Assert.True(Dungeon.CheckDungeonUnlock(Dungeon.GetDungeonInfo(9001)));
                Assert.False(Dungeon.CheckDungeonUnlock(Dungeon.GetDungeonInfo(9002)));   // 9001's boss not beaten
                Assert.True(Dungeon.CheckDungeonFighting(Dungeon.GetDungeonInfo(9001)));   // boss floor 9011 in Prepare
                Assert.True(Dungeon.CheckHasDungeonOpen());
                // The failing checks show notices in call order: first the locked dungeon, then
                // the fight in progress.
                game.Assert(() => shown.Count >= 2, "notices");
                Assert.Equal("请先通关试炼一", shown[0][0]);
                Assert.Equal("副本层战斗中", shown[1][0]);
                Dungeon.dungeonLevelList.Clear();   // the boss floor not yet received
                // Without any floors, the fighting check can no longer find the boss floor.
                Assert.False(Dungeon.CheckDungeonFighting(Dungeon.GetDungeonInfo(9001), false));
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel = level;
            }
        }

        [Fact]
        public void WarStateAndPush()
        {
            using (GameFixture game = new GameFixture(
                "on 0a;10 0a;10 ixvetec.S_GuildWar_QueryGuildWarInfo.data {\"res\":\"GENERAL_SUCCESS\",\"info\":{\"status\":1,\"score\":80,\"remainTime\":600}}",
                "on 0a;20 0a;11 ixvetec.S_GuildWar_UpdateGuildWarInfo.data {\"info\":{\"status\":2,\"score\":90,\"remainTime\":600}}"))
            {
                // Status 1 makes the client query strongholds (0a;20). That request is answered by
                // the 0a;11 push with status 2, read as Garrison, and score 90.
                War.Send_QueryGuildWarInfo();
                game.Assert(() => game.Got("C->S 0a;20 "), "plunder: strongholds queried");
                game.Assert(() => War.guildWarInfo.state == GuildWarState.Garrison, "pushed state");
                Assert.Equal(90, War.guildWarInfo.score);
                // A fresh GuildWarInfo keeps the pushed state out of later tests.
                War.guildWarInfo = new GuildWarInfo();
            }
        }

        const string Hold = "on 0a;20 0a;20 ixvetec.S_GuildWar_QueryStrongHoldList.data {\"res\":\"GENERAL_SUCCESS\",\"holdList\":[{\"id\":9001,\"guildID\":900,\"state\":1}]}";
        const string Team = "on 0a;24 0a;24 ixvetec.S_GuildWar_QueryPointTeamList.data {\"ret\":\"GENERAL_SUCCESS\",\"teams\":{\"id\":9001,\"teamList\":[{\"position\":0,\"ownerCid\":7,\"battles\":[{\"cardSid\":55}]}]}}";

        [Fact]
        public void PlunderPrepareRanksLogsAndSignup()
        {
            using (GameFixture game = new GameFixture(
                "on 0a;30 0a;30 ixvetec.S_GuildWar_EnterPlunderPrepare.data {\"ret\":\"GENERAL_SUCCESS\",\"id\":9001,\"percent\":35,\"signupGiulds\":[{\"guildId\":902,\"rank\":2},{\"guildId\":901,\"rank\":1}]}",
                "on 0a;33 0a;33 ixvetec.S_GuildWar_GuildRankList.data {\"ret\":\"GENERAL_SUCCESS\",\"myRank\":4,\"list\":[{\"guildId\":901,\"rank\":1,\"score\":70}]}",
                "on 0a;34 0a;34 ixvetec.S_GuildWar_PlayerRankList.data {\"ret\":\"GENERAL_SUCCESS\",\"myRank\":6,\"list\":[{\"cid\":3,\"score\":1},{\"cid\":4,\"score\":8}]}",
                "on 0a;41 0a;41 ixvetec.S_GuildWar_QueryGuildWarRankList.data {\"list\":[{\"guildId\":903,\"rank\":1}]}",
                "on 0a;36 0a;36 ixvetec.S_GuildWar_SignupInfo.data {\"ret\":\"GENERAL_SUCCESS\",\"id\":9001,\"list\":[{\"guildId\":904,\"rank\":1}]}"))
            {
                // The requests go out back to back. The signup (0a;37) gets no reply, so only its
                // send is checked.
                War.Send_EnterPlunderPrepare(9001);
                War.Send_GuildWarRankList();
                War.Send_GuildWarSingleRankList();
                War.Send_QueryGuildWarRankList();
                War.Send_GuildPointSignupInfo(9001);
                War.Send_SignupGuildPoint(9001);
                // All list replies must be handled before any single field is checked.
                game.Assert(() => War.signupGuildList.Count == 1 && War.weekRank.Count == 1 && War.singleRankList.Count == 2 && War.myGuildRank == 4 && War.percent == 35, "lists");
                // Plunder guilds are sorted by rank: 901 (rank 1) before 902 (rank 2).
                Assert.Equal(901, War.plunderGuildList[0].sid);
                // Player ranks are sorted by score: cid 4 with 8 before cid 3 with 1.
                Assert.Equal(4, War.singleRankList[0].cid);
                Assert.Equal(6, War.mySingleRank);
                Assert.Equal(903, War.weekRank[0].sid);
                game.Assert(() => game.Got("C->S 0a;37 "), "signup sent");
            }
        }

        [Fact]
        public void SiegeQueuePushAndStartTip()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "connect 17;34 ixvetec.S_GuildWar_FightQueueUpdate.data {\"waiteQueue\":[{},{}]}",
                "on 0a;10 0a;10 ixvetec.S_GuildWar_QueryGuildWarInfo.data {\"res\":\"GENERAL_SUCCESS\",\"info\":{\"status\":2,\"remainTime\":30}}"))
            {
                // The connect line pushes a queue of two entries without any request.
                game.Assert(() => War.guildFightQueue.Count == 2, "queue pushed");
                War.Send_QueryGuildWarInfo();
                // Status 2 with 30 seconds left raises the start tip, allowing up to 4 seconds for
                // it.
                game.Assert(() => shown.Exists(s => (string)s[0] == "公会战即将开始"), "start tip", 4000);
                game.RunUntil(() => false, 1500);
                // After another 1.5 seconds the tip is still shown only once.
                Assert.Single(shown, s => (string)s[0] == "公会战即将开始");
                War.guildWarInfo = new GuildWarInfo();
            }
        }

        [Fact]
        public void HallowNodesAndUpgrade()
        {
            HallowMgr hallow = PluginSingleton<HallowMgr>.Instance;
            using (GameFixture game = new GameFixture(
                "on 20;01 20;01 ixvetec.S_HallowProgressList.data {\"infos\":[{\"refId\":9001,\"level\":1}]}",
                "on 20;03 20;02 ixvetec.S_HallowProgressUpdate.data {\"info\":{\"refId\":9002,\"level\":1}}"))
            {
                hallow.Send_C2001_HallowProgressList();
                game.Assert(() => hallow.GetNodeProgress(9001) != null, "nodes");
                // The upgrade request is answered with the 20;02 progress push for node 9002.
                hallow.Send_C2003_HallowNodeUpgrade(9002);
                game.Assert(() => hallow.GetNodeProgress(9002) != null, "upgraded node pushed");
                // Nodes 9001 and 9002 both count toward the Eastern camp.
                Assert.Equal(2, hallow.GetCampHallowProgress(CampType.Eastern).Count);
            }
        }

        [Fact]
        public void TDOverviewSearchesAMineToAttack()
        {
            using (GameFixture game = new GameFixture(
                "on 12;10 12;10 ixvetec.S_GuildTDInfo.data {\"result\":\"GENERAL_SUCCESS\",\"info\":{\"times\":2,\"mines\":[" + Mine + "]}}",
                "on 12;16 12;16 ixvetec.S_GuildTD_SearchAtkMine.data {\"result\":\"GENERAL_SUCCESS\",\"info\":{\"mineID\":40,\"refid\":9001,\"ownerCid\":12,\"ownerName\":\"Fay\"}}"))
            {
                TD.Send_C1210_GuildTDInfo();
                game.Assert(() => TD.GetMineInfo(31) != null, "mines");
                // The overview's times value of 2 becomes useTdActivityTimes.
                Assert.Equal(2, TD.useTdActivityTimes);
                // The search reply's mine 40 and its owner become currentPlunder.
                TD.Send_C1216_GuildTD_SearchAtkMine(true);
                game.Assert(() => TD.currentPlunder.mineId == 40, "mine to attack");
                Assert.Equal("Fay", TD.currentPlunder.ownerInfo.name);
            }
        }

        [Fact]
        public void TDBuyingAttemptsPushesTheCount()
        {
            using (GameFixture game = new GameFixture("on 12;12 12;11 ixvetec.S_GuildTD_UpdateFightTimes.data {\"times\":5}"))
            {
                TD.Send_C1212_GuildTD_BuyFightTimes(1);
                // The 12;11 push sets both the TD count and the player's tdActivity to 5.
                game.Assert(() => TD.useTdActivityTimes == 5, "attempts");
                Assert.Equal(5, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.tdActivity);
            }
        }

        [Fact]
        public void TDOccupyCollectAndRemovePushes()
        {
            using (GameFixture game = new GameFixture(
                "on 12;26 12;1a ixvetec.S_GuildTD_AddOrUpdateMine.data {\"info\":" + Mine + "}",
                "on 12;18 12;18 ixvetec.S_GuildTD_AcceptMinePrize.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 12;18 12;1b ixvetec.S_GuildTD_RemoveMine.data {\"mineID\":31}"))
            {
                // Cleared so that mine 31 can only come from the occupy push.
                TD.tdMineInfos.Clear();
                TD.Send_C1226_GuildTD_ObtainMine(9001);
                game.Assert(() => TD.GetMineInfo(31) != null, "occupied");
                Assert.Equal(TDMineStatus.Collecting, TD.GetMineInfo(31).status);
                // Accepting the prize is answered with the result and then a remove push for mine
                // 31.
                TD.Send_C1218_GuildTD_AcceptMinePrize(7, 31);
                game.Assert(() => TD.GetMineInfo(31) == null, "collected and removed");
            }
        }

        [Fact]
        public void TDGarrisonedCards()
        {
            using (GameFixture game = new GameFixture(
                "on 12;1d 12;1d ixvetec.S_GuildTD_GarrisonCards.data {\"cards\":[55,56]}",
                "on 12;1d 12;1e ixvetec.S_GuildTD_GarrisonCards_Add.data {\"cards\":[56,57]}",
                "on 12;1d 12;1f ixvetec.S_GuildTD_GarrisonCards_Remove.data {\"cards\":[55]}"))
            {
                TD.Send_C121d_GuildTD_GarrisonCards();
                // The add merges 56 and 57 without duplicating 56, and the remove drops 55,
                // leaving 56 and 57.
                game.Assert(() => TD.garrisonCards.Count == 2 && !TD.IsExistTDDefenceTeamBySid(55), "cards");
                Assert.Equal(new List<long> { 56, 57 }, TD.garrisonCards);
            }
        }

        [Fact]
        public void TDDefenceRecordsAndSweep()
        {
            using (GameFixture game = new GameFixture(
                "on 12;23 12;23 ixvetec.S_GuildTD_QueryDefenceRecordList.data {\"summaryList\":[]}",
                "on 12;29 12;29 ixvetec.S_GuildTD_MineInfo.data {\"refIds\":[9001,9002],\"status\":[1,0]}"))
            {
                // A leftover record that the empty summary list is expected to clear.
                TD.recordList.Add(new ArenaRecordInfo());
                TD.Send_C1223_QueryDefenceRecordList();
                TD.Send_C1229_GuildTD_MineInfo(new List<int> { 9001, 9002 });
                game.Assert(() => TD.sweepStatus.Count == 2 && TD.recordList.Count == 0, "records and sweep status");
                Assert.False(TD.needShowRecordFlag);
                // status maps by position to refIds: 1 for 9001 allows sweeping, 0 for 9002 does
                // not.
                Assert.True(TD.CheckTDMineCanSweep(9001));
                Assert.False(TD.CheckTDMineCanSweep(9002));
            }
        }

        /// <summary>
        /// Finals bracket: semifinal 1-4 is 900 attacking 904, semifinal 2-3 is 902 against 903,
        /// and eighth-final 3 is 905 against 906.
        /// </summary>
        const string Bracket = "on 0a;50 0a;50 ixvetec.S_GuildFinals_QueryMatchInfo.data {\"res\":\"GENERAL_SUCCESS\",\"finalMatchInfo\":{\"state\":1,\"remainTime\":0,\"guildList\":[{\"guildId\":900,\"rank\":1}],"
            + "\"semifinal14\":{\"attackGuild\":900,\"defendGuild\":904},\"semifinal23\":{\"attackGuild\":902,\"defendGuild\":903},\"finalMatch\":{},\"thirdMatch\":{},\"eighthFinal3\":{\"attackGuild\":905,\"defendGuild\":906}}}";

        [Fact]
        public void FinalsBattlefieldOfEveryRound()
        {
            using (GameFixture game = GuildTests.InGuild(Bracket,
                "on 0a;51 0a;51 ixvetec.S_GuildFinals_BattlefieldInfo.data {\"res\":\"GENERAL_SUCCESS\",\"matchType\":0,\"guildBattleList\":[{\"guildID\":904,\"pvpCount\":3,\"memberList\":[{\"cid\":4,\"score\":2}]},{\"guildID\":900,\"pvpCount\":1}]}",
                "on 0a;51 0a;51 ixvetec.S_GuildFinals_BattlefieldInfo.data {\"res\":\"GENERAL_SUCCESS\",\"matchType\":6,\"guildBattleList\":[{\"guildID\":906,\"pvpCount\":2}]}"))
            {
                Final.Send_GuildFinalMatchInfo();
                game.Assert(() => Final.matchInfo.semifinal14.attackGuild == 900, "bracket");
                // One battlefield request is answered twice: matchType 0 is read as Semifinals14
                // and 6 as EighthFinal3.
                Final.Send_QueryBattlefieldInfo(GuildMatchType.Semifinals14);
                game.Assert(() => Final.matchInfoMap.ContainsKey(GuildMatchType.EighthFinal3), "both rounds");
                // Battle entries are matched to bracket sides by guild id. 904 defends with 3 and
                // 900 attacks with 1, though 904 is listed first.
                Assert.Equal(3, Final.matchInfoMap[GuildMatchType.Semifinals14].defendGuild.pvpCount);
                Assert.Equal(1, Final.matchInfoMap[GuildMatchType.Semifinals14].attackGuild.pvpCount);
                Assert.Equal(2, Final.matchInfoMap[GuildMatchType.EighthFinal3].defendGuild.pvpCount);
                // A fresh FinalMatchInfo keeps this bracket out of later tests.
                Final.matchInfo = new FinalMatchInfo();
            }
        }

        [Fact]
        public void FinalsStartTipBeforeOwnSemifinal()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = GuildTests.InGuild(Bracket.Replace("\"state\":1,\"remainTime\":0", "\"state\":0,\"remainTime\":30")))
            {
                Final.Send_GuildFinalMatchInfo();
                game.Assert(() => shown.Exists(s => (string)s[0] == "公会战即将开始"), "start tip", 4000);
                // Unhooks the finals manager's UpdateStageTime from the session update loop by
                // binding the same method by name, so its timer stops after this test.
                EventDelegate.Remove(Session.onUpdate, (EventDelegate.Callback)System.Delegate.CreateDelegate(typeof(EventDelegate.Callback), Final, "UpdateStageTime"));
                Final.matchInfo = new FinalMatchInfo();
            }
        }

        [Fact]
        public void FinalsChallengeAndResetCD()
        {
            using (GameFixture game = new GameFixture(
                "on 0a;52 0a;52 ixvetec.S_GuildFinals_ChallengeInfo.data {\"res\":\"GENERAL_SUCCESS\",\"winTimes\":3,\"pvpCD\":60,\"pveCD\":0}",
                "on 0a;53 0a;53 ixvetec.S_GuildFinals_ResetLoseCD.data {\"res\":\"GENERAL_SUCCESS\"}",
                "on 0a;5a 0a;5a ixvetec.S_GuildFinals_PointFightRecords.data {\"res\":\"GENERAL_SUCCESS\"}"))
            {
                // A leftover record for the records reply to clear, since that reply carries no
                // records.
                Final.fightRecordList.Add(new ArenaRecordInfo());
                Final.Send_PointFightRecords(GuildMatchType.FinalsMatch, 900);
                // Resetting the lose cooldown makes the client query challenge info (0a;52) again.
                // Its reply sets winTimes to 3 and a 60-second PVP cooldown.
                Final.Send_ResetLoseCD();
                game.Assert(() => Final.winTimes == 3 && Final.fightRecordList.Count == 0, "challenge re-queried after the reset");
                // The 60-second PVP cooldown puts its end time after the current game time.
                Assert.True(Final.pvpCDTime > PluginSingleton<VersionMgr>.Instance.Now);
                Assert.True(game.Got("C->S 0a;53 ") && game.Got("C->S 0a;52 "));
            }
        }

    }
}
