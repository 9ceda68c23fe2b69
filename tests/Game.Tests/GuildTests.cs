/*
 * Covers the guild manager's own-guild flow against scripted server replies: browsing and
 * searching, creating, applying, members, join requests, jobs, leaving, logs, ranking and the
 * donate tip. InGuild is the shared setup, also used by GuildMoreTests: it sets the player's id to
 * 7, asks for the own guild and waits until the member list reply has filled memberList. Tests
 * then call a Send_ method and either poll manager state or count codes in game.Server.Log to see
 * which follow-up requests the manager sent by itself.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>The guild itself — browse, create, apply, own guild, members, requests, jobs, leave, logs, ranking, tips.</summary>
    public class GuildTests
    {
        /// <summary>
        /// memberList on this shared instance is cleared in InGuild, so members left by an earlier
        /// test cannot satisfy its wait.
        /// </summary>
        internal static GuildMgr Guild => PluginSingleton<GuildMgr>.Instance;
        // the player's own guild (sid 900), level 1 (30 members) and the player (cid 7) in it as president
        internal const string OwnGuild = "on 10;13 10;13 ixvetec.S_QueryGuildInfo.data {\"guildInfo\":{\"sid\":900,\"lv\":1,\"name\":\"Oaks\",\"rank\":3,\"memberCnt\":2}}";
        /// <summary>
        /// Two members: the player Ann (cid 7) and Bo (cid 8).
        /// </summary>
        internal const string Members = "on 10;18 10;18 ixvetec.S_QueryGuildMemberList.data {\"members\":[{\"cid\":7,\"job\":9001,\"name\":\"Ann\"},{\"cid\":8,\"job\":9003,\"name\":\"Bo\"}]}";

        /// <summary>Starts the game, puts the player (cid 7) in guild 900 with its members.</summary>
        internal static GameFixture InGuild(params string[] more)
        {
            // Only the guild info is requested; the member list query comes from the manager once
            // the guild info arrives.
            List<string> lines = new List<string> { OwnGuild, Members };
            lines.AddRange(more);
            GameFixture game = new GameFixture(lines.ToArray());
            // Set before the members arrive, so the member with cid 7 becomes the player's own
            // memberInfo.
            PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id = 7;
            Guild.memberList.Clear();
            Guild.Send_RequireGuildInfo();
            game.Assert(() => Guild.memberList.Count == 2, "in guild 900 with members");
            return game;
        }

        [Fact]
        public void BrowseAndSearch()
        {
            using (GameFixture game = new GameFixture(
                "on 10;01 10;01 ixvetec.S_QueryAllGuildShortInfo.data {\"infos\":[{\"sid\":901,\"lv\":1,\"name\":\"Elms\",\"memberCnt\":5},{\"sid\":902,\"lv\":1,\"name\":\"Firs\",\"desc\":\"hi\"}]}",
                "on 10;02 10;02 ixvetec.S_QueryGuildShortInfo.data {\"success\":true,\"info\":{\"sid\":902,\"lv\":1,\"name\":\"Firs\"}}"))
            {
                // The full list brings two guilds; the name search fills queryGuildInfo
                // separately.
                Guild.Send_RequireJoinList();
                Guild.Send_RequireGuildByName("Firs");
                game.Assert(() => Guild.guildList.Count == 2 && Guild.queryGuildInfo != null && Guild.queryGuildInfo.sid == 902, "lists");
                Assert.Equal(5, Guild.guildList[0].memberCnt);
                // MaxMemberAmount comes from level 1's data, not from the message.
                Assert.Equal(30, Guild.guildList[0].guildLevel.MaxMemberAmount);
                Assert.True(game.Got("C->S 10;02 ") && game.Got("C->S 10;01 "));
            }
        }

        [Fact]
        public void CreateRequeriesOwnGuild()
        {
            // The create reply gives only the guild id; the manager then asks for the guild info,
            // which the OwnGuild line answers.
            using (GameFixture game = new GameFixture("on 10;11 10;11 ixvetec.S_CreateGuild.data {\"reason\":\"Success\",\"guildID\":900}", OwnGuild))
            {
                Guild.Send_CreateGuild("Oaks", 3);
                game.Assert(() => Guild.guildInfo.sid == 900, "own guild queried after creating");
            }
        }

        [Fact]
        public void ApplyMarksTheGuild()
        {
            using (GameFixture game = new GameFixture(
                "on 10;01 10;01 ixvetec.S_QueryAllGuildShortInfo.data {\"infos\":[{\"sid\":901,\"lv\":1},{\"sid\":902,\"lv\":1}]}",
                "on 10;12 10;12 ixvetec.S_RequestJoinGuild.data {\"result\":\"GuildJoin_Success\",\"guildID\":902}"))
            {
                Guild.Send_RequireJoinList();
                game.Assert(() => Guild.guildList.Count == 2, "list");
                // Only the guild named in the reply, 902, is flagged.
                Guild.Send_RequireJoinGuild(902);
                game.Assert(() => Guild.guildList[1].hasRequest, "request flagged");
                Assert.False(Guild.guildList[0].hasRequest);
            }
        }

        [Fact]
        public void OwnGuildQueriesEverythingElse()
        {
            using (GameFixture game = InGuild())
            {
                Assert.Equal("Oaks", Guild.guildInfo.name);
                Assert.Equal(GuildJob.President, Guild.memberInfo.jobInfo.GuildJob);
                Assert.Equal(1, Guild.PresidentCount);
                // Being in a guild makes the manager send each of these queries by itself; each
                // code is awaited in turn.
                foreach (string code in new[] { "10;a0", "11;30", "12;00", "12;02", "0a;10", "0a;41" })
                {
                    game.Assert(() => game.Got("C->S " + code + " "), code);
                }
            }
        }

        [Fact]
        public void MemberPushes()
        {
            List<object[]> counts = new List<object[]>();
            // The received values are 3 and 30: the two listed members plus the pushed Cy, against
            // level 1's capacity.
            using (new Screen(WinMsgType.UpdateGuildMemberCount, counts))
            using (GameFixture game = InGuild("on 10;18 10;e1 ixvetec.S_RefreshMemberInfo.data {\"member\":{\"cid\":9,\"job\":9003,\"name\":\"Cy\"}}"))
            {
                // the member list reply is followed by a pushed new member
                game.Assert(() => counts.Count > 0, "member count");
                Assert.Equal(new object[] { 3, 30 }, counts[0]);
            }
        }

        [Fact]
        public void RemovedSelfRequeriesTheGuild()
        {
            // The log query is only a trigger: its script line pushes the removal of cid 7, the
            // player, and losing oneself makes the manager ask for the guild info again.
            using (GameFixture game = InGuild("on 10;19 10;e3 ixvetec.S_DelMember.data {\"cid\":7}"))
            {
                // InGuild already sent one guild query, so the count before is the baseline.
                int before = game.Server.Log.FindAll(l => l.StartsWith("C->S 10;13 ")).Count;
                Guild.Send_ReuireLogList();
                game.Assert(() => game.Server.Log.FindAll(l => l.StartsWith("C->S 10;13 ")).Count > before, "guild re-queried");
            }
        }

        [Fact]
        public void JoinRequestsAcceptAndRefuse()
        {
            // cid 20 is listed twice; requests are keyed by cid, so it is kept once.
            using (GameFixture game = new GameFixture(
                "on 10;16 10;16 ixvetec.S_QueryRequestInfo.data {\"requests\":[{\"cid\":20,\"name\":\"Di\",\"lv\":5},{\"cid\":21,\"name\":\"Ed\"},{\"cid\":20}]}",
                "on 10;21 10;e2 ixvetec.S_DelJoinRequest.data {\"cid\":20}"))
            {
                Guild.Send_ReuireRequestInfo();
                game.Assert(() => Guild.requestList.Count == 2, "requests, the repeated one once");
                Assert.True(Guild.ShowRequestTip());
                // Accepting is answered with a push removing request 20; Ed's request (21) stays.
                Guild.Send_AcceptRequest(20, true);
                game.Assert(() => !Guild.requestList.ContainsKey(20), "request removed");
                Assert.True(game.Got("C->S 10;21 ") && Guild.requestList.ContainsKey(21));
            }
        }

        [Fact]
        public void ChangeJobComesBackAsMemberRefresh()
        {
            using (GameFixture game = InGuild("on 10;22 10;e1 ixvetec.S_RefreshMemberInfo.data {\"member\":{\"cid\":8,\"job\":9002,\"name\":\"Bo\"}}"))
            {
                // The push gives Bo the elder job; MemberCount then drops to 0, so it counts only
                // the plain member job, not everyone.
                Guild.Send_ChangeJob(8, GuildMgr.jobListId[GuildJob.Elder]);
                game.Assert(() => Guild.ElderCount == 1, "Bo is elder");
                Assert.Equal(0, Guild.MemberCount);
            }
        }

        [Fact]
        public void LeaveAndDissolveClearTheGuildLists()
        {
            // Buildings are loaded first so leaving can be seen clearing them; dissolve is refused
            // and leave succeeds.
            using (GameFixture game = new GameFixture(
                "on 12;00 12;00 ixvetec.S_GuildBuildingInfo.data {\"result\":\"GENERAL_SUCCESS\",\"infos\":[{\"buildingType\":1,\"buildingLevel\":1}]}",
                "on 10;23 10;23 ixvetec.S_LeaveGuild.data {\"success\":true}",
                "on 10;24 10;24 ixvetec.S_DissoveGuild.data {\"success\":false}",
                "on 10;13 10;13 ixvetec.S_QueryGuildInfo.data {\"guildInfo\":{\"sid\":0}}"))
            {
                PluginSingleton<GuildDonateMgr>.Instance.Send_QueryBuldingInfo();
                Guild.Send_DissoveGuild();
                game.Assert(() => game.Got("C->S 10;24 ") && PluginSingleton<GuildDonateMgr>.Instance.buildingList.Count > 0, "buildings; dissolve refused");
                // After the refused dissolve the fixture runs on for a while, and no guild
                // re-query (10;13) may appear.
                game.RunUntil(() => false, 200);
                Assert.False(game.Got("C->S 10;13 "));
                // Leaving resets the guild to sid 0 and also empties the donate manager's building
                // list.
                Guild.Send_LeaveGuild();
                game.Assert(() => Guild.guildInfo.sid == 0 && PluginSingleton<GuildDonateMgr>.Instance.buildingList.Count == 0, "left");
            }
        }

        [Fact]
        public void LogAndLogPush()
        {
            using (GameFixture game = new GameFixture(
                "on 10;19 10;19 ixvetec.S_QueryGuildLogList.data {\"logs\":[{\"time\":100,\"type\":\"PermmitJoin\",\"param1\":\"Bo\",\"param2\":\"\",\"param3\":\"\",\"param4\":\"\"}]}",
                "on 10;19 10;e0 ixvetec.S_AddGuildLog.data {\"log\":{\"time\":200,\"type\":\"PermmitJoin\",\"param1\":\"Cy\",\"param2\":\"\",\"param3\":\"\",\"param4\":\"\"}}"))
            {
                // The queried log and the pushed one are kept in arrival order, oldest first, each
                // text built from param1 and the PermmitJoin template.
                Guild.Send_ReuireLogList();
                game.Assert(() => Guild.logList.Count == 2, "log and pushed log");
                Assert.Equal("Bo加入了公会", Guild.logList[0].log);
                Assert.Equal("Cy加入了公会", Guild.logList[1].log);
            }
        }

        [Fact]
        public void GuildRanking()
        {
            using (GameFixture game = new GameFixture(
                "on 10;3b 10;3b ixvetec.S_QueryGuildRankList.data {\"guilds\":[{\"sid\":902,\"lv\":1,\"rank\":2,\"memberCnt\":9},{\"sid\":901,\"lv\":1,\"rank\":1,\"memberCnt\":12}]}"))
            {
                // The reply lists 902 before 901; the list is ordered by rank, so 901 with rank 1
                // comes first.
                Guild.Send_QueryGuildRankList();
                game.Assert(() => Guild.guildRankList.Count == 2, "ranking");
                Assert.Equal(901, Guild.guildRankList[0].sid);
                // the message carries no score: the ranking's number is the member count
                Assert.Equal(12, Guild.guildRankList[0].score);
            }
        }

        [Fact]
        public void DonateTipWaitsForTheCounts()
        {
            using (GameFixture game = new GameFixture("on 12;02 12;02 ixvetec.S_GuildBuilding_DonateTimes.data {\"times\":[{\"buildingType\":1,\"donateGoldCount\":0}]}"))
            {
                // With no donate counts stored, the tip stays off; after the counts arrive,
                // ArenaSchool is checked and it stays off as well.
                PluginSingleton<GuildDonateMgr>.Instance.donateTimesList.Clear();
                Assert.False(Guild.ShowDonateTip(GuildBuildingType.GBType_CopySchool));
                PluginSingleton<GuildDonateMgr>.Instance.Send_QueryDonateTimes();
                game.Assert(() => PluginSingleton<GuildDonateMgr>.Instance.GetDonateTimes(GuildBuildingType.GBType_CopySchool) != null, "counts");
                Assert.False(Guild.ShowDonateTip(GuildBuildingType.GBType_ArenaSchool));
            }
        }
    }
}
