/*
 * Drives the card list, team, manual and stat code through GameFixture. Cards and Team are connect
 * lines the fake server pushes as each session opens; because they reach two sessions, tests first
 * wait with Twice for both copies before sending their own requests. Each test then sends a
 * request, waits on the field its scripted reply should change, and checks the client-to-server
 * log with Got or Sent for what went out. The stat tests assert the numbers the reference tables
 * give for cards 8001 and 8002.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Cards, teams, card manual, friend leader (tables: ids 8000-8999).</summary>
    public class CardTests
    {
        // the card list a logged-in player gets: 81 (Card8001, level 5) and 82 (Card8002)
        internal const string Cards = "connect 03;01 ixvetec.S_CardList.data {\"success\":true,\"cards\":[" +
            "{\"sId\":81,\"refId\":8001,\"level\":5,\"starLevel\":2,\"quality\":2},{\"sId\":82,\"refId\":8002,\"level\":1,\"starLevel\":2}]}";
        const string Shown = "ShowMessage";

        static CardListMgr Mgr { get { return PluginSingleton<CardListMgr>.Instance; } }
        /// <summary>
        /// Looks a card up by its server id; a deleted id gives null, which the delete test waits
        /// for.
        /// </summary>
        static CardInfo Card(long sid) { return Mgr.GetPlayerCardInfo(sid); }

        [Fact]
        public void CardListLoadsChainsTheTeamAndFollowsPushes()
        {
            List<object[]> changed = new List<object[]>();
            using (new Screen(WinMsgType.CardListCountChanged, changed))
            using (GameFixture game = new GameFixture(
                "on 03;01 03;01 ixvetec.S_CardList.data {\"success\":true,\"cards\":[{\"sId\":81,\"refId\":8001,\"level\":5},{\"sId\":5000000001,\"refId\":8002,\"level\":1}]}",
                "on 03;08 03;08 ixvetec.S_GetCardTeam.data {\"ret\":\"GENERAL_SUCCESS\",\"teamType\":0,\"battleCards\":[81,0,0,0],\"reserveCards\":[5000000001,0,0]}",
                "on 03;02 03;02 ixvetec.S_CardInfo.data {\"card\":{\"sId\":81,\"refId\":8001,\"level\":9}}",
                "on 03;02 03;04 ixvetec.S_AddCard.data {\"card\":{\"sId\":83,\"refId\":8002,\"level\":1}}",
                "on 03;03 03;03 ixvetec.S_DelCard.data {\"success\":true,\"sId\":5000000001}"))
            {
                // The list reply is followed by a team reply 03;08 without the test asking for it,
                // so waiting on the reserve slot shows the chain; the reserve card 5000000001
                // needs a 64-bit id.
                Mgr.Send_RequireCardList();
                game.Assert(() => PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordReserve[0] != null, "normal team after the list");
                Assert.Equal(2, Mgr.cardList.Count);
                Assert.Same(Card(81), PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordBattle[0]);

                // The 03;02 request is answered by the card info (level 9) and by an AddCard push
                // 03;04 for card 83, bringing the list to 3.
                Mgr.Send_GetCardInfo(81);
                game.Assert(() => Mgr.cardList.Count == 3, "card 83 added");
                Assert.Equal(9, Card(81).level);

                Mgr.Send_DeleteCard(5000000001L);
                game.Assert(() => Card(5000000001L) == null, "card deleted");
                // By now the count-changed screen message has arrived three times, and the delete
                // went out as 03;03.
                Assert.True(game.Got("C->S 03;03 ") && changed.Count == 3);
            }
        }

        [Fact]
        public void LevelStarAndAwakenComeByPushes()
        {
            using (GameFixture game = new GameFixture(Cards,
                "on 03;11 03;0b ixvetec.S_CardExpChange.data {\"sId\":81,\"exp\":40}",
                "on 03;11 03;0c ixvetec.S_CardLevelChange.data {\"sId\":81,\"lvl\":7}",
                "on 03;12 03;02 ixvetec.S_CardInfo.data {\"card\":{\"sId\":81,\"refId\":8001,\"level\":7,\"starLevel\":3}}",
                "on 03;16 03;02 ixvetec.S_CardInfo.data {\"card\":{\"sId\":81,\"refId\":8011,\"level\":7,\"starLevel\":3}}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                // Card 82 is the material; the request is answered by two pushes, exp 40 and then
                // level 7, not by a single reply.
                Mgr.Send_CardRankUp(81, new List<long> { 82 }, 100);
                game.Assert(() => Card(81).level == 7, "level push");
                Assert.Equal(40, Card(81).exp);
                Mgr.Send_CardStarLevelUp(81, new List<long>());
                game.Assert(() => Card(81).starLevel == 3, "star push");
                // The awaken reply switches the card to refId 8011, and the test expects cardData
                // to report it as awakened.
                Mgr.Send_CardAwake(81);
                game.Assert(() => Card(81).cardData.IsAwaken, "awakened card");
                Assert.True(game.Got("C->S 03;16 ") && game.Got("C->S 03;11 "));
            }
        }

        [Fact]
        public void SkillsUpgrade()
        {
            using (GameFixture game = new GameFixture(Cards,
                "on 03;10 03;10 ixvetec.S_UpgradeCardActiveSkillLvl.data {\"res\":\"GENERAL_SUCCESS\",\"sId\":81,\"activeSkillLvl\":3}",
                "on 03;13 03;13 ixvetec.S_UpgradeCardLeaderSkillLvl.data {\"res\":\"GENERAL_SUCCESS\",\"sId\":81,\"leaderSkillLvl\":2}",
                "on 03;14 03;14 ixvetec.S_UpgradeCardPassiveSkillLvl.data {\"res\":\"GENERAL_SUCCESS\",\"sId\":81,\"passiveSkillLvls\":[3,1,1,1]}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                // HP is read before the upgrades; raising the passive skill from level 1 to 3 adds
                // two steps of 50, the +100 checked at the end.
                int hp = (int)Card(81).GetFixedHp(TeamType.Arena);
                Mgr.Send_UpgradeCardActiveSkill(81);
                Mgr.Send_UpgradeLeaderSkill(81);
                Mgr.Send_UpgradePassiveSkill(81, 0);
                game.Assert(() => Card(81).GetSkillRealLevel(0) == 3, "passive level");
                Assert.Equal(3, Card(81).activeSkillLv);
                Assert.Equal(2, Card(81).leaderSkillLv);
                // the passive skill (buff 8301: +100 HP, +50 a level) is refreshed
                Assert.Equal(hp + 100, (int)Card(81).GetFixedHp(TeamType.Arena));
            }
        }

        [Fact]
        public void SkillUpgradeFailuresShowTheirNotice()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(Cards,
                "on 03;10 03;10 ixvetec.S_UpgradeCardActiveSkillLvl.data {\"res\":\"GENERAL_FAILED\",\"sId\":81,\"activeSkillLvl\":9}",
                "on 03;14 03;14 ixvetec.S_UpgradeCardPassiveSkillLvl.data {\"res\":\"GENERAL_FAILED\",\"sId\":81,\"passiveSkillLvls\":[9]}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                Mgr.Send_UpgradeCardActiveSkill(81);
                Mgr.Send_UpgradePassiveSkill(81, 0);
                game.Assert(() => shown.Count >= 2, "two notices");
                Assert.Equal("操作失败", shown[0][0]);
                Assert.Contains(shown, s => (string)s[0] == "被动技能升级失败");
                // The failed replies carry level 9, yet both skills stay at level 1: only the
                // notices appear.
                Assert.Equal(1, Card(81).activeSkillLv);
                Assert.Equal(1, Card(81).GetSkillRealLevel(0));
            }
        }

        [Fact]
        public void BreakAndReBreak()
        {
            // Shared prefix of the break info; each reply closes it with its own proValue, 50
            // after the break and 80 once the re-break completes.
            const string info = "{\"bId\":3,\"cardSid\":81,\"breakType\":1,\"breakPro\":4,\"proValue\":";
            using (GameFixture game = new GameFixture(Cards,
                "on 03;37 03;37 ixvetec.S_CardBreak.data {\"res\":\"GENERAL_SUCCESS\",\"cardBreakInfo\":" + info + "50},\"order\":1}",
                "on 03;38 03;38 ixvetec.S_CardReBreak.data {\"res\":\"GENERAL_SUCCESS\"}",
                "on 03;39 03;39 ixvetec.S_CardReBreakComplete.data {\"res\":\"GENERAL_SUCCESS\",\"cardBreakInfo\":" + info + "80}}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                Mgr.Send_C0337_CardBreak(81, new List<long>(), new List<long>());
                game.Assert(() => Card(81).cardBreakInfos.ContainsKey(3), "break info");
                Assert.Equal(1, Card(81).breakOrder);
                Assert.Equal(50, Card(81).GetBreakInfoAddition(BuffType.MaxHp));
                // The re-break reply 03;38 carries no break info; the new value arrives only with
                // the complete reply.
                Mgr.Send_C0338_CardReBreak(81, 3, false, false);
                Mgr.Send_C0339_CardReBreakComplete(81, 3);
                game.Assert(() => Card(81).GetBreakInfoAddition(BuffType.MaxHp) == 80, "re-break complete");
                Assert.True(game.Got("C->S 03;38 "));
            }
        }

        [Fact]
        public void InheritSendsAndFreeTimesArrive()
        {
            using (GameFixture game = new GameFixture(Cards,
                "on 03;24 03;25 ixvetec.S_CardInheritFreeTimes.data {\"res\":\"GENERAL_SUCCESS\",\"freeTimes\":2}",
                "on 03;24 03;02 ixvetec.S_CardInfo.data {\"card\":{\"sId\":82,\"refId\":8002,\"level\":5}}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                // Inheriting from 81 into 82 is answered by a free-times push (2) and by 82's new
                // card info at level 5.
                Mgr.Send_CardInherit(81, 82, new List<long>(), new List<long>());
                game.Assert(() => Card(82).level == 5, "inherited card");
                Assert.Equal(2, Mgr.inheritFreeTimes);
            }
        }

        [Fact]
        public void RedUpgradeAndStarLanguage()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(Cards,
                "on 22;01 22;02 ixvetec.S_RedUpgrade_UpdateLevel.data {\"cardSid\":81,\"cardStage\":1,\"cardLevel\":2}",
                "on 18;0a 18;0a ixvetec.S_StarLangLighten.data {}",
                "on 18;0b 18;0b ixvetec.S_StarLangUpgrade.data {\"result\":\"StarLeng_Failed_CardNotFind\"}"))
            {
                game.Assert(() => Twice(game, "03;01") && Card(81) != null, "card list");
                // The red upgrade request goes through ItemMgr; its 22;02 push sets stage 1 and
                // level 2 on card 81.
                PluginSingleton<ItemMgr>.Instance.C2201_RedUpgrade_UpGrade(81);
                game.Assert(() => Card(81).redLevel == 2, "red level");
                Assert.Equal(1, Card(81).redStage);
                Mgr.Send_C180a_StarLangLighten(81, new List<long>(), new List<core.UniformItem.data>(), new List<long>());
                // The lighten reply is empty; the upgrade reply's result code is what appears as
                // the notice.
                Mgr.Send_C180b_StarLangUpgrade(81, 1, 1);
                game.Assert(() => shown.Count > 0, "upgrade failure shown");
                Assert.Equal("卡牌不存在", shown[0][0]);
                Assert.True(game.Got("C->S 18;0a "));
            }
        }

        /// <summary>
        /// The normal team as pushed on connect: 81 in the first battle slot, 82 in the first
        /// reserve slot, and 0 in all other slots.
        /// </summary>
        const string Team = "connect 03;08 ixvetec.S_GetCardTeam.data {\"ret\":\"GENERAL_SUCCESS\",\"teamType\":0,\"battleCards\":[81,0,0,0],\"reserveCards\":[82,0,0]}";
        static CardTeamData Normal { get { return PluginSingleton<CardTeamMgr>.Instance.normalTeam; } }
        // connect lines reach both sessions: wait for the second copy
        static bool Twice(GameFixture game, string code) { lock (game.Server.Log) return game.Server.Log.FindAll(l => l.StartsWith("S->C " + code)).Count == 2; }
        /// <summary>
        /// True if any client-to-server line contains the text; used to check the JSON a request
        /// carried.
        /// </summary>
        static bool Sent(GameFixture game, string text) { lock (game.Server.Log) return game.Server.Log.Exists(l => l.StartsWith("C->S") && l.Contains(text)); }

        [Fact]
        public void TeamEditUndoSaveAndCheerSlots()
        {
            using (GameFixture game = new GameFixture(Cards, Team,
                "on 03;09 03;09 ixvetec.S_SetCardTeam.data {\"ret\":\"GENERAL_SUCCESS\",\"teamType\":0,\"battleCards\":[81,82,0,0],\"reserveCards\":[0,0,0]}",
                "on 0e;00 0e;01 ixvetec.S_NotifyCheerNoUnlock.data {\"cheer\":{\"No\":2}}"))
            {
                game.Assert(() => Twice(game, "03;08") && Normal.recordReserve[0] != null, "team loaded");
                Normal.recordBattle[1] = Card(82);     // the screen edits, then undoes
                // Editing a slot directly makes the team differ from what was loaded;
                // ResetTeamRecord then puts slot 1 back to empty.
                Assert.True(Normal.CheckTeamChanged());
                Normal.ResetTeamRecord();
                Assert.Null(Normal.recordBattle[1]);

                Normal.recordBattle[1] = Card(82);
                Normal.recordReserve[0] = null;
                bool saved = false;
                // With true, the save asks for confirmation first, so nothing is sent until the
                // tooltip is pressed; the request then carries the edited arrays, and the callback
                // sets saved.
                Normal.SaveTeamMembers(() => saved = true, true);
                GameMain.PressTooltip(true);           // "IsSaveTeamChangeInfo" confirmed
                game.Assert(() => game.Got("S->C 03;09") && !Normal.CheckTeamChanged(), "team saved");
                Assert.True(saved && Sent(game, "\"battleCards\":[81,82,0,0],\"reserveCards\":[0,0,0]"));

                // The unlock comes back as a 0e;01 push; unlockCheer is static, so it is read
                // through the type rather than the instance.
                PluginSingleton<CardTeamMgr>.Instance.Send_BuyCheerNo(2);
                game.Assert(() => CardTeamMgr.unlockCheer.Contains(2), "cheer slot unlocked");
            }
        }

        [Fact]
        public void SavingALadderTeamLeavesTheNormalTeam()
        {
            using (GameFixture game = new GameFixture(Cards, Team,
                "on 03;09 03;09 ixvetec.S_SetCardTeam.data {\"ret\":\"GENERAL_SUCCESS\",\"teamType\":9,\"battleCards\":[82,0,0,0],\"reserveCards\":[0,0,0]}"))
            {
                game.Assert(() => Twice(game, "03;08") && Normal.recordReserve[0] != null, "team loaded");
                // The first ladder team is saved as teamType 9, with false so no confirmation is
                // asked; the normal team's first slot must still hold card 81.
                CardTeamData ladder = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[0];
                ladder.recordBattle[0] = Card(82);
                ladder.SaveTeamMembers(null, false);
                game.Assert(() => game.Got("S->C 03;09") && !ladder.CheckTeamChanged(), "ladder team saved");
                Assert.True(Sent(game, "\"teamType\":9,\"battleCards\":[82,0,0,0]"));
                Assert.Same(Card(81), Normal.recordBattle[0]);
            }
        }

        [Fact]
        public void CardManualUnlocksMarksAndCampSkills()
        {
            CardManualMgr manual = PluginSingleton<CardManualMgr>.Instance;
            using (GameFixture game = new GameFixture(
                "on 02;3b 02;3b ixvetec.S_LoadCardManual.data {\"cardIdList\":[8001]}",
                "on 02;3b 02;3a ixvetec.S_UnlockCard.data {\"success\":true,\"cardId\":8002}",
                "on 02;3d 02;3d ixvetec.S_LoadEquipeManual.data {\"equipeIDList\":[]}",
                "on 02;3d 02;3c ixvetec.S_UnlockEquipe.data {\"success\":false,\"equipeID\":8001}"))
            {
                manual.Send_LoadManualData();
                game.Assert(() => game.Got("S->C 02;3c"), "manual loaded");
                game.RunUntil(() => false, 100);
                // The load gives 8001 and the unlock push adds 8002; the failed equip unlock adds
                // nothing.
                Assert.Equal(new List<int> { 8001, 8002 }, manual.unlockCardsList);
                Assert.Empty(manual.unlockEquipsList);
                // Only the newly unlocked 8002 is recorded as new, under Wind; deleting that
                // record leaves no new cards.
                Assert.Equal(new List<int> { 8002 }, manual.GetNewCardRecord(ElementType.Wind));
                manual.DelNewCardRecord(8002);
                Assert.False(manual.CheckHasNewCard());
                // two Eastern cards unlocked: camp skill 8001 (skill 8104: +10% HP) applies to every Eastern card
                Assert.Equal(1000, manual.GetCampSkill(CampType.Eastern).GetCampSkillRatioValue(BuffType.MaxHp));
                // The Western camp has no unlocked cards and gets 0; the Eastern 1000 stands for
                // the 10% named above.
                Assert.Equal(0, manual.GetCampSkill(CampType.Western).GetCampSkillRatioValue(BuffType.MaxHp));
            }
        }

        [Fact]
        public void CardStatsAndPower()
        {
            using (GameFixture game = new GameFixture(Cards, Team,
                "connect 02;3b ixvetec.S_LoadCardManual.data {\"cardIdList\":[8001]}"))
            {
                game.Assert(() => Twice(game, "03;08") && Twice(game, "02;3b") && PluginSingleton<CardManualMgr>.Instance.unlockCardsList.Count == 1, "team and manual");
                CardInfo card = Card(81);
                // base 1000 + 10*5 growth; fixed: fate 8201 (82 in the team) 300 + passive 100; camp +10%
                Assert.Equal(1050f, card.GetBasicHp());
                // The fixed part is 300 + 100 = 400, and the camp's 10% is taken on 1050 + 400 =
                // 1450, which gives 145.
                Assert.Equal(1050 + 400 + 145, (int)card.GetCardHp(TeamType.Normal));
                // the shipped power factors are 0: power is the skills' scores (passive 8101 level 1: 40)
                Assert.Equal(40, card.GetCardPower(TeamType.Normal));
                // Clearing the reserve slot removes 82, so its fate bonus goes: the fixed part
                // drops to 100, and 10% of 1150 is 115.
                Normal.SetReserve(0, null);
                Assert.Equal(1050 + 100 + 115, (int)card.GetCardHp(TeamType.Normal));
            }
        }
    }
}
