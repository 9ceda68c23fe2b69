using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Player info pushes, buying, currency checks, settings, daily values and unlocks.</summary>
    public class PlayerTests
    {
        /// <summary>
        /// Frames after this prefix are pushed when the session connects, without a request.
        /// </summary>
        const string Push = "connect ";

        static PlayerInforMgr Player { get { return PluginSingleton<PlayerInforMgr>.Instance; } }

        [Fact]
        public void PushesUpdateThePlayer()
        {
            // A fresh player starting at VIP entry 6000, so the 6001 push below changes the level
            // and opens VIPUpWindow.
            Player.playerInfo = new PlayerInfo();
            Player.playerInfo.vipLevel = RefVIP.GetRefVIPInfo(6000);
            List<object[]> items = new List<object[]>(), levels = new List<object[]>(), windows = new List<object[]>();
            string renamed = null;
            // The name push is the last scripted frame, so waiting for this callback means the
            // earlier pushes were handled.
            Player.changePlayerNameEvent = n => renamed = n;
            using (new Screen(WinMsgType.UpdateUniformItem, items))
            using (new Screen(WinMsgType.ReachLevel, levels))
            using (new Screen(WinMsgType.ForceOpenWindow, windows))
            using (GameFixture game = new GameFixture(
                Push + "02;03 ixvetec.S_PlayerMoneyChange.data {\"gold\":3000,\"crystal\":40,\"tokens\":5}",
                Push + "02;04 ixvetec.S_PlayerExpChange.data {\"exp\":70,\"teamLvl\":9}",
                Push + "02;06 ixvetec.S_PlayerActivityChange.data {\"activity\":33}",
                Push + "02;10 ixvetec.S_PlayerSPChange.data {\"sp\":4}",
                Push + "02;07 ixvetec.S_PlayerVipChange.data {\"vipLvl\":6001}",
                Push + "02;25 ixvetec.S_TeamLevelChange.data {\"lvl\":10,\"oldLvl\":9}",
                Push + "02;1b ixvetec.S_PlayerIconChange.data {\"icon\":6002}",
                Push + "02;1c ixvetec.S_PlayerNameChange.data {\"name\":\"Bob\"}"))
            {
                game.Assert(() => renamed != null, "name push");
                PlayerInfo info = Player.playerInfo;
                Assert.Equal(3000, info.money);
                Assert.Equal(40, info.crystal);
                Assert.Equal(5, info.token);
                Assert.Equal(33, info.activity);
                Assert.Equal(4, info.skillPoint);
                Assert.Equal(6001, info.vipLevel.VIPLevel);
                Assert.Equal(10, info.teamLevel);
                Assert.Equal(70, info.exp);   // the level-up push leaves the exp of the exp push
                Assert.Equal(6002, info.iconId);
                Assert.Equal("Bob", renamed);
                Assert.Contains(items, i => (PrizeType)i[0] == PrizeType.Gold);
                Assert.Contains(items, i => (PrizeType)i[0] == PrizeType.TeamExp);
                Assert.Contains(windows, w => (string)w[0] == "VIPUpWindow");
                // The ReachLevel message carries the old and the new team level, taken from oldLvl
                // and lvl.
                Assert.Equal(new object[] { 9, 10 }, levels[0]);
            }
            Player.playerInfo = new PlayerInfo();   // other areas start from a fresh player
        }

        [Fact]
        public void BuyingAndTheCurrencyCheck()
        {
            Player.playerInfo = new PlayerInfo();
            List<object[]> popups = new List<object[]>(), notices = new List<object[]>();
            using (new Screen(WinMsgType.PopupItemNotEnough, popups))
            using (new Screen(WinMsgType.ShowMessage, notices))
            using (GameFixture game = new GameFixture(
                "on 02;20 02;20 ixvetec.S_BuyActivity.data {}",
                "on 02;20 02;06 ixvetec.S_PlayerActivityChange.data {\"activity\":120}",
                "on 02;21 02;21 ixvetec.S_BuyTokens.data {}",
                "on 02;21 02;03 ixvetec.S_PlayerMoneyChange.data {\"gold\":10,\"tokens\":3}",
                "on 02;22 02;22 ixvetec.S_BuyGold.data {}",
                "on 02;22 02;03 ixvetec.S_PlayerMoneyChange.data {\"gold\":900}",
                "on 02;2a 02;2a ixvetec.S_BuySkillPoint.data {\"success\":false}"))
            {
                Player.Send_BuyActivity(1);
                game.Assert(() => Player.playerInfo.activity == 120, "energy bought");
                Player.Send_BuyTokens(1);
                game.Assert(() => Player.playerInfo.token == 3, "tokens bought");
                Player.Send_BuyGold(1);
                game.Assert(() => Player.playerInfo.money == 900, "gold bought");
                Player.Send_C022a_BuySkillPoint(1);
                game.Assert(() => notices.Count > 0, "skill points refused");
                // A refused purchase still clears its wait.
                Assert.Equal(0, Session.session.WaitCount);

                // Exactly 900 gold is enough and raises no popup; 901 fails.
                Assert.True(Player.CheckCurrency(PrizeType.Gold, 900));
                Assert.Empty(popups);
                Assert.False(Player.CheckCurrency(PrizeType.Gold, 901));
                // The failed gold check raises PopupItemNotEnough with Gold as its first argument.
                Assert.Equal(new object[] { PrizeType.Gold, 0 }, popups[0]);
                // Passing false to CheckCurrency makes the failed crystal check raise no popup, so
                // the list keeps its single entry.
                Assert.False(Player.CheckCurrency(PrizeType.Crystal, 1, false));
                Assert.Single(popups);
            }
        }

        [Fact]
        public void SettingsAndTheDoubleLoginCheck()
        {
            GameSettingMgr settings = PluginSingleton<GameSettingMgr>.Instance;
            List<object[]> notices = new List<object[]>(), stages = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, notices))
            using (new Screen(WinMsgType.LoadStage, stages))
            using (GameFixture game = new GameFixture(
                "on 0b;02 0b;02 ixvetec.S_ChangePlayerIcon.data {\"ret\":\"ERR_SUCCESS_SETTING\",\"newSetting\":{\"type\":1,\"value\":2}}",
                "on 0b;03 0b;03 ixvetec.S_RenamePlayer.data {\"ret\":\"ERR_NAME_EXIST\",\"newSetting\":{\"type\":2,\"value\":9}}",
                "on 0b;07 0b;07 ixvetec.S_ChangePlayerIconBorder.data {\"ret\":\"ERR_SUCCESS_SETTING\",\"borderId\":6003}",
                "on 0b;08 0b;08 ixvetec.S_PlayerBorderIconList.data {\"borderIdList\":[6003,6004]}",
                "connect 0b;0f ixvetec.S_SettingList.data {\"lst\":[{\"type\":3,\"value\":1,\"extend\":250},{\"type\":5,\"value\":2,\"extend\":80}]}",
                "on 02;29 02;29 ixvetec.S_UpdateClientData.data {\"idx\":2,\"success\":true,\"value\":\"111\"}",
                "on 02;28 02;28 ixvetec.S_ClientData.data {\"idx\":2,\"value\":\"222\"}"))
            {
                settings.SendChangePlayerIcon(6002);
                settings.SendChangePlayerName("Ann");
                Player.Send_ChangeIconBorder(6003);
                settings.Send_GetPlayerBorderList();
                game.Assert(() => settings.borderList.Count == 2 && notices.Count > 0, "settings replies");
                // A successful icon change takes changeIconNum from newSetting.value.
                Assert.Equal(2, settings.changeIconNum);
                Assert.NotEqual(9, settings.changeNameNum);   // the name exists: nothing changes
                Assert.Equal(6003, Player.playerInfo.borderId);
                // The pushed setting list maps type 3's extend to the card limit and type 5's
                // extend to the gem limit.
                Assert.Equal(250, PluginSingleton<CardListMgr>.Instance.limitCardNum);
                Assert.Equal(80, PluginSingleton<ItemMgr>.Instance.limitGemNum);

                // client data: save the enter time, then another login changed it -> NOUSER ends the retry
                settings.SendUpdateClientData(GameSettingMgr.eGameSetting.eGS_enterTime, "111");
                // The value confirmed by the update reply, "111", is kept as the enter timestamp.
                game.Assert(() => settings.enterTimestamp == "111", "enter time saved");
                // Clearing tooltipRight lets the wait below detect the new offer.
                GameMain.tooltipRight = null;
                settings.SendRequestClientData(GameSettingMgr.eGameSetting.eGS_enterTime);
                // The read returns "222", which differs from the saved "111", so a NOUSER offer
                // appears.
                game.Assert(() => GameMain.tooltipRight != null, "NOUSER offered", 4000);
                GameMain.PressTooltip(true);
                // Pressing the offer sends the game back to the Login stage instead of retrying.
                Assert.Contains(stages, st => (GameStage)st[0] == GameStage.Login);

                PluginSingleton<QualitySetting>.Instance.SetQualityLevel(GameQualityLevel.Beautiful);
                // The quality level is saved through the same client-data request 02;29, with the
                // value checked here.
                game.Assert(() => LoginTests.Sent(game, "02;29", "\"value\":\"4\""), "quality saved");
            }
        }

        [Fact]
        public void DailyValuesAndUnlocksFollowLevelUp()
        {
            Player.playerInfo = new PlayerInfo();
            // Unlocks start from team level 9, so the 9 to 10 level push readies Divination.
            PluginSingleton<UnlockFunctionMgr>.Instance.Init(9);
            List<object[]> changed = new List<object[]>();
            using (new Screen(WinMsgType.DailyRefreshValueChanged, changed))
            using (GameFixture game = new GameFixture(
                Push + "04;02 ixvetec.S_RefreshDailyValue.data {\"index\":1,\"value\":3}",
                Push + "02;25 ixvetec.S_TeamLevelChange.data {\"lvl\":10,\"oldLvl\":9}"))
            {
                UnlockFunctionMgr unlock = PluginSingleton<UnlockFunctionMgr>.Instance;
                // The wait covers both pushes: Divination becomes ready and the daily-value
                // message is raised.
                game.Assert(() => unlock.IsReadyUnlock(UnlockType.Divination) && changed.Count > 0, "pushes");
                // Daily value index 1 is Buy_Power_Times, and its value is also copied into the
                // power-recover buy count.
                Assert.Equal(3, PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.Buy_Power_Times));
                Assert.Equal(3, PluginSingleton<DailyRefreshValueMgr>.Instance.powerRecoverRefreshInfo.buyTimes);
                // Ready is not yet unlocked: CheckUnlock turns true only after FinishUnlock.
                Assert.False(unlock.CheckUnlock(UnlockType.Divination));
                unlock.FinishUnlock(UnlockType.Divination);
                Assert.True(unlock.CheckUnlock(UnlockType.Divination));
            }
        }
    }
}
