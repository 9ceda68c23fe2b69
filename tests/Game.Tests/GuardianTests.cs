/*
 * Drives the friend-leader and guardian managers through a scripted server. Each test builds a
 * GameFixture from reply lines, in which "on X Y type json" answers client request X with message
 * Y. It then calls a manager's Send method and polls with game.Assert until the pushed state
 * reaches the singleton. The managers are process-wide singletons, so the setup helpers reset
 * shared values before querying. FriendLeader makes the version reply switch the friend leader on.
 * Guardians loads the card list, queries the guardians and waits until one is linked to card 81.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Friend leader (hired friend cards) and guardians (tables: ids 8500-8999).</summary>
    public class GuardianTests
    {
        /// <summary>
        /// These shortcuts return the shared singletons, so state left by one test is seen by the
        /// next unless it is reset.
        /// </summary>
        static FriendMercenaryMgr Friend { get { return PluginSingleton<FriendMercenaryMgr>.Instance; } }
        static GuardianMgr Pets { get { return PluginSingleton<GuardianMgr>.Instance; } }
        static CardInfo Card(long sid) { return PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(sid); }
        static GuardianInfo Pet(long sid) { return Pets.GetGuardianInfoBySid(sid); }
        /// <summary>
        /// The server thread appends to Log while the test reads it, so the count is taken under
        /// the log's lock.
        /// </summary>
        static int Count(GameFixture game, string start) { lock (game.Server.Log) return game.Server.Log.FindAll(l => l.StartsWith(start)).Count; }

        // ---- friend leader ----
        static string Version(int open)
        {
            // versionconstant is a tab-separated table with CRLF rows, and its openfriendleader
            // row carries open: Version(1) switches the friend leader on and Version(0) off.
            return "on f1;03 f1;03 c2a.R_ClientVersion.data {\"clientVer\":\"1.3.0\",\"assetversion\":\"7\","
                + "\"versionconstant\":\"Id\\tValue\\r\\nId\\tValue\\r\\nopenfriendleader\\t" + open + "\\r\\n\"}";
        }
        // Bob's card 851 (a friend) and card 852 (recommended); 11;35 then brings 851's level and equipment
        const string Mercs = "on 03;31 03;31 ixvetec.S_QueryMercenaryCards.data {\"mercenarys\":["
            + "{\"cardInfo\":{\"sId\":851,\"refId\":8001,\"level\":20},\"cid\":901,\"playerName\":\"Bob\",\"price\":30,\"mercenaryType\":\"FRIEND\",\"remainCdSecends\":7200,\"level\":20,\"commissionPercent\":10},"
            + "{\"cardInfo\":{\"sId\":852,\"refId\":8002,\"level\":5},\"cid\":902,\"playerName\":\"Cid\",\"price\":10,\"mercenaryType\":\"SYSTEM_RECOMMEND\",\"remainCdSecends\":0,\"level\":5,\"commissionPercent\":5}]}";
        /// <summary>
        /// Answers the equipment query for card 851. Level 25 replaces the 20 from the card list,
        /// and equipment 7103 becomes the card's extra equipment.
        /// </summary>
        const string Equips = "on 11;35 11;35 ixvetec.S_QueryGuildMercenaryCardEquipInfo.data {\"cardSid\":851,\"card\":{\"sId\":851,\"refId\":8001,\"level\":25},\"equipList\":[{\"sId\":1,\"refId\":7103}]}";

        /// <summary>The version check turns the switch on; the start then runs FriendMercenaryMgr.Init again.</summary>
        static GameFixture FriendLeader(params string[] lines)
        {
            GameMain.loginWait = 0;   // no login left over from another test
            // Cleared first, so the assert below proves the version reply itself set the switch.
            PluginSingleton<VersionMgr>.Instance.openFriendLeader = false;
            // The switch-on version reply is appended after the test's own reply lines.
            GameFixture game = new GameFixture(new List<string>(lines) { Version(1) }.ToArray());
            // The 01;02 request must also be seen, which shows the login has passed the version
            // check.
            game.Assert(() => PluginSingleton<VersionMgr>.Instance.openFriendLeader && game.Got("C->S 01;02"), "version check");
            return game;
        }

        [Fact]
        public void FriendLeaderCardsAndTheirEquipment()
        {
            using (GameFixture game = FriendLeader(Mercs, Equips))
            {
                // Only the friend card lands in friendLeaderList, and the recommended card goes to
                // recommendLeaderList.
                Friend.SendQueryMercenaryCards();
                // Level 25 rather than 20 shows the 11;35 equipment reply was applied on top of
                // the card list.
                game.Assert(() => Friend.friendLeaderList.Count == 1 && Friend.friendLeaderList[0].level == 25, "cards and equipment");
                FriendMercenaryCard bob = Friend.GetMercenaryCard(851);
                Assert.Equal("Bob", bob.friendName);
                // The 7200 remaining cooldown seconds are expected to read as 2.
                Assert.Equal(2, bob.cd);
                Assert.Equal(7103, bob.extraCardEquip[0].refEquip.EquipId);
                Assert.Equal(852, Friend.recommendLeaderList[0].sId);
                // An equipment query was sent, yet the recommended card keeps an empty equipment
                // list.
                Assert.True(game.Got("C->S 11;35 ") && Friend.recommendLeaderList[0].extraCardEquip.Count == 0);
            }
        }

        [Fact]
        public void HireAFriendLeader()
        {
            using (GameFixture game = FriendLeader(Mercs,
                "on 03;32 03;32 ixvetec.S_HireMercenary.data {\"res\":true,\"equipInfos\":[{\"sId\":2,\"refId\":7103}]}"))
            {
                Friend.SendQueryMercenaryCards();
                game.Assert(() => Friend.GetMercenaryCard(851) != null, "mercenary cards");
                bool hired = false;
                Friend.selectHireInfo = Friend.GetMercenaryCard(851);   // the screen's choice
                Friend.hireSuccessFunc = () => hired = true;
                // Hires by cid 901. The reply's equipInfos (sId 2) become the selected card's
                // extra equipment.
                Friend.SendHireMercenary(Friend.selectHireInfo.cid);
                game.Assert(() => hired, "hire callback");
                Assert.Equal(2, Friend.selectHireInfo.extraCardEquip[0].sId);
                // The success callback is expected to be cleared once it has run.
                Assert.Null(Friend.hireSuccessFunc);
                Assert.True(LoginTests.Sent(game, "03;32", "\"cid\":901"));
            }
        }

        [Fact]
        public void CommissionInfoAndReward()
        {
            using (GameFixture game = FriendLeader(
                "on 03;35 03;35 ixvetec.S_QueryCommissionInfo.data {\"commissions\":[{\"id\":8501},{\"id\":8502}]}",
                "on 03;36 03;36 ixvetec.S_GetCommissionInfo.data {\"res\":true}"))
            {
                Friend.SendQueryCommissionInfo();
                game.Assert(() => Friend.rewardList.Count == 2, "commissions");
                // Sends the ids of every entry in rewardList, here the JSON array [8501,8502]
                // checked below.
                Friend.SendGetCommissionInfo();
                game.Assert(() => game.Got("S->C 03;36"), "reward taken");
                Assert.True(LoginTests.Sent(game, "03;36", "[8501,8502]"));
            }
        }

        [Fact]
        public void FriendLeaderFailuresAndTheSwitch()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            {
                using (GameFixture game = FriendLeader(
                    "on 03;32 03;32 ixvetec.S_HireMercenary.data {\"res\":false}",
                    "on 03;35 03;35 ixvetec.S_QueryCommissionInfo.data {\"commissions\":[]}",
                    "on 03;36 03;36 ixvetec.S_GetCommissionInfo.data {\"res\":false}"))
                {
                    bool hired = false;
                    Friend.hireSuccessFunc = () => hired = true;
                    // The three requests go out without waiting in between. The hire and the
                    // reward fail, while the empty commission list shows nothing. So exactly two
                    // messages arrive, in send order.
                    Friend.SendHireMercenary(901);
                    Friend.SendQueryCommissionInfo();
                    Friend.SendGetCommissionInfo();
                    game.Assert(() => shown.Count == 2, "two failures shown");
                    Assert.Equal(new object[] { "租借好友失败", "领取租借奖励失败" }, shown.ConvertAll(s => s[0]).ToArray());
                    Assert.False(hired);
                    Assert.Empty(Friend.rewardList);
                    // The reward request is still sent although rewardList is empty.
                    Assert.True(game.Got("C->S 03;36 "));
                }
                // switched off by the version check: nothing is asked
                GameMain.loginWait = 0;
                using (GameFixture game = new GameFixture(Version(0), Mercs))
                {
                    game.Assert(() => game.Got("C->S 01;02") && !PluginSingleton<VersionMgr>.Instance.openFriendLeader, "version check");
                    Friend.SendQueryMercenaryCards();
                    // A never-true condition just lets 200 ms pass, giving any request time to
                    // appear in the log.
                    game.RunUntil(() => false, 200);
                    Assert.False(game.Got("C->S 03;31"));
                }
            }
        }

        // ---- guardians ----
        // 801: level 2, in battle; 802 "Rex": level 1, guards card 81
        const string Query = "on 11;a0 11;a0 ixvetec.S_QueryGuardianInfo.data {\"guardianInfo\":["
            + "{\"guardianId\":8501,\"sid\":802,\"level\":1,\"name\":\"Rex\",\"growLevel\":1,\"tameLevel\":1,\"status\":2,\"cardId\":81},"
            + "{\"guardianId\":8501,\"sid\":801,\"level\":2,\"growLevel\":1,\"tameLevel\":1,\"status\":1}]}";
        /// <summary>
        /// Builds an 11;a2 guardian update for guardian type 8501 with the given fields. Placed
        /// after "on X ", it makes request X also push this update.
        /// </summary>
        static string Push(string pet) { return "11;a2 ixvetec.S_UpdateGuardianInfo.data {\"guardianInfo\":{\"guardianId\":8501," + pet + "}}"; }

        /// <summary>Cards 81, 82 (both sessions' copies in) and the guardians queried.</summary>
        static GameFixture Guardians(params string[] lines)
        {
            // The card list and the guardian query reply are appended after the test's own lines.
            List<string> all = new List<string>(lines) { CardTests.Cards, Query };
            GameFixture game = new GameFixture(all.ToArray());
            // Two card-list replies must arrive, so that card 81 exists before guardians are
            // linked to it.
            game.Assert(() => Count(game, "S->C 03;01") >= 2 && Card(81) != null, "card list");
            // Drops guardians cached by an earlier test, so the lookups below see only this
            // query's result.
            Pets.ClearCached();
            Pets.Send_QueryGuardianInfo();
            // Setup is done only when guardian 802 exists and card 81 holds it as its guardian.
            game.Assert(() => Pet(802) != null && Card(81) != null && Card(81).eqipGuardian != null, "guardians");
            return game;
        }

        [Fact]
        public void GuardiansQueryLinksBattleAndCard()
        {
            using (GameFixture game = Guardians())
            {
                // The reply gives 802 first, yet the list is expected to hold 801 then 802.
                Assert.Equal(new long[] { 801, 802 }, Pets.guardianSystem.guardianList.ConvertAll(g => g.data.sid).ToArray());
                // Status 1 in the query marks 801 as the battle guardian.
                Assert.Same(Pet(801), Pets.battleGuardianInfo);
                // Status 2 with cardId 81 links 802 to card 81.
                Assert.Same(Pet(802), Card(81).eqipGuardian);
                Assert.Equal("Rex", Pet(802).name);
                // level 1 x 20 HP a level x growth 100% x tame 100%
                Assert.Equal(20, Card(81).GetGuardianSkillFixedValue(BuffType.MaxHp));
                Pets.Send_QueryGuardianInfo();
                // A repeated query replaces the guardians instead of adding to them, so the list
                // stays at two.
                game.Assert(() => Count(game, "S->C 11;a0") == 2, "second query");
                game.RunUntil(() => false, 50);
                Assert.Equal(2, Pets.guardianSystem.guardianList.Count);
            }
        }

        [Fact]
        public void GuardianLevelsUp()
        {
            List<object[]> updated = new List<object[]>();
            using (new Screen(WinMsgType.UpdataGuardianInfo, updated))
            using (GameFixture game = Guardians(
                "on 11;a1 11;a1 ixvetec.S_UpgradeGuardian.data {\"result\":\"GENERAL_SUCCESS\",\"preLevel\":1,\"nowLevel\":2}",
                "on 11;a1 " + Push("\"sid\":802,\"level\":2,\"exp\":30,\"name\":\"Rex\",\"growLevel\":1,\"tameLevel\":1,\"status\":2,\"cardId\":81")))
            {
                // The level change arrives through the 11;a2 push that follows the upgrade reply.
                Pets.Send_UpgradeGuardian(802, 1);
                game.Assert(() => Pet(802).data.level == 2, "level push");
                Assert.Equal(30, Pet(802).exp);
                // 200 is the table's upgrade experience for a level-2 guardian.
                Assert.Equal(200, Pet(802).guardianLevel.UpgradeExp);
                // 2 levels x 20 HP gives 40.
                Assert.Equal(40, Card(81).GetGuardianSkillFixedValue(BuffType.MaxHp));
                // The UpdataGuardianInfo screen message carries the guardian's sid as its first
                // argument.
                Assert.Equal(802L, updated[0][0]);
            }
        }

        [Fact]
        public void GuardianRenamed()
        {
            using (GameFixture game = Guardians(
                "on 11;a3 11;a3 ixvetec.S_RenameGuardian.data {}",
                "on 11;a3 " + Push("\"sid\":801,\"level\":2,\"name\":\"Max\",\"growLevel\":1,\"tameLevel\":1,\"status\":1")))
            {
                // Guardian 801 came with no name in the query.
                Assert.Equal("Guardian8501", Pet(801).name);   // no name: the table's
                Pets.Send_ChangeGuardianName(801, "Max");
                game.Assert(() => Pet(801).name == "Max", "name push");
                // The rename request carries the new name under newName.
                Assert.True(LoginTests.Sent(game, "11;a3", "\"newName\":\"Max\""));
            }
        }

        [Fact]
        public void GuardianGrowsUp()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = Guardians(
                "on 11;a5 11;a5 ixvetec.S_GuardianGrowUp.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a5 " + Push("\"sid\":802,\"level\":2,\"growLevel\":2,\"tameLevel\":1,\"status\":2,\"cardId\":81")))
            {
                // The push that follows raises both level and growLevel to 2.
                Pets.Send_C11a5_GuardianGrowUp(802);
                game.Assert(() => Pet(802).data.growLevel == 2, "grow push");
                // 2 levels x 20 x growth 150%
                Assert.Equal(60, Card(81).GetGuardianSkillFixedValue(BuffType.MaxHp));
                // The success notice comes through the ShowMessage screen.
                Assert.Contains(shown, s => (string)s[0] == "守护兽成长成功");
            }
        }

        [Fact]
        public void GuardianTamed()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = Guardians(
                "on 11;a6 11;a6 ixvetec.S_GuardianTame.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a6 " + Push("\"sid\":802,\"level\":1,\"growLevel\":1,\"tameLevel\":2,\"status\":2,\"cardId\":81")))
            {
                Pets.Send_C11a6_GuardianTame(802);
                // The push raises tameLevel to 2 while level stays at 1.
                game.Assert(() => Pet(802).data.tameLevel == 2, "tame push");
                // 20 x tame 120%
                Assert.Equal(24, Card(81).GetGuardianSkillFixedValue(BuffType.MaxHp));
                Assert.Contains(shown, s => (string)s[0] == "守护兽驯化成功");
            }
        }

        [Fact]
        public void GuardianDeployedAndWithdrawn()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = Guardians(
                "on 11;a8 11;a8 ixvetec.S_OutBattle.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a8 " + Push("\"sid\":801,\"level\":2,\"growLevel\":1,\"tameLevel\":1,\"status\":0"),
                "on 11;a7 11;a7 ixvetec.S_IntoBattle.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a7 " + Push("\"sid\":801,\"level\":2,\"growLevel\":1,\"tameLevel\":1,\"status\":1")))
            {
                Pets.Send_C11a8_OutBattle(801);
                // Status 0 in the push clears the battle guardian.
                game.Assert(() => Pets.battleGuardianInfo == null && Pet(801).data.status == 0, "withdrawn");
                Pets.Send_C11a7_IntoBattle(801);
                // Status 1 in the next push sets the same instance as battle guardian again.
                game.Assert(() => Pets.battleGuardianInfo == Pet(801), "deployed");
                Assert.Contains(shown, s => (string)s[0] == "守护兽休息成功");
                Assert.Contains(shown, s => (string)s[0] == "守护兽出战成功");
            }
        }

        [Fact]
        public void GuardianAttachedToACardAndTakenOff()
        {
            using (GameFixture game = Guardians(
                "on 11;a9 11;a9 ixvetec.S_PutOnPet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a9 " + Push("\"sid\":802,\"level\":1,\"growLevel\":1,\"tameLevel\":1,\"status\":0"),
                "on 11;a9 " + Push("\"sid\":801,\"level\":2,\"growLevel\":1,\"tameLevel\":1,\"status\":2,\"cardId\":81"),
                "on 11;aa 11;aa ixvetec.S_UninstallPet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;aa " + Push("\"sid\":801,\"level\":2,\"growLevel\":1,\"tameLevel\":1,\"status\":0")))
            {
                // The baseline includes the 20 HP that guardian 802 gives card 81.
                float hp = Card(81).GetFixedHp(TeamType.Normal);
                // The put-on request pushes 802 with status 0 and no card, then 801 with status 2
                // on card 81.
                Pets.Send_C11a9_PutOnPet(801, 81);
                game.Assert(() => Card(81).eqipGuardian == Pet(801), "801 guards card 81");
                Assert.Equal(hp + 20, Card(81).GetFixedHp(TeamType.Normal));   // 40 instead of 20
                Assert.Same(Pet(801), Pets.GetGuardianInfoByCardSid(81));
                Pets.Send_C11aa_UninstallPet(801);
                game.Assert(() => Card(81).eqipGuardian == null, "taken off");
                // With no guardian on the card its bonus is gone, 20 below the baseline.
                Assert.Equal(hp - 20, Card(81).GetFixedHp(TeamType.Normal));
            }
        }

        [Fact]
        public void GuardianMovedToAnotherCard()
        {
            using (GameFixture game = Guardians(
                "on 11;a9 11;a9 ixvetec.S_PutOnPet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a9 " + Push("\"sid\":802,\"level\":1,\"growLevel\":1,\"tameLevel\":1,\"status\":2,\"cardId\":82")))
            {
                // Only one push arrives, naming card 82. Card 81's link to 802 is expected to be
                // dropped as well.
                Pets.Send_C11a9_PutOnPet(802, 82);
                game.Assert(() => Card(82).eqipGuardian == Pet(802), "802 guards card 82");
                Assert.Null(Card(81).eqipGuardian);
            }
        }

        /// <summary>
        /// Chip list holding 12 chips of type 8501.
        /// </summary>
        const string Chips = "on 11;b0 11;b0 ixvetec.S_PetChipList.data {\"list\":[{\"itemID\":8501,\"count\":12}]}";

        [Fact]
        public void GuardianRebirthGivesChipsBack()
        {
            using (GameFixture game = Guardians(Chips,
                "on 11;b3 11;b3 ixvetec.S_GuardianRebirth.data {}",
                "on 11;b3 11;b4 ixvetec.S_DelGuardian.data {\"sId\":801}",
                "on 11;b3 11;b1 ixvetec.S_AddPetChip.data {\"chipId\":8501,\"count\":10}"))
            {
                PluginSingleton<ItemMgr>.Instance.Send_C11b0_PetChipList();
                game.Assert(() => Pets.GetGuardianChip(8501) != null, "chip list");
                // The rebirth request answers with a reply, a delete of 801 and 10 chips back: 12
                // + 10 = 22.
                Pets.Send_C11b3_GuardianRebirth(801);
                game.Assert(() => Pets.GetGuardianChip(8501).count == 22, "chips back");
                Assert.Null(Pet(801));
                // Only 802 remains after the delete.
                Assert.Single(Pets.guardianSystem.guardianList);
            }
        }

        [Fact]
        public void GuardianChipsAndSynthesis()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = Guardians(Chips,
                "on 11;a4 11;a4 ixvetec.S_SynthesisPet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;a4 11;b2 ixvetec.S_DelPetChip.data {\"chipId\":8501,\"count\":10}",
                "on 11;a4 " + Push("\"sid\":803,\"level\":1,\"growLevel\":1,\"tameLevel\":1,\"status\":0")))
            {
                PluginSingleton<ItemMgr>.Instance.Send_C11b0_PetChipList();
                game.Assert(() => Pets.GetGuardianChip(8501) != null, "chip list");
                // every chip of the table is listed; only 8501 is held
                Assert.Equal(0, Pets.GetGuardianChip(5001).count);
                Assert.Single(Pets.GetHadGuardianChipList());
                Assert.True(Pets.IsGuardianChipReadyCompand());   // 12 of 10
                // The synthesis request removes 10 chips and pushes new guardian 803, so 12 - 10 =
                // 2 remain, too few for another.
                Pets.Send_C11a4_SynthesisPet(8501);
                game.Assert(() => Pet(803) != null, "new guardian");
                game.Assert(() => Pets.GetGuardianChip(8501).count == 2, "chips spent");
                Assert.Contains(shown, s => (string)s[0] == "守护兽合成成功");
                Assert.False(Pets.IsGuardianChipReadyCompand());
            }
        }

        [Fact]
        public void GuardianFailuresAndEmptyLists()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = Guardians(
                "on 11;a5 11;a5 ixvetec.S_GuardianGrowUp.data {\"result\":\"GENERAL_FAILED\"}",
                "on 11;a8 11;a8 ixvetec.S_OutBattle.data {\"result\":\"GENERAL_FAILED\"}",
                "on 11;b0 11;b0 ixvetec.S_PetChipList.data {\"list\":[]}"))
            {
                // Clears notices shown during setup, so only the results of the requests below
                // count.
                shown.Clear();
                // The grow-up and withdraw both fail, and the chip list is empty. None of them may
                // show a notice or change state.
                Pets.Send_C11a5_GuardianGrowUp(802);
                Pets.Send_C11a8_OutBattle(801);
                PluginSingleton<ItemMgr>.Instance.Send_C11b0_PetChipList();
                // Chip 8501 still exists after an empty chip list, because the table's chips are
                // listed with count 0.
                game.Assert(() => Pets.GetGuardianChip(8501) != null, "chip list");
                Assert.Empty(shown);
                // The failed withdraw leaves 801 as battle guardian.
                Assert.Same(Pet(801), Pets.battleGuardianInfo);
                Assert.Equal(0, Pets.GetGuardianChipCount());
                Assert.False(Pets.IsGuardianChipReadyCompand());
            }
            // an empty guardian list: nothing is linked
            using (GameFixture game = new GameFixture(CardTests.Cards, "on 11;a0 11;a0 ixvetec.S_QueryGuardianInfo.data {}"))
            {
                // Cleared so that no guardian from an earlier test can satisfy the asserts.
                Pets.ClearCached();
                Pets.Send_QueryGuardianInfo();
                game.Assert(() => game.Got("S->C 11;a0"), "empty guardians");
                // Lets 50 ms pass, so any late handling of the reply would be visible.
                game.RunUntil(() => false, 50);
                Assert.Empty(Pets.guardianSystem.guardianList);
                Assert.Null(Pets.battleGuardianInfo);
            }
        }
    }
}
