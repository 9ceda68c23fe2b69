/*
 * Exercises guild-war garrisons, mercenaries, guild TD mines and invites, war and finals logs and
 * fight records, dungeon floors, timers and hallow nodes against a scripted fake server. Each test
 * builds a GameFixture from script lines that answer a client code with a server message, calls a
 * manager's Send_ method, then polls with game.Assert until the reply has reached the manager's
 * state. The managers are process-wide PluginSingleton instances, so each test resets the lists,
 * fields or hooks it filled before leaving; otherwise later tests would see its strongholds,
 * mercenaries, mines or match info. Garrisoned builds on GuildTests.InGuild, so the player is cid
 * 7 in guild 900 before any war query.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>War garrisons and card lock, mercenaries, TD help and invites, war logs and records, timers, hallow order.</summary>
    public class GuildMoreTests
    {
        /// <summary>
        /// Shortcuts to shared singletons: anything written through them outlives the test, which
        /// is why LeaveWar and ClearMercenaries exist.
        /// </summary>
        static GuildWarMgr War => PluginSingleton<GuildWarMgr>.Instance;
        static GuildTDMgr TD => PluginSingleton<GuildTDMgr>.Instance;
        static GuildFinalMgr Final => PluginSingleton<GuildFinalMgr>.Instance;
        static GuildMercenaryMgr Mercenary => PluginSingleton<GuildMercenaryMgr>.Instance;

        // stronghold 9001 (2 defender places) held by the player's guild 900
        const string Hold = "on 0a;20 0a;20 ixvetec.S_GuildWar_QueryStrongHoldList.data {\"res\":\"GENERAL_SUCCESS\",\"holdList\":[{\"id\":9001,\"guildID\":900,\"state\":1}]}";
        /// <summary>
        /// Three empty JSON objects, used wherever a team has empty card places.
        /// </summary>
        const string Empty3 = "{},{},{}";

        /// <summary>A garrison team of stronghold 9001: 4 battle places and 3 reserve places, as PointTeamInfo reads them.</summary>
        static string Team(int position, long cid, long battle) =>
            "{\"position\":" + position + ",\"ownerCid\":" + cid + ",\"battles\":[{\"cardSid\":" + battle + ",\"refId\":8001}," + Empty3 + "],\"reserves\":[" + Empty3 + "]}";

        /// <summary>
        /// The trailing extra brace also closes the reply object that the caller's prefix opened,
        /// both after the QueryPointTeamList prefix and after Push.
        /// </summary>
        static string Point(params string[] teams) => "{\"id\":9001,\"teamList\":[" + string.Join(",", teams) + "]}}";
        /// <summary>
        /// Prefix of a pushed point-team update; a script line pairs it with the client code that
        /// causes it, so save, sort and kick each get a fresh team list back.
        /// </summary>
        const string Push = "0a;25 ixvetec.S_GuildWar_UpdatePointTeam.data {\"team\":";

        /// <summary>In guild 900 with the player's cards 81 and 82, the strongholds queried and the own one's teams loaded.</summary>
        static GameFixture Garrisoned(params string[] more)
        {
            // Card list, stronghold list and the team list for 9001: cid 7 (the player) with card
            // 81 at position 0 and cid 8 with card 95 at position 1. The caller's lines are
            // appended after these.
            List<string> lines = new List<string> { CardTests.Cards, Hold, "on 0a;24 0a;24 ixvetec.S_GuildWar_QueryPointTeamList.data {\"ret\":\"GENERAL_SUCCESS\",\"teams\":" + Point(Team(0, 7, 81), Team(1, 8, 95)) };
            lines.AddRange(more);
            GameFixture game = GuildTests.InGuild(lines.ToArray());
            // Card 82 is the spare card that later tests put into the garrison; waiting for it
            // shows the card list reply was handled.
            game.Assert(() => PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(82) != null, "cards");
            // Drops teams left by earlier tests, so the wait below can only be met by this
            // fixture's reply.
            War.pointInfoList.Clear();
            // Only the stronghold list is asked for here; the 0a;24 team query is sent by the
            // manager itself once Hold shows 9001 held by guild 900.
            War.Send_QueryStrongHoldList();
            game.Assert(() => War.GetGuildPointInfo(9001) != null, "own stronghold's teams");
            return game;
        }

        /// <summary>
        /// Resets strongholds, teams and war info on the shared war manager, so the garrison and
        /// its card locks do not carry into the next test.
        /// </summary>
        static void LeaveWar()
        {
            War.strongHoldList.Clear();
            War.pointInfoList.Clear();
            War.guildWarInfo = new GuildWarInfo();
        }

        /// <summary>Sends the server time as the login does; the game clock runs from it.</summary>
        const string Clock = "on 01;02 01;02 ixvetec.S_ServerVersion.data {\"time\":1700000000000}";

        /// <summary>
        /// Drives the login step that reads the server time, so timers based on VersionMgr.Now run
        /// from the Clock message; the fixture must include Clock. It waits for the login to reach
        /// 0xf103, moves it on by hand, sends the version request and waits for the state that
        /// follows.
        /// </summary>
        static void SyncClock(GameFixture game)
        {
            game.Assert(() => GameMain.loginWait == 0xf103, "login started");
            GameMain.loginWait = 0x0102;   // the login's next step: the game server's time
            Session.session.Send(make_C0102_ServerVersion.Make());
            game.Assert(() => GameMain.loginWait == 0x1401, "server time");
        }

        [Fact]
        public void OwnStrongholdLoadsItsGarrisonAndLocksTheCards()
        {
            using (GameFixture game = Garrisoned())
            {
                // selfSignup holds because cid 7, the id InGuild gave the player, owns a team in
                // 9001.
                GuildPointInfo point = War.GetGuildPointInfo(9001);
                Assert.True(point.selfSignup);
                Assert.Equal(new List<long> { 7, 8 }, point.GetCidList());
                Assert.Equal(95, point.defenderList[1].defenderBattle[0].sId);
                // Card 81 sits in cid 7's team, so it counts as in the war; 82 is owned but not
                // garrisoned.
                Assert.True(War.IsExistCardInGuildWar(81));
                Assert.False(War.IsExistCardInGuildWar(82));
                Assert.True(CardInfo.PredicateConsume(PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(81)));
                LeaveWar();
            }
        }

        [Fact]
        public void SavingTheGarrisonTeamInTheGarrisonStage()
        {
            // The connect line pushes status 2 with 3600 remaining, read as the garrison stage;
            // the save is answered with success and then a push whose only team holds card 82 in
            // place of 81.
            using (GameFixture game = Garrisoned(
                "connect 0a;11 ixvetec.S_GuildWar_UpdateGuildWarInfo.data {\"info\":{\"status\":2,\"remainTime\":3600}}",
                "on 0a;39 0a;39 ixvetec.S_GuildWar_SaveTeam.data {\"ret\":\"GENERAL_SUCCESS\"}",
                "on 0a;39 " + Push + Point(Team(0, 7, 82))))
            {
                Assert.Equal(GuildWarState.Garrison, War.guildWarInfo.state);
                CardTeamData team = War.GetGuildPointInfo(9001).selfPointTeam.teamData;
                team.recordBattle[0] = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(82);
                // Only sends the save; the manager's team is replaced when the push arrives, not
                // here.
                team.SaveTeamMembers(null, false);
                // A reference check: the push builds a new CardTeamData, so a different object
                // shows the push was applied.
                game.Assert(() => War.GetGuildPointInfo(9001).selfPointTeam.teamData != team, "saved team pushed back");
                Assert.True(War.IsExistCardInGuildWar(82) && !War.IsExistCardInGuildWar(81));
                // The request lists the four battle places by card sid, with 0 for each empty
                // place.
                Assert.True(LoginTests.Sent(game, "0a;39", "\"battleCards\":[82,0,0,0]"));
                LeaveWar();
            }
        }

        [Fact]
        public void SortAndKickComeBackAsTeamPushes()
        {
            // Both replies are pushes: first the swapped order, then a list holding only cid 7's
            // team.
            using (GameFixture game = Garrisoned(
                "on 0a;3a " + Push + Point(Team(0, 8, 95), Team(1, 7, 81)),
                "on 0a;3b " + Push + Point(Team(0, 7, 81))))
            {
                // The stored order changes only when the push arrives, hence the polling assert
                // after it.
                War.Send_SortPointTeam(9001, new List<long> { 8, 7 });
                game.Assert(() => War.GetGuildPointInfo(9001).GetCidList()[0] == 8, "sorted");
                War.Send_KickOutPointTeam(9001, 8);
                game.Assert(() => !War.IsSignupPointDefend(8), "kicked out");
                // GetCidList still reports two places, the empty one as 0, after only one team
                // came back.
                Assert.Equal(new List<long> { 7, 0 }, War.GetGuildPointInfo(9001).GetCidList());
                Assert.True(LoginTests.Sent(game, "0a;3b", "\"cid\":8"));
                LeaveWar();
            }
        }

        // card 91 of the player (cid 7) and card 92 of Bo (cid 8), both Card9101, in the guild's mercenary camp
        const string Mercs = "on 11;30 11;30 ixvetec.S_GuildMercenaryList.data {\"cards\":[{\"cid\":7,\"cardSid\":91,\"refId\":9101,\"level\":5},{\"cid\":8,\"cardSid\":92,\"refId\":9101,\"playerName\":\"Bo\",\"price\":30}]}";

        /// <summary>
        /// Empties both mercenary lists of the shared manager.
        /// </summary>
        static void ClearMercenaries()
        {
            Mercenary.mercenaryList.Clear();
            Mercenary.selfMercenaryList.Clear();
        }

        [Fact]
        public void MercenaryList()
        {
            using (GameFixture game = GuildTests.InGuild(Mercs))
            {
                // The card with cid 7 goes to the own list and the other to mercenaryList, because
                // InGuild set the player's id to 7.
                game.Assert(() => Mercenary.mercenaryList.Count == 1 && Mercenary.selfMercenaryList.Count == 1, "own and others' mercenaries");
                MercenaryCard bo = Mercenary.GetMercenaryCardInfo(92);
                Assert.Equal("Bo", bo.playerName);
                Assert.Equal(30, bo.price);
                // The message carries no quality for card 91; the 1 comes from the card's data for
                // refId 9101.
                Assert.Equal(1, Mercenary.selfMercenaryList[0].quality);
                Assert.True(Mercenary.CheckCardMercenary(bo));
                ClearMercenaries();
            }
        }

        [Fact]
        public void MercenaryDispatchAndRecall()
        {
            // Dispatching 93 is answered with an add-or-update push and recalling 91 with a remove
            // push; the lists change only when these pushes are handled.
            using (GameFixture game = GuildTests.InGuild(Mercs,
                "on 11;31 11;33 ixvetec.S_GuildMercenaryCardAddOrUpdate.data {\"card\":{\"cid\":7,\"cardSid\":93,\"refId\":9101}}",
                "on 11;32 11;34 ixvetec.S_GuildMercenaryCardRemove.data {\"cardSid\":91}"))
            {
                game.Assert(() => Mercenary.selfMercenaryList.Count == 1, "list");
                Mercenary.Send_GuildMercenaryGarrison(93);
                game.Assert(() => Mercenary.selfMercenaryList.Count == 2, "dispatched");
                Mercenary.Send_GuildMercenaryGarrisonReturn(91);
                // GetMercenaryCardInfo finds cards in either list (92 in the others' list, 91 in
                // the own one), so null means 91 is gone from both.
                game.Assert(() => Mercenary.GetMercenaryCardInfo(91) == null, "recalled");
                Assert.Equal(93, Assert.Single(Mercenary.selfMercenaryList).sId);
                ClearMercenaries();
            }
        }

        [Fact]
        public void MercenaryHireRewardIsPushed()
        {
            // The list query is answered by the list and then an update for card 91 carrying hire
            // count, income and time; the update replaces the existing entry instead of adding a
            // second one.
            using (GameFixture game = GuildTests.InGuild(Mercs,
                "on 11;30 11;33 ixvetec.S_GuildMercenaryCardAddOrUpdate.data {\"card\":{\"cid\":7,\"cardSid\":91,\"refId\":9101,\"level\":5,\"hired\":2,\"income\":60,\"garrPastTime\":300}}"))
            {
                game.Assert(() => Mercenary.GetMercenaryCardInfo(91) != null && Mercenary.GetMercenaryCardInfo(91).income == 60, "hired twice");
                MercenaryCard own = Mercenary.GetMercenaryCardInfo(91);
                Assert.Same(own, Assert.Single(Mercenary.selfMercenaryList));
                Assert.Equal(2, own.hired);
                Assert.Equal(300, own.garrPastTime);
                ClearMercenaries();
            }
        }

        [Fact]
        public void PlunderPrepareShowsTheDefenderTeam()
        {
            // The defender team arrives as seven entries: the first four fill the battle places,
            // the last three the reserves, and empty objects become null places.
            using (GameFixture game = new GameFixture(
                "on 0a;30 0a;30 ixvetec.S_GuildWar_EnterPlunderPrepare.data {\"ret\":\"GENERAL_SUCCESS\",\"id\":9001,\"defender\":{\"cid\":12,\"name\":\"Fay\"},"
                + "\"teamCards\":[{\"cardSid\":96,\"refId\":8001,\"curHp\":50,\"maxHp\":100},{},{},{},{\"cardSid\":97,\"refId\":9101},{},{}]}"))
            {
                War.Send_EnterPlunderPrepare(9001);
                game.Assert(() => War.defender.cid == 12, "defender");
                Assert.Equal("Fay", War.defender.name);
                GuildWarCardInfo leader = (GuildWarCardInfo)War.defenderTeam.recordBattle[0];
                Assert.Equal(50, leader.curHp);
                // Each card read into the defender team keeps a link back to that team.
                Assert.Same(War.defenderTeam, leader.team);
                Assert.Null(War.defenderTeam.recordBattle[1]);
                Assert.Equal(97, War.defenderTeam.recordReserve[0].sId);
                // Resets the defender fields on the shared manager for later tests.
                War.defender = new ArenaOpponentInfo();
                War.defenderTeam = new CardTeamData(TeamType.GuildWar);
            }
        }

        [Fact]
        public void WarLogs()
        {
            using (GameFixture game = new GameFixture("on 0a;35 0a;35 ixvetec.S_GuildWar_Logs.data {\"ret\":\"GENERAL_SUCCESS\",\"logs\":["
                + "{\"time\":100,\"type\":\"GuildWarLogType_Plunder_Win\",\"param1\":\"Ann\",\"param2\":\"Elms\",\"param3\":\"30\",\"param4\":\"\"},"
                + "{\"time\":200,\"type\":\"GuildWarLogType_None\",\"param1\":\"\",\"param2\":\"\",\"param3\":\"\",\"param4\":\"\"}]}"))
            {
                // The reply lists time 100 before 200; each log's text is its type's template
                // filled from the params, so Plunder_Win uses param1, param2 and param3.
                War.Send_GuildWarLog();
                game.Assert(() => War.guildWarLogList.Count == 2, "logs");
                Assert.Equal("空白日志", War.guildWarLogList[0].log);   // newest first; a type with no text
                Assert.Equal("Ann从Elms掠夺了30积分", War.guildWarLogList[1].log);
            }
        }

        /// <summary>
        /// A fight record against Fay (cid 12) with the given id and save time; type, result and
        /// score delta are the same for each.
        /// </summary>
        static string Record(int id, int saveTime) =>
            "{\"fightId\":" + id + ",\"fightType\":1,\"result\":1,\"saveTime\":" + saveTime + ",\"scoreDelta\":5,\"sideInfo\":{\"cid\":12,\"icon\":0,\"name\":\"Fay\",\"teamLevel\":3,\"score\":0}}";

        [Fact]
        public void WarAndFinalsFightRecords()
        {
            using (GameFixture game = new GameFixture(
                "on 0a;38 0a;38 ixvetec.S_GuildWar_QueryFightRecord.data {\"ret\":\"GENERAL_SUCCESS\",\"id\":9001,\"fightDetail\":[" + Record(1, 100) + "," + Record(2, 200) + "]}",
                "on 0a;5a 0a;5a ixvetec.S_GuildFinals_PointFightRecords.data {\"res\":\"GENERAL_SUCCESS\",\"fightDetail\":[" + Record(3, 300) + "]}"))
            {
                War.Send_QueryFightRecord(9001);
                // Finals records for guild 900 go to the finals manager's own list, apart from the
                // war records.
                Final.Send_PointFightRecords(GuildMatchType.FinalsMatch, 900);
                game.Assert(() => War.fightRecord.Count == 2 && Final.fightRecordList.Count == 1, "records");
                Assert.Equal(2, War.fightRecord[0].fightId);   // newest first
                Assert.Equal("Fay", War.fightRecord[1].sideInfo.name);
                Assert.Equal(3, Final.fightRecordList[0].fightId);
            }
        }

        [Fact]
        public void TDHelpInviteIsSavedAndComesBack()
        {
            // The client-data reply stores "31:40" under idx 3, so after the save the invited
            // mines read back as 31 and 40.
            using (GameFixture game = new GameFixture("on 02;29 02;29 ixvetec.S_UpdateClientData.data {\"idx\":3,\"success\":true,\"value\":\"31:40\"}"))
            {
                // Starts from no invites; the list belongs to the shared TD manager.
                TD.invitedMines.Clear();
                // Help info for mine 31 goes out as 12;20; SaveInvitedMine then writes 31 to
                // client-data slot 3.
                TD.Send_C1220_GuildTD_Send_HelpInfo(31, 1);
                TD.SaveInvitedMine(31);
                game.Assert(() => TD.invitedMines.Count == 2, "saved invites");
                Assert.True(TD.CheckAlreadySendInvited(40));
                Assert.True(LoginTests.Sent(game, "02;29", "\"idx\":3,\"value\":\"31\"") && game.Got("C->S 12;20 "));
                TD.SaveInvitedMine(40);   // invited already: nothing is sent
                // Runs the fixture to its limit of 200 with a condition that never holds, so a
                // second 02;29 request would have time to appear in the log.
                game.RunUntil(() => false, 200);
                Assert.Single(game.Server.Log, l => l.StartsWith("C->S 02;29 "));
                TD.invitedMines.Clear();
            }
        }

        [Fact]
        public void TDSweepUsesAnAttempt()
        {
            // The sweep of mine 9001 is answered with success and then a pushed attempt count of
            // 3, which becomes useTdActivityTimes.
            using (GameFixture game = new GameFixture(
                "on 12;28 12;28 ixvetec.S_GuildTD_SweepMine.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 12;28 12;11 ixvetec.S_GuildTD_UpdateFightTimes.data {\"times\":3}"))
            {
                TD.Send_C1228_GuildTD_SweepMine(9001);
                game.Assert(() => TD.useTdActivityTimes == 3, "attempt used");
                Assert.True(LoginTests.Sent(game, "12;28", "9001"));
            }
        }

        [Fact]
        public void FailedGarrisonTDAndSweepRepliesShowTheirNotice()
        {
            // Screen collects the arguments of each ShowMessage window message while it is in
            // scope.
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 0a;24 0a;24 ixvetec.S_GuildWar_QueryPointTeamList.data {\"ret\":\"GENERAL_FAILED\",\"teams\":" + Point(Team(0, 7, 81)),
                "on 0a;39 0a;39 ixvetec.S_GuildWar_SaveTeam.data {\"ret\":\"GENERAL_FAILED\"}",
                "on 12;18 12;18 ixvetec.S_GuildTD_AcceptMinePrize.data {\"result\":\"GENERAL_FAILED\"}",
                "on 12;28 12;28 ixvetec.S_GuildTD_SweepMine.data {\"result\":\"GENERAL_FAILED\"}"))
            {
                War.pointInfoList.Clear();
                War.Send_QueryPointTeam(9001);
                // A save with card 81 in the first battle place and every other place empty.
                War.Send_SavePointTeam(9001, new List<long> { 81, 0, 0, 0 }, new List<long> { 0, 0, 0 }, new List<core.CheerCard.data>(), 0, new List<core.CheerCard.data>());
                TD.Send_C1218_GuildTD_AcceptMinePrize(7, 31);
                TD.Send_C1228_GuildTD_SweepMine(9001);
                // One notice each for the team query, team save, mine prize and sweep; the first
                // three use the same fixed text.
                game.Assert(() => shown.Count >= 4, "four notices");
                Assert.Equal(3, shown.FindAll(s => (string)s[0] == "操作失败").Count);
                Assert.Equal("GENERAL_FAILED", shown[3][0]);   // the sweep shows the result's name
                // The failed team query stores none of the teams its reply carried.
                Assert.Empty(War.pointInfoList);
            }
        }

        [Fact]
        public void DungeonFloorGroupsItsMonsters()
        {
            GuildDungeonMgr dungeon = PluginSingleton<GuildDungeonMgr>.Instance;
            // One floor with three monsters of 100 max hp each, at 80, 10 and 20 current hp.
            using (GameFixture game = new GameFixture("on 10;a5 10;a5 ixvetec.S_QueryGuildLevelList.data {\"dungeonId\":9001,\"levelList\":[{\"refId\":9011,\"state\":2,\"mobList\":["
                + "{\"refreshId\":9101,\"curHp\":80,\"maxHp\":100},{\"refreshId\":9102,\"curHp\":10,\"maxHp\":100},{\"refreshId\":9103,\"curHp\":20,\"maxHp\":100}]}]}"))
            {
                dungeon.dungeonLevelList.Clear();
                dungeon.Send_QueryGuildLevelList(9001);
                game.Assert(() => dungeon.GetDungeonLevelInfo(9011) != null, "floor");
                GuildLevelInfo floor = dungeon.GetDungeonLevelInfo(9011);
                // totalHp adds the max hp values: 100 + 100 + 100 = 300.
                Assert.Equal(300, floor.totalHp);
                // The keys 1 and 2 are not in the message; the grouping comes from the monsters'
                // game data.
                Assert.Equal(new[] { 1, 2 }, new List<int>(floor.mobList.Keys));
                // 9103 has 20 hp left and 9101 has 80, so 9103 comes first.
                Assert.Equal(new[] { 9103, 9101 }, floor.mobList[2].ConvertAll(m => m.refreshData.ID));   // most hurt first
                Assert.Equal(9101, floor.mobList[1][0].mobData.ID);
            }
        }

        [Fact]
        public void MineTimerRunsOut()
        {
            // onMineDone is a static hook, cleared at the end so it does not fire into later
            // tests.
            TDMineInfo done = null;
            GuildTDMgr.onMineDone = m => done = m;
            using (GameFixture game = new GameFixture(Clock,
                "on 12;10 12;10 ixvetec.S_GuildTDInfo.data {\"result\":\"GENERAL_SUCCESS\",\"info\":{\"mines\":[{\"mineID\":32,\"refid\":9001,\"timeleft\":1,\"status\":3,\"ownerCid\":7}]}}"))
            {
                // The clock is synced before the mine info, so the mine's timeleft of 1 is counted
                // against the server time.
                SyncClock(game);
                TD.Send_C1210_GuildTDInfo();
                game.Assert(() => TD.GetMineInfo(32) != null, "mine");
                Assert.Equal(TDMineStatus.Collecting, TD.GetMineInfo(32).status);
                // Waits up to 3000 for the timer to run out and the mine to move from Collecting
                // to Done.
                game.Assert(() => done != null, "mine done", 3000);
                Assert.Equal(TDMineStatus.Done, TD.GetMineInfo(32).status);
                GuildTDMgr.onMineDone = null;
                TD.tdMineInfos.Clear();
            }
        }

        [Fact]
        public void FinalsStageTimerRequeriesTheMatch()
        {
            // Status 5 from the war info query is the finals stage; the 0a;10 line also pushes
            // match info with state 1 and remainTime 1, read as the semifinals.
            using (GameFixture game = new GameFixture(Clock,
                "on 0a;10 0a;10 ixvetec.S_GuildWar_QueryGuildWarInfo.data {\"res\":\"GENERAL_SUCCESS\",\"info\":{\"status\":5,\"remainTime\":600}}",
                "on 0a;10 0a;50 ixvetec.S_GuildFinals_QueryMatchInfo.data {\"res\":\"GENERAL_SUCCESS\",\"finalMatchInfo\":{\"state\":1,\"remainTime\":1,"
                + "\"semifinal14\":{\"attackGuild\":901,\"defendGuild\":904},\"semifinal23\":{\"attackGuild\":902,\"defendGuild\":903},\"finalMatch\":{},\"thirdMatch\":{}}}"))
            {
                SyncClock(game);
                Final.matchInfo = new FinalMatchInfo();
                War.Send_QueryGuildWarInfo();   // the finals stage: the match is queried, and pushed
                game.Assert(() => Final.matchInfo.matchState == GuildFinalState.Semifinals, "semifinals");
                // Counts sent 0a;50 requests under the log's lock, as the log is also written
                // while the fixture runs.
                System.Func<int> queries = () => { lock (game.Server.Log) return game.Server.Log.FindAll(l => l.StartsWith("C->S 0a;50 ")).Count; };
                game.Assert(() => queries() >= 1, "the match queried");
                // Exactly one query at first: the stage has not yet run out.
                Assert.Equal(1, queries());
                // Once remainTime has passed, the stage timer queries the match again.
                game.Assert(() => queries() == 2, "stage over: queried again", 3000);
                Assert.True(Final.matchInfo.dueTime <= PluginSingleton<VersionMgr>.Instance.Now);
                Final.matchInfo = new FinalMatchInfo();
                War.guildWarInfo = new GuildWarInfo();
            }
        }

        [Fact]
        public void HallowNodesInOrderAndTheUpgradeTip()
        {
            HallowMgr hallow = PluginSingleton<HallowMgr>.Instance;
            using (GameFixture game = new GameFixture())
            {
                // Clears progress, so the upgrade check starts from node 9001's first level.
                hallow.nodeProgressMap.Clear();
                List<int> ids = hallow.GetHallowNodes(CampType.Eastern).ConvertAll(n => n.ID);
                Assert.Equal(new[] { 9001, 9002 }, System.Linq.Enumerable.Distinct(ids));   // each start's Init adds the nodes again
                // Even with repeats, every 9002 comes after the last 9001, so the order is kept.
                Assert.True(ids.IndexOf(9002) > ids.LastIndexOf(9001));
                // Saves the player's money, restored at the end, since playerInfo is shared.
                int money = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money;
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money = 99;
                Assert.False(hallow.IsCampHallowCanUpgrade());   // node 9001's first level costs 100 gold
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money = 100;
                Assert.True(hallow.IsCampHallowCanUpgrade());
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money = money;
            }
        }
    }
}
