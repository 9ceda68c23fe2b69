/*
 * These tests check the shop manager through a GameFixture that replays scripted server messages.
 * Scripts marked "connect" are pushed when the client connects, and scripts marked "on X" answer
 * the client request X. Each test triggers shop calls and then polls shared singleton state with
 * game.Assert. They also inspect game.Got and the server log to see which requests and replies
 * passed. Popups and messages are captured by Screen listeners into lists. Tests that change the
 * player's VIP level save it first and write it back after the fixture closes, because the VIP
 * push changes the shared PlayerInforMgr singleton.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>The shop (ShopMarketMgr).</summary>
    public class ShopTests
    {
        /// <summary>
        /// Reads the singleton on every access, so each test sees the same manager and all the
        /// state earlier calls left in it.
        /// </summary>
        static ShopMarketMgr Shop { get { return PluginSingleton<ShopMarketMgr>.Instance; } }

        /// <summary>
        /// Kept without its "on" prefix so each test can attach it to its own trigger: one
        /// daily-refreshed MagicBox good with uniqueId 71, goods id 7401 and count 5.
        /// </summary>
        const string MagicBoxGoods = "09;10 ixvetec.S_StoreGoodsList.data {\"storeType\":3,\"list\":[{\"uniqueId\":71,\"id\":7401,\"count\":5,\"isDailyRefresh\":true}]}";
        /// <summary>
        /// Pushed on connect: store type 3 has flushIcon 1 and type 5 has none, which the red-tag
        /// asserts below read as MagicBox lit and GoldStore unlit.
        /// </summary>
        const string RefreshTimes = "connect 09;51 ixvetec.S_StoreRefreshTimeList.data {\"list\":[{\"type\":3,\"remainsec\":60,\"flushIcon\":1},{\"type\":5,\"remainsec\":90}]}";

        [Fact]
        public void GoodsListsAndRefreshTimes()
        {
            // The refresh-times list arrives on connect, while the goods list and the refresh info
            // only come back once QueryShopMarket sends requests 09;10 and 09;12.
            using (GameFixture game = new GameFixture(RefreshTimes, "on 09;10 " + MagicBoxGoods,
                "on 09;12 09;12 ixvetec.S_QueryStoreRefreshInfo.data {\"storeType\":3,\"currentRefreshTimes\":2}"))
            {
                Shop.QueryShopMarket();
                // Polls until both replies are applied, because they arrive asynchronously: two
                // refreshes are already used and one good is listed.
                game.Assert(() => Shop.GetAlreadyRefreshTimes(StoreType.MagicBox) == 2 && Shop.GetStoreGoodsList(StoreType.MagicBox).Count == 1, "goods and refresh times");
                StoreGoods goods = Shop.GetSecretStoreGoods(StoreType.MagicBox, 71);
                // The goods list carries no price, so origPrice 100, the current price 80, the
                // crystal money type and item 7001 all come from table data keyed by goods id
                // 7401.
                Assert.Equal(100, goods.origPrice);
                Assert.Equal(80, goods.CurrentPrice);
                Assert.Equal(PrizeType.Crystal, goods.moneyType);
                Assert.Equal(7001, goods.item.ItemID);
                Assert.True(Shop.GetRedTagState(StoreType.MagicBox));
                Assert.False(Shop.GetRedTagState(StoreType.GoldStore));
                // GoldStore has no goods list here; its refresh entry comes only from the connect
                // push of type 5.
                Assert.Equal(StoreType.GoldStore, Shop.GetStoreNextRefreshTime(StoreType.GoldStore).storeType);
            }
        }

        [Fact]
        public void ManualRefreshPaysCrystalsAfterConfirmation()
        {
            // Both scripts for request 09;13 fire on one refresh, so a single confirmed request
            // returns the refresh result and also a new goods list that replaces good 71 with good
            // 72.
            using (GameFixture game = new GameFixture("on 09;10 " + MagicBoxGoods,
                "connect 02;03 ixvetec.S_PlayerMoneyChange.data {\"crystal\":100}",
                "on 09;13 09;13 ixvetec.S_RefreshStoreGoods.data {\"success\":true,\"storeType\":3,\"currentRefreshTimes\":1}",
                "on 09;13 09;10 ixvetec.S_StoreGoodsList.data {\"storeType\":3,\"list\":[{\"uniqueId\":72,\"id\":7402,\"count\":1}]}"))
            {
                // Waits for the 100-crystal push first, so the refresh can be paid for.
                game.Assert(() => PluginSingleton<PlayerInforMgr>.Instance.playerInfo.crystal == 100, "crystals");
                Shop.Send_RequireStoreGoodsList(StoreType.MagicBox);
                game.Assert(() => Shop.GetSecretStoreGoods(StoreType.MagicBox, 71) != null, "goods");
                Shop.ManualRefreshStore(StoreType.MagicBox);
                // A manual refresh only opens a confirmation tooltip, and the next line checks
                // that no 09;13 request has left yet.
                Assert.NotNull(GameMain.tooltipRight);
                Assert.False(game.Got("C->S 09;13"));
                // Confirming sends the refresh, and the reply's goods list brings in uniqueId 72.
                GameMain.PressTooltip(true);
                game.Assert(() => Shop.GetSecretStoreGoods(StoreType.MagicBox, 72) != null, "refreshed goods");
                Assert.True(game.Got("C->S 09;13"));
            }
        }

        [Fact]
        public void RefreshLimitsPriceAndFailure()
        {
            // Screen listeners record the argument arrays of the popups and messages sent while
            // they are open, so the asserts can read their first argument.
            List<object[]> popups = new List<object[]>();
            List<object[]> shown = new List<object[]>();
            // Saved because the VIP push below overwrites the shared player info.
            RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
            using (new Screen(WinMsgType.PopupItemNotEnough, popups))
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture("connect 02;03 ixvetec.S_PlayerMoneyChange.data {\"crystal\":5}",
                "connect 02;07 ixvetec.S_PlayerVipChange.data {\"vipLvl\":7000}",
                "on 09;13 09;13 ixvetec.S_RefreshStoreGoods.data {\"success\":false,\"storeType\":1,\"currentRefreshTimes\":9}"))
            {
                game.Assert(() => PluginSingleton<PlayerInforMgr>.Instance.playerInfo.crystal == 5 && PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel == 7000, "crystals and VIP level");
                // this VIP level allows no secret-store refresh
                Shop.ManualRefreshStore(StoreType.SecretStore);
                // The refusal is shown as a message; the check compares only its first argument,
                // the text.
                Assert.Contains(shown, m => "今日刷新次数已用完".Equals(m[0]));

                // 5 crystals do not pay the price of 20
                Shop.ManualRefreshStore(StoreType.MagicBox);
                // Confirming the tooltip lets the price check run, and with only 5 crystals it
                // raises PopupItemNotEnough naming crystals instead of sending a request.
                GameMain.PressTooltip(true);
                Assert.Contains(popups, m => PrizeType.Crystal.Equals(m[0]));

                // a failed refresh keeps the count
                int times = Shop.GetAlreadyRefreshTimes(StoreType.SecretStore);
                // The scripted reply has success false with currentRefreshTimes 9, and the count
                // read on the line above must survive it.
                Shop.Send_RefreshStoreGoods(StoreType.SecretStore);
                game.Assert(() => game.Got("S->C 09;13"), "refresh reply");
                // The condition never holds, so this keeps the fixture running for the whole 200
                // budget and gives the failed reply time to be handled before the count is
                // compared.
                game.RunUntil(() => false, 200);
                Assert.Equal(times, Shop.GetAlreadyRefreshTimes(StoreType.SecretStore));
            }
            // Written back after the fixture closes so later tests start from the saved VIP level.
            PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel = vip;
        }

        [Fact]
        public void VipPushToALevelWithANewGiftShowsIt()
        {
            RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
            // The VIP push is scripted as a reply to the goods request 09;10, so it arrives after
            // the MagicBox list that holds goods 7401 has been stored.
            using (GameFixture game = new GameFixture("connect 02;07 ixvetec.S_PlayerVipChange.data {\"vipLvl\":0}", "on 09;10 " + MagicBoxGoods,
                "on 09;10 02;07 ixvetec.S_PlayerVipChange.data {\"vipLvl\":7000}"))
            {
                // The flag starts false, so it can only be set by the push that follows.
                Assert.False(Shop.viewNewGift);
                Shop.Send_RequireStoreGoodsList(StoreType.MagicBox);
                game.Assert(() => game.Got("S->C 02;07") && PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel == 7000, "goods, then the VIP push");
                Assert.True(Shop.viewNewGift);   // the gift of VIP 7000 is goods 7401
            }
            PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel = vip;
        }

        [Fact]
        public void RedTagPushAndEnterStore()
        {
            List<object[]> updates = new List<object[]>();
            // Each ShopMarketUpdate is recorded: at least two are expected, one from the connect
            // list and one from the single-entry 09;52 push.
            using (new Screen(WinMsgType.ShopMarketUpdate, updates))
            using (GameFixture game = new GameFixture(RefreshTimes,
                "connect 09;52 ixvetec.S_UpdateStoreRefreshTime.data {\"refreshTime\":{\"type\":5,\"remainsec\":30,\"flushIcon\":1}}",
                "on 09;14 09;14 ixvetec.S_EnterStore.data {\"res\":\"GENERAL_SUCCESS\"}"))
            {
                // GoldStore starts unlit from the connect list, so its tag can only come from the
                // 09;52 push with flushIcon 1.
                game.Assert(() => updates.Count >= 2 && Shop.GetRedTagState(StoreType.GoldStore), "red tag pushed to both sessions");
                // Clearing the Gold tab also sends the enter-store request 09;14, and the scripted
                // GENERAL_SUCCESS reply follows it before the tag is checked.
                Shop.SetRedTagState(MarketTab.Gold, false);
                game.Assert(() => game.Got("S->C 09;14"), "store entered");
                Assert.False(Shop.GetRedTagState(StoreType.GoldStore));
            }
        }

        [Fact]
        public void BuyGoods()
        {
            List<object[]> rewards = new List<object[]>();
            using (new Screen(WinMsgType.GetReward, rewards))
            using (GameFixture game = new GameFixture("on 09;10 " + MagicBoxGoods,
                "on 09;18 09;18 ixvetec.S_BuyStoreGoods.data {\"res\":\"SSB_SUCCESS\",\"storeType\":3,\"uniqueId\":71,\"goodsCount\":4}"))
            {
                Shop.Send_RequireStoreGoodsList(StoreType.MagicBox);
                game.Assert(() => Shop.GetSecretStoreGoods(StoreType.MagicBox, 71) != null, "goods");
                // The reply reports goodsCount 4, so the stored count of good 71 goes from 5 to 4,
                // and a GetReward message names item 7001.
                Shop.Send_BuySecretStoreGoods(StoreType.MagicBox, 0, 1, 71);
                game.Assert(() => rewards.Count > 0, "GetReward");
                Assert.Equal(4, Shop.GetSecretStoreGoods(StoreType.MagicBox, 71).item.count);
                // The reward's first argument is a RewardStruct for the item behind goods 7401.
                Assert.Equal(7001, ((RewardStruct)rewards[0][0]).ItemID);
            }
        }

        [Fact]
        public void TimeLimitGoodsPushAndCountdown()
        {
            // Request 09;53 is answered twice: with the store list holding good 73, and with a
            // 09;55 notice for good 74 that becomes viewGoods.
            using (GameFixture game = new GameFixture(
                "on 09;53 09;53 ixvetec.S_GetTimeLimitStore.data {\"goodsList\":[{\"uniqueId\":73,\"goodsType\":" + (int)PrizeType.Item + ",\"goodsID\":7002,\"count\":2,\"price\":50,\"discount\":30,\"moneyType\":" + (int)PrizeType.Crystal + ",\"timeLeft\":100}]}",
                "on 09;53 09;55 ixvetec.S_NotifyTimeLimitGoods.data {\"uniqueId\":74,\"goodsId\":7402,\"goodsCount\":3,\"timeLeft\":100}"))
            {
                Shop.Send_C0953_GetTimeLimitStore();
                game.Assert(() => Shop.GetLimitGoods(73) != null && Shop.viewGoods != null && Shop.viewGoods.uniqueId == 74, "time-limit goods");
                // Price 50 with discount 30 gives a CurrentPrice of 30, so the discount field is
                // read as the price paid.
                Assert.Equal(30, Shop.GetLimitGoods(73).CurrentPrice);
                // The 09;55 notice carries no money type, and good 74 is expected to be priced in
                // gold.
                Assert.Equal(PrizeType.Gold, Shop.GetLimitGoods(74).moneyType);
                // Both countdowns must fall below their starting 100 within the longer 3000
                // timeout, which proves both goods are ticking.
                game.Assert(() => Shop.viewGoods.GetRemainTime() < 100 && Shop.GetLimitGoods(73).GetRemainTime() < 100, "countdowns tick", 3000);
                Shop.Send_C0953_GetTimeLimitStore();   // the same goods pushed again: still one countdown
                // Two 09;55 lines in the server log show that the notice for good 74 was sent a
                // second time; the log is locked because the server thread appends to it.
                game.Assert(() => { lock (game.Server.Log) return game.Server.Log.FindAll(l => l.StartsWith("S->C 09;55")).Count == 2 && game.Got("S->C 09;55"); }, "pushed again");
                int left = Shop.viewGoods.GetRemainTime();
                game.Assert(() => Shop.viewGoods.GetRemainTime() != left, "a second later", 2000);
                // Once the value changes it must have dropped by exactly one: a second countdown
                // started by the repeated notice would take it down by two.
                Assert.Equal(left - 1, Shop.viewGoods.GetRemainTime());
            }
        }
    }
}
