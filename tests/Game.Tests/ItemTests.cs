/*
 * Exercises ItemMgr against a scripted server. Each test builds a GameFixture from reply lines,
 * calls a send method, then uses game.Assert to wait on a condition until the replies and pushes
 * have changed the bag, chip, equipment, rune, gem or signet state. A script line starting with
 * "on" and a request code answers that request, and one request can fire several lines in the
 * order given. That is how a single call yields a reply followed by add, delete or update pushes.
 * Screen instances collect window messages of one WinMsgType into a list, and several tests reload
 * or clear the shared singleton state first.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>Item bag, chips, equipment, runes, gems and signets (ItemMgr).</summary>
    public class ItemTests
    {
        /// <summary>
        /// Shared singleton, so state from an earlier test stays unless a test reloads or clears
        /// it.
        /// </summary>
        static ItemMgr Items { get { return PluginSingleton<ItemMgr>.Instance; } }
        /// <summary>
        /// Looks up card 7601 on each read; it stays null until a card list holding that card has
        /// been handled, which is why tests wait on Card != null.
        /// </summary>
        static CardInfo Card { get { return PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(7601); } }

        /// <summary>
        /// Has no "on" prefix so tests can attach it to either an "on 08;01" request or a "connect"
        /// line. It loads item 7001 with count 3 and item 7003 with count 1.
        /// </summary>
        const string ItemList = "08;01 ixvetec.S_ItemList.data {\"list\":[{\"itemId\":7001,\"count\":3},{\"itemId\":7003,\"count\":1}]}";
        /// <summary>
        /// Request 03;01 is answered with 03;01 carrying one card whose sId and refId are both
        /// 7601, the id the Card property reads.
        /// </summary>
        const string OneCard = "on 03;01 03;01 ixvetec.S_CardList.data {\"success\":true,\"cards\":[{\"sId\":7601,\"refId\":7601}]}";
        /// <summary>
        /// Same card-list reply but empty, so tests can wait for cardList.Count == 0 as proof the
        /// list was handled.
        /// </summary>
        const string NoCard = "on 03;01 03;01 ixvetec.S_CardList.data {\"success\":true,\"cards\":[]}";

        /// <summary>
        /// Builds one equipment JSON object. A card of 0 means not worn, which later asserts treat
        /// as taken down. "more" is pasted after cellIndex unchanged, so it must begin with a
        /// comma, for example ",\"enhanceLevel\":3".
        /// </summary>
        static string Equip(long sid, int refId, long card = 0, int cell = 0, string more = "")
        {
            return "{\"sId\":" + sid + ",\"refId\":" + refId + ",\"equipCardId\":" + card + ",\"cellIndex\":" + cell + more + "}";
        }

        static string Update(string equip)
        {
            // Wraps an equipment object as an 08;e8 S_UpdateEquipInfo push; callers prefix it with
            // the request it answers.
            return "08;e8 ixvetec.S_UpdateEquipInfo.data {\"info\":" + equip + "}";
        }

        static List<RewardStruct> Reward(List<object[]> got)
        {
            // Reads the first captured message's first argument as the reward list; it throws on
            // an empty capture, so call it only after waiting for rewards.Count > 0.
            return (List<RewardStruct>)got[0][0];
        }

        [Fact]
        public void ItemListAndAddDeletePushes()
        {
            // One entry per UpdateUniformItem message; each entry holds that message's arguments.
            List<object[]> updates = new List<object[]>();
            using (new Screen(WinMsgType.UpdateUniformItem, updates))
            using (GameFixture game = new GameFixture("on 08;01 " + ItemList,
                "on 08;01 08;e0 ixvetec.S_AddItem.data {\"itemId\":7002,\"count\":2,\"gainTimeS\":5}",
                "on 08;01 08;e1 ixvetec.S_DelItem.data {\"itemId\":7003,\"count\":1}"))
            {
                Items.Send_RequireItemList();
                // All three scripted lines answer the single 08;01 request, so the list, the add
                // push and the delete push each raise one update.
                game.Assert(() => updates.Count >= 3, "list, add and delete");
                Assert.Equal(3, Items.GetItemCount(7001));
                Assert.Equal(2, Items.GetItemCount(7002));
                // Deleting the only 7003 (1 - 1 = 0) removes its key instead of leaving a zero
                // count.
                Assert.False(Items.itemList.ContainsKey(7003));
                // The add push marks 7002 as new, which also makes the bag report new items.
                Assert.True(Items.CheckItemIsNew(7002));
                Assert.True(Items.BagHasNew());
                // Every captured update names PrizeType.Item as its first argument.
                Assert.All(updates, u => Assert.Equal(PrizeType.Item, u[0]));
            }
        }

        [Fact]
        public void SellItemGivesGold()
        {
            List<object[]> rewards = new List<object[]>();
            // A "connect" line sends the item list without a request, so the bag is filled before
            // the sell call.
            using (new Screen(WinMsgType.GetReward, rewards))
            using (GameFixture game = new GameFixture("connect " + ItemList,
                "on 08;04 08;04 ixvetec.S_SellItem.data {\"res\":\"GENERAL_SUCCESS\",\"itemId\":7001,\"count\":2}"))
            {
                Items.Send_SellItem(7001, 2);
                game.Assert(() => rewards.Count > 0, "GetReward");
                // Confirms the sell request itself went out as 08;04.
                Assert.True(game.Got("C->S 08;04"));
                // The gold reward comes from the sell reply; the test reads its type and amount
                // but not how the amount is worked out.
                Assert.Equal(PrizeType.Gold, Reward(rewards)[0].ItemType);
                Assert.Equal(100, Reward(rewards)[0].count);
            }
        }

        [Fact]
        public void UseAndSelectChestResultsComeAsPushes()
        {
            // Use sends 08;05 and select sends 08;06; each is answered only by pushes, with no
            // direct reply message.
            using (GameFixture game = new GameFixture(NoCard, "on 08;01 " + ItemList,
                "on 08;05 08;e1 ixvetec.S_DelItem.data {\"itemId\":7003,\"count\":1}",
                "on 08;05 08;e0 ixvetec.S_AddItem.data {\"itemId\":7001,\"count\":5}",
                "on 08;06 08;e0 ixvetec.S_AddItem.data {\"itemId\":7001,\"count\":1}"))
            {
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                Items.Send_RequireItemList();
                // Both lists must be handled before the chest is used, so the item counts start
                // from the known 3 and 1.
                game.Assert(() => Items.GetItemCount(7003) == 1 && PluginSingleton<CardListMgr>.Instance.cardList.Count == 0, "item and card lists");
                Items.Send_UseItem(7003, 1);
                // Opening the chest deletes 7003 and adds 5 of 7001: 3 + 5 = 8.
                game.Assert(() => Items.GetItemCount(7001) == 8, "chest opened");
                Assert.False(Items.itemList.ContainsKey(7003));

                Items.Send_SelectItem(7003, new RewardStruct(PrizeType.Item, 7001, 1), 1);
                // The chosen reward adds one more: 8 + 1 = 9.
                game.Assert(() => Items.GetItemCount(7001) == 9, "chosen reward");
                Assert.True(game.Got("C->S 08;06"));
            }
        }

        [Fact]
        public void CountChecksSellFailureAndLimits()
        {
            // Both the not-enough and out-of-limit popups go to this one list, so the order of
            // checks below matters.
            List<object[]> popups = new List<object[]>();
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.PopupItemNotEnough, popups))
            using (new Screen(WinMsgType.PopupItemOutLimit, popups))
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture("connect " + ItemList,
                "on 08;04 08;04 ixvetec.S_SellItem.data {\"res\":\"GENERAL_FAILED\",\"itemId\":7001,\"count\":1}"))
            {
                game.Assert(() => Items.GetItemCount(7003) == 1, "item list");
                // The static overload reads the same bag through a PrizeType, giving 3 for item
                // 7001.
                Assert.Equal(3, ItemMgr.GetItemCount(PrizeType.Item, 7001));
                Assert.True(ItemMgr.CheckItemCount(PrizeType.Item, 3, 7001));
                // Asking for 4 of 3 fails, and the false last argument keeps the popup from
                // showing, as the next line proves.
                Assert.False(ItemMgr.CheckItemCount(PrizeType.Item, 4, 7001, false));
                Assert.Empty(popups);
                // a missing item counts 0 and pops up "not enough"
                Assert.False(ItemMgr.CheckItemCount(PrizeType.Item, 1, 7999));
                // The popup carries the prize type and the id asked for.
                Assert.Contains(new object[] { PrizeType.Item, 7999 }, popups);

                // the gem and equipment stores are full past their limits
                Items.gemInfoList.Clear();
                Items.equipList.Clear();
                Items.limitGemNum = Items.limitEquipNum = 1;
                // With empty stores and limits of 1, neither check reports full: 0 is still below
                // 1.
                Assert.False(Items.CheckLimitGem() || Items.CheckEquipLimit());
                Items.limitGemNum = Items.limitEquipNum = 0;
                // A limit of 0 makes an empty store count as full, and the check raises an
                // out-of-limit popup with (Equip, 0).
                Assert.True(Items.CheckEquipLimit());
                Assert.Contains(new object[] { PrizeType.Equip, 0 }, popups);

                Items.Send_SellItem(7001, 1);
                // A GENERAL_FAILED sell reply shows a failure text through ShowMessage and gives
                // no reward.
                game.Assert(() => shown.Exists(m => "出售失败".Equals(m[0])), "SellFail");
            }
        }

        [Fact]
        public void ChipListsAndPushes()
        {
            // Equipment chips use 08;11 with pushes 08;e2 and 08;e3, and card chips use 08;31 with
            // pushes 08;e4 and 08;e5.
            using (GameFixture game = new GameFixture(
                "on 08;11 08;11 ixvetec.S_EquipchipList.data {\"list\":[{\"chipId\":7701,\"count\":4},{\"chipId\":7702,\"count\":1}]}",
                "on 08;11 08;e2 ixvetec.S_AddEquipchip.data {\"chipId\":7702,\"count\":2}",
                "on 08;11 08;e3 ixvetec.S_DelEquipchip.data {\"chipId\":7701,\"count\":4}",
                "on 08;31 08;31 ixvetec.S_CardchipList.data {\"list\":[{\"chipId\":7801,\"count\":10}]}",
                "on 08;31 08;e4 ixvetec.S_AddCardchip.data {\"chipId\":7802,\"count\":2}",
                "on 08;31 08;e5 ixvetec.S_DelCardchip.data {\"chipId\":7801,\"count\":3}"))
            {
                Items.Send_RequireEquipchipList();
                Items.Send_RequireCardchipList();
                // Card chip 7801 goes 10 - 3 = 7, and equip chip 7702 goes 1 + 2 = 3.
                game.Assert(() => Items.GetCardChipCount(7801) == 7 && Items.GetEquipChipCount(7702) == 3, "chip lists and pushes");
                // 7701 drops by all 4 it had, so it reads 0.
                Assert.Equal(0, Items.GetEquipChipCount(7701));
                Assert.Equal(2, Items.GetCardChipCount(7802));
                // The card chip list holds 7801 from the list and 7802 from the add push.
                Assert.Equal(2, Items.GetCardChipList().Count);
            }
        }

        [Fact]
        public void SynthesiseCardFromChips()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(NoCard,
                "on 08;31 08;31 ixvetec.S_CardchipList.data {\"list\":[{\"chipId\":7801,\"count\":10}]}",
                "on 08;34 08;34 ixvetec.S_SynthesisCard.data {\"res\":\"GENERAL_SUCCESS\"}",
                "on 08;34 08;e5 ixvetec.S_DelCardchip.data {\"chipId\":7801,\"count\":10}",
                "on 08;34 03;04 ixvetec.S_AddCard.data {\"card\":{\"sId\":7602,\"refId\":7601}}",
                "on 08;34 08;34 ixvetec.S_SynthesisCard.data {\"res\":\"GENERAL_FAILED\"}"))
            {
                // The empty card list is loaded first so the card added by synthesis is the only
                // card.
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                Items.Send_RequireCardchipList();
                game.Assert(() => Items.GetCardChipCount(7801) == 10 && PluginSingleton<CardListMgr>.Instance.cardList.Count == 0, "chip and card lists");
                // One request fires all four 08;34 lines in order: a success reply, the spent
                // chips, the new card, and then a failed reply.
                Items.Send_SynthesisCard(7801, 10);
                // The chips are spent by the delete push, 10 - 10 = 0, while the failure reply
                // still shows a generic failure text.
                game.Assert(() => Items.GetCardChipCount(7801) == 0 && shown.Exists(m => "操作失败".Equals(m[0])), "chips spent, failure shown");
                Assert.True(game.Got("C->S 08;34"));
            }
        }

        [Fact]
        public void EquipmentListAndPushes()
        {
            // The list gives 7901 and 7902, the pushes add 7903, raise 7901 to enhance level 3 and
            // delete 7902.
            using (GameFixture game = new GameFixture(
                "on 08;45 08;45 ixvetec.S_EquipList.data {\"lst\":[" + Equip(7901, 7101) + "," + Equip(7902, 7102) + "]}",
                "on 08;45 08;e6 ixvetec.S_AddEquip.data {\"newEquip\":" + Equip(7903, 7103) + "}",
                "on 08;45 " + Update(Equip(7901, 7101, 0, 0, ",\"enhanceLevel\":3")),
                "on 08;45 08;e7 ixvetec.S_DelEquip.data {\"sId\":7902}"))
            {
                Items.Send_RequireEquipList();
                // 7902 reads null once deleted, and 7903 exists once the add push is handled.
                game.Assert(() => Items.GetEquipInfo(7903) != null && Items.GetEquipInfo(7902) == null, "list and pushes");
                Assert.Equal(3, Items.GetEquipInfo(7901).enhanceLevel);
                // Power is computed from the equipment's data and its enhance level; this pins the
                // value for level 3.
                Assert.Equal(130, Items.GetEquipInfo(7901).GetPower());
                // Only 7901 and 7903 remain, and both have equipCardId 0.
                Assert.Equal(2, Items.GetAllUnEquipedCount());
            }
        }

        [Fact]
        public void SynthesiseAndEnhanceEquipment()
        {
            // Synthesis is answered by a success reply plus an add push, and enhancement by a
            // reply plus an update push.
            using (GameFixture game = new GameFixture(
                "on 08;46 08;46 ixvetec.S_SynthesisEquip.data {\"res\":\"GENERAL_SUCCESS\"}",
                "on 08;46 08;e6 ixvetec.S_AddEquip.data {\"newEquip\":" + Equip(7904, 7103) + "}",
                "on 08;49 08;49 ixvetec.S_EnhanceEquip.data {\"res\":\"ENHANCE_EQUIP_SUCCESS\",\"sId\":7904,\"enhanceTimes\":2}",
                "on 08;49 " + Update(Equip(7904, 7103, 0, 0, ",\"enhanceLevel\":2"))))
            {
                Items.Send_SynthesisEquip(7103, 1);
                game.Assert(() => Items.GetEquipInfo(7904) != null, "equipment made");
                Items.Send_EnhanceEquip(7904, 2);
                // The enhance level is taken from the update push, not from enhanceTimes in the
                // reply.
                game.Assert(() => Items.GetEquipInfo(7904).enhanceLevel == 2, "enhanced");
            }
        }

        [Fact]
        public void PutOnAndTakeDownKeepTheSuitBonusRight()
        {
            // One put-on request gets two update pushes, so both 7911 (cell 1) and 7912 (cell 2)
            // end up on card 7601.
            using (GameFixture game = new GameFixture(OneCard,
                "on 08;47 08;47 ixvetec.S_PutonEquip.data {\"success\":true}",
                "on 08;47 " + Update(Equip(7911, 7101, 7601, 1)),
                "on 08;47 " + Update(Equip(7912, 7102, 7601, 2)),
                "on 08;45 08;45 ixvetec.S_EquipList.data {\"lst\":[" + Equip(7911, 7101, 7601, 1) + "," + Equip(7912, 7102, 7601, 2) + "," + Equip(7913, 7103) + "]}",
                "on 08;48 08;48 ixvetec.S_TakedownEquip.data {\"success\":true}",
                "on 08;48 " + Update(Equip(7911, 7101)),
                "on 08;51 08;51 ixvetec.S_TakedownEquipList.data {\"sId\":[7912]}"))
            {
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                // The suit bonus is read from the card, so the card must exist before anything is
                // worn.
                game.Assert(() => Card != null, "card list");
                Items.Send_PutonEquip(7911, 7601);
                game.Assert(() => Items.GetHeroEquip(7601).Count == 2, "both worn");
                // Two worn parts of the suit give this MaxHp bonus.
                Assert.Equal(50, Card.GetEquipSuitAddition(BuffType.MaxHp));

                // a list refresh does not count the worn suit parts again
                Items.Send_RequireEquipList();
                // The refreshed list repeats both worn parts and adds 7913 as unworn.
                game.Assert(() => Items.GetEquipInfo(7913) != null, "list refreshed");
                Items.Send_TakedownEquip(7911);
                // The take-down update resets 7911 to card 0 and cell 0.
                game.Assert(() => Items.GetEquipInfo(7911).equipCardId == 0, "one taken down");
                // One suit part is left, and the bonus drops to 0 below.
                Assert.Equal(1, Card.GetSuitEquipedCount(7100));
                Assert.Equal(0, Card.GetEquipSuitAddition(BuffType.MaxHp));

                // The batch take-down reply lists the removed sIds; 7912 is the last worn part.
                Items.Send_0851_TakedownEquipList(new List<long> { 7912 });
                game.Assert(() => Items.GetHeroEquip(7601).Count == 0, "all taken down");
                Assert.Equal(0, Card.GetSuitEquipedCount(7100));
            }
        }

        [Fact]
        public void WashRefineAndRedUpgradeEquipment()
        {
            // A wash attribute entry built from the enum's integer value, adding 12 MaxHp at index
            // 0; it is appended to equipment JSON and so starts with a comma.
            string Wash = ",\"washAttrs\":[{\"buffType\":" + (int)BuffType.MaxHp + ",\"addition\":12,\"index\":0}]";
            // Accept (11;11) and refine (11;12) both send the whole equipment back as an update
            // push; refine's copy keeps the wash and adds refineLevel 1.
            using (GameFixture game = new GameFixture(
                "on 08;45 08;45 ixvetec.S_EquipList.data {\"lst\":[" + Equip(7921, 7102) + "]}",
                "on 11;10 11;10 ixvetec.S_WashEquip.data {\"result\":\"GENERAL_SUCCESS\",\"sid\":7921}",
                "on 11;11 " + Update(Equip(7921, 7102, 0, 0, Wash)),
                "on 11;12 11;12 ixvetec.S_RefineEquip.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 11;12 " + Update(Equip(7921, 7102, 0, 0, Wash + ",\"refineLevel\":1")),
                "on 11;13 11;13 ixvetec.S_RedEquip.data {\"result\":\"GENERAL_SUCCESS\"}"))
            {
                Items.Send_RequireEquipList();
                game.Assert(() => Items.GetEquipInfo(7921) != null, "equipment list");
                // Wash and accept are sent back to back; the accept push is what carries the
                // washed attributes.
                Items.Send_C1110_WashEquip(7921, EquipWashType.WashTypeNormal, 1);
                Items.Send_C1111_WashEquipAccept(7921);
                game.Assert(() => Items.GetEquipInfo(7921).HasWashed(), "washed");
                // The power now includes the washed MaxHp attribute on top of the base value.
                Assert.Equal(212, Items.GetEquipInfo(7921).GetPower());
                Items.Send_C1112_RefineEquip(7921);
                Items.Send_C1113_RedEquip(7921);
                // The red upgrade is checked only through its 11;13 reply arriving.
                game.Assert(() => Items.GetEquipInfo(7921).GetRefineCnt() && game.Got("S->C 11;13"), "refined and red upgraded");
            }
        }

        [Fact]
        public void EquipmentUpgradeFailuresShowNotices()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 11;10 11;10 ixvetec.S_WashEquip.data {\"result\":\"GENERAL_FAILED\"}",
                "on 11;12 11;12 ixvetec.S_RefineEquip.data {\"result\":\"GENERAL_FAILED\"}",
                "on 11;13 11;13 ixvetec.S_RedEquip.data {\"result\":\"GENERAL_FAILED\"}"))
            {
                // No equipment list is loaded here; the failures come only from the replies.
                Items.Send_C1110_WashEquip(7921, EquipWashType.WashTypeAdvance, 1);
                // A failed wash shows a generic failure text, unlike refine and red below.
                game.Assert(() => shown.Exists(m => "操作失败".Equals(m[0])), "wash failure");
                Items.Send_C1112_RefineEquip(7921);
                Items.Send_C1113_RedEquip(7921);
                // Refine and red failures show the raw result name, so exactly two such notices
                // are expected.
                game.Assert(() => shown.FindAll(m => "GENERAL_FAILED".Equals(m[0])).Count == 2, "refine and red failures");
            }
        }

        [Fact]
        public void RuneListSynthesisAndPushes()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 08;61 08;61 ixvetec.S_RuneList.data {\"lst\":[{\"runeId\":7501,\"count\":5},{\"runeId\":7502,\"count\":1}]}",
                "on 08;62 08;62 ixvetec.S_SynthesisRune.data {\"res\":\"GENERAL_SUCCESS\"}",
                "on 08;62 08;eb ixvetec.S_DelRuneList.data {\"runeIds\":[7501,7502],\"countList\":[2,1]}",
                "on 08;62 08;e9 ixvetec.S_AddRune.data {\"runeId\":7503,\"count\":1}"))
            {
                Items.Send_RuneList();
                game.Assert(() => Items.GetRuneCount(7501) == 5, "rune list");
                // The batch delete pairs runeIds with countList by position: 7501 loses 2, 5 - 2 =
                // 3, and 7502 loses 1, 1 - 1 = 0.
                Items.Send_SynthesisRune(7503, 1);
                game.Assert(() => Items.GetRuneCount(7503) == 1, "rune made");
                Assert.Equal(3, Items.GetRuneCount(7501));
                // A rune count reaching zero removes its key.
                Assert.False(Items.runeList.ContainsKey(7502));
                // A success text is shown through ShowMessage.
                Assert.Contains(shown, m => "合成成功".Equals(m[0]));
            }
        }

        [Fact]
        public void RuneFailureResetsCountsAndCardRuneListUpdates()
        {
            List<object[]> counts = new List<object[]>();
            // UpdateRuneCount messages carry the rune id as their first argument.
            using (new Screen(WinMsgType.UpdateRuneCount, counts))
            using (GameFixture game = new GameFixture(OneCard,
                "on 08;61 08;61 ixvetec.S_RuneList.data {\"lst\":[{\"runeId\":7501,\"count\":5}]}",
                "on 08;62 08;62 ixvetec.S_SynthesisRune.data {\"res\":\"GENERAL_FAILED\",\"currMaterial\":[{\"itemID\":7501,\"count\":2}]}",
                "on 08;62 08;ea ixvetec.S_DelRune.data {\"runeId\":7501,\"count\":1}",
                "on 08;62 08;ec ixvetec.S_UpdateCardRuneList.data {\"sId\":7601,\"runeIds\":[7501,0,0,0,0]}"))
            {
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                Items.Send_RuneList();
                game.Assert(() => Card != null && Items.GetRuneCount(7501) == 5, "card and rune list");
                // The failed reply's currMaterial sets 7501 to 2, and then the delete push takes
                // 1: 5 becomes 2, then 1.
                Items.Send_SynthesisRune(7503, 1);
                // runeIds fills the card's five rune slots in order, so slot 0 holds 7501.
                game.Assert(() => Card.equipRuneId[0] == 7501, "card rune list");
                Assert.Equal(1, Items.GetRuneCount(7501));
                Assert.Equal(7501, counts[0][0]);
            }
        }

        [Fact]
        public void SignetsAndGems()
        {
            List<object[]> windows = new List<object[]>();
            // Left unclosed so each use can append cardSid and equipIndex before adding the
            // closing brace.
            const string Gem = "{\"gemSid\":7951,\"gemRefID\":7201,\"exp\":3";
            // OpenWindow messages carry the window name and then its argument.
            using (new Screen(WinMsgType.OpenWindow, windows))
            using (GameFixture game = new GameFixture(OneCard,
                "on 16;01 16;01 ixvetec.S_GetSignetInfo.data {\"signetRefid\":[7301]}",
                "on 16;02 16;02 ixvetec.S_GetGemInfo.data {\"gems\":[" + Gem + "}]}",
                "on 16;02 16;08 ixvetec.S_AddGemInfo.data {\"gem\":[{\"gemSid\":7952,\"gemRefID\":7201}]}",
                "on 16;03 16;03 ixvetec.S_SettingGemToSignet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 16;03 16;02 ixvetec.S_GetGemInfo.data {\"gems\":[" + Gem + ",\"cardSid\":7601,\"equipIndex\":1}," + "{\"gemSid\":7952,\"gemRefID\":7201}]}",
                "on 16;05 16;05 ixvetec.S_ActiveSignet.data {\"result\":\"GENERAL_SUCCESS\",\"signetRefid\":7301}",
                "on 16;07 16;07 ixvetec.S_EquipSignet.data {\"result\":\"GENERAL_SUCCESS\"}",
                "on 16;06 16;06 ixvetec.S_UpgradeGem.data {\"result\":\"GENERAL_SUCCESS\",\"goadJewelSid\":7951}",
                "on 16;06 16;02 ixvetec.S_GetGemInfo.data {\"gems\":[{\"gemSid\":7951,\"gemRefID\":7202,\"cardSid\":7601,\"equipIndex\":1}]}"))
            {
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                Items.Send_C1601_GetSignetInfo();
                Items.Send_C1602_GetGemInfo();
                // The signet list and the gem list are sent together; the 16;08 add push brings in
                // 7952.
                game.Assert(() => Items.GetGemInfo(7952) != null && Items.GetSignetInfo(7301) != null, "signets, gems, added gem");
                // A signet named in the signet info reply is unlocked.
                Assert.True(Items.GetSignetInfo(7301).isUnlock);

                Items.Send_C1603_SettingGemToSignet(new List<long> { 7951 }, 7301, 7601);
                game.Assert(() => Items.GetGemInfo(7951).IsEquiped(), "gem set into the signet");
                // Only 7952 stays unequipped once 7951 is set.
                Assert.Single(Items.GetUnEquipedGem());

                Items.Send_C1605_ActiveSignet(7301);
                Items.Send_C1607_EquipSignet(7301, 7601);
                // A successful activation opens UnlockTipWindow with the signet id.
                game.Assert(() => windows.Exists(w => "UnlockTipWindow".Equals(w[0]) && 7301.Equals(w[1])) && game.Got("S->C 16;07"), "signet activated and equipped");

                Items.Send_C1606_UpgradeGem(new List<long> { 7952 }, 7951);
                // After a successful upgrade the client also sends 03;02, the card refresh that
                // the failure test checks is absent.
                game.Assert(() => Items.GetGemInfo(7951).Level == 2 && game.Got("C->S 03;02"), "gem upgraded, card refreshed");
                // The resent gem list has only 7951 at ref 7202, so the spent 7952 is gone.
                Assert.Null(Items.GetGemInfo(7952));
            }
        }

        [Fact]
        public void GemFailuresShowNotices()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "on 16;03 16;03 ixvetec.S_SettingGemToSignet.data {\"result\":\"GENERAL_FAILED\"}",
                "on 16;05 16;05 ixvetec.S_ActiveSignet.data {\"result\":\"GENERAL_FAILED\",\"signetRefid\":7301}",
                "on 16;06 16;06 ixvetec.S_UpgradeGem.data {\"result\":\"GENERAL_FAILED\",\"goadJewelSid\":7951}",
                "on 16;07 16;07 ixvetec.S_EquipSignet.data {\"result\":\"GENERAL_FAILED\"}"))
            {
                // Empty gem lists are enough, since every reply here is GENERAL_FAILED.
                Items.Send_C1603_SettingGemToSignet(new List<long>(), 7301, 7601);
                Items.Send_C1605_ActiveSignet(7301);
                Items.Send_C1606_UpgradeGem(new List<long>(), 7951);
                Items.Send_C1607_EquipSignet(7301, 7601);
                // Each failure shows the raw result name once, so four requests give four notices.
                game.Assert(() => shown.FindAll(m => "GENERAL_FAILED".Equals(m[0])).Count == 4, "four notices");
                // A failed gem upgrade must not trigger the card refresh.
                Assert.False(game.Got("C->S 03;02"));
            }
        }
    }
}
