/*
 * These tests load the fixture's config tables through GameFixture and check row lookups,
 * localised text, reward expansion and merging, and GeneralDefine values. They also check how
 * empty cells and enum cells are parsed and how text from the server is loaded. Logged captures
 * console output, so tests can assert that a failed lookup writes the missing id or table name
 * while still returning null, empty or the id itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>Config tables loaded by the start, lookups, language, rewards, GeneralDefine.</summary>
    public class TableTests
    {
        /// <summary>What the game logs (the Debug stand-in writes to the console) while the action runs.</summary>
        static string Logged(Action run)
        {
            // The writer is swapped and then restored in finally, so an action that throws cannot
            // leave later output captured.
            TextWriter old = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try { run(); } finally { Console.SetOut(old); }
            return log.ToString();
        }

        [Fact]
        public void LookUpATableRow()
        {
            using (new GameFixture())
            {
                RefItem item = RefItem.GetRefItem(5001);
                Assert.Equal(4, item.Quality);
                Assert.True(item.CanUse);
                Assert.Equal(new List<int> { 5002 }, item.RewardList);
                Assert.Equal(5001, RefGuardianchip.GetRefGuardianchip(5001).CardID);

                // Starting from a non-null value makes the null assert prove that the failed
                // lookup really returned null.
                RefItem missing = item;
                // Id 5999 is not in the table: the lookup logs the id and returns null.
                Assert.Contains("5999", Logged(() => missing = RefItem.GetRefItem(5999)));
                Assert.Null(missing);
            }
        }

        [Fact]
        public void LocalisedText()
        {
            using (new GameFixture())
            {
                Assert.Equal("小药水", RefItem.GetRefItem(5001).GetName());
                // The two arguments are filled into the template, so the name and the count 3
                // appear in the text.
                Assert.Equal("Ann获得3个\n明日再来", GameMessage.GetLang("T5Gain", "Ann", 3));
                // An entry that exists but holds nothing gives an empty string.
                Assert.Equal(string.Empty, GameMessage.GetLang("T5Hidden"));
                // An unknown id is returned as it stands.
                Assert.Equal("T5None", GameMessage.GetLang("T5None"));
                string result = null;
                // With arguments the same miss is also logged, and the id is still returned.
                Assert.Contains("GetLang can not find id : T5None", Logged(() => result = GameMessage.GetLang("T5None", 1)));
                Assert.Equal("T5None", result);
            }
        }

        [Fact]
        public void RewardExpansion()
        {
            using (new GameFixture())
            {
                // reward 5001: item 5001 x2, crystal x100, item 5001 x3
                List<RewardStruct> list = RefReward.GetRewardList(5001);
                // Entries keep their table order and are not merged, so item 5001 appears twice.
                Assert.Equal(new[] { 5001, 5002, 5001 }, list.Select(r => r.UniformID));
                Assert.Equal(PrizeType.Item, list[0].ItemType);
                Assert.Equal("小药水", list[0].itemName);
                Assert.Equal(4, list[0].quality);

                // Stacking merges the same item, 2 + 3 = 5, and keeps crystal 100 as its own
                // entry.
                Assert.Equal(new[] { 5, 100 }, RefReward.GetSuperpositionRewardList(5001).Select(r => r.count));
                Assert.Equal(100, RefReward.GetCurrencyRewardList(5001).Single().count);
                Assert.Equal(2, RefReward.GetItemRewardList(5001).Count);
                // Each 5001 reward holds 2 + 3 = 5 of the item, so two of them give 10.
                Assert.Equal(10, RefReward.GetTotalItemNum(new List<int> { 5001, 5001 }, PrizeType.Item));
                Assert.Equal(100, RefReward.GetValue(5001, PrizeType.Crystal));

                Assert.Equal(5001, RefUniformItem.GetRef(PrizeType.Item, 5001).UniformID);
                List<core.FightPrize.data> prizes = new List<core.FightPrize.data>
                {
                    new core.FightPrize.data { prizeType = (int)PrizeType.Item, prizeID = 5001, amount = 4 },
                    new core.FightPrize.data { prizeType = (int)PrizeType.Item, prizeID = 5001, amount = 1 },
                };
                // The two item prizes merge into a single entry of 4 + 1 = 5.
                Assert.Equal(5, RefReward.GetCombineRewardList(prizes).Single().count);
                List<core.PrizeItem.data> items = new List<core.PrizeItem.data> { new core.PrizeItem.data { uniformId = 5002, number = 7 } };
                // Uniform id 5002 is crystal, as the order of the list above also shows.
                Assert.Equal(PrizeType.Crystal, RefReward.GetRewardList(items).Single().ItemType);
            }
        }

        [Fact]
        public void GameConstants()
        {
            using (new GameFixture())
            {
                GeneralDefine define = PluginSingleton<GeneralDefine>.Instance;
                Assert.True(define.IsCurrency(PrizeType.Crystal));
                Assert.False(define.IsCurrency(PrizeType.Item));
                Assert.Equal(0.25f, define.GetStarAddition(4, 6));
                Assert.Equal("攻击加成", GeneralDefine.GetPropName(BuffType.AttackPer));
                Assert.True(GeneralDefine.IsPercentBuff(BuffType.AttackPer));
                Assert.False(GeneralDefine.IsPercentBuff(BuffType.Attack));
            }
        }

        [Fact]
        public void RewardRules()
        {
            using (new GameFixture())
            {
                List<RewardStruct> list = null;
                // A missing reward id is logged and gives an empty list, not null.
                Assert.Contains("5999", Logged(() => list = RefReward.GetRewardList(5999)));
                Assert.Empty(list);
                // Id 0 gives null and nothing further is asserted.
                Assert.Null(RefReward.GetReward(0));

                // reward 5002: a guardian chip and an empty slot (uniform id 0) that is skipped;
                // the chip's quality and name come from the guardian chip table
                RewardStruct chip = RefReward.GetRewardList(5002).Single();
                Assert.Equal(PrizeType.GuardianChip, chip.ItemType);
                Assert.Equal(5, chip.quality);
                Assert.Equal("守护者碎片", chip.itemName);

                // unknown uniform ids are logged and left out, zero counts left out
                List<core.UniformItem.data> items = new List<core.UniformItem.data>
                {
                    new core.UniformItem.data { itemID = 5999, count = 1 },
                    new core.UniformItem.data { itemID = 5001, count = 0 },
                    new core.UniformItem.data { itemID = 5001, count = 2 },
                };
                // Of the three entries, 5999 is logged and dropped, and the one with count 0 is
                // dropped, so only count 2 remains.
                Assert.Contains("5999", Logged(() => list = RefReward.GetRewardList(items)));
                Assert.Equal(2, list.Single().count);
                // Dropping the same two entries leaves a single entry in the non-stacking list as
                // well.
                Assert.Single(RefReward.GetNoStackRewardList(items));
            }
        }

        [Fact]
        public void TableCells()
        {
            using (new GameFixture())
            {
                // item 5002 is a row with its id only: empty cells give 0, "", false, the enum's 0 and an empty list
                RefItem empty = RefItem.GetRefItem(5002);
                Assert.Equal(string.Empty, empty.Name);
                Assert.Equal(0, empty.Quality);
                Assert.False(empty.CanUse);
                Assert.Equal(ItemUseType.None, empty.ItemUseType);
                Assert.Empty(empty.RewardList);

                // enums by name or number, alone or in lists, cast to the enum or through int
                Assert.Equal(ItemUseType.Chests, RefItem.GetRefItem(5001).ItemUseType);
                Assert.Equal(PrizeType.Item, RefUniformItem.GetRef(5001).ItemType);
                Assert.Equal(new List<MessageWindowType> { MessageWindowType.FlyUp, MessageWindowType.Warning }, RefLanguage.language["T5Gain"].Windows);
                Assert.Equal(BuffType.AttackPer, RefStarLangUpgrade.GetRef(5001).AttributeType);
                // the three-argument list splits the text it is given
                Assert.Equal(new List<int> { 3, 4 }, empty.GetList<int>("3,4", typeof(int), ','));
            }
        }

        [Fact]
        public void FactorRowsTheCallersRead()
        {
            using (new GameFixture())
            {
                // each caller dereferences the factor row it reads by name
                foreach (CardQuality_Type quality in Enum.GetValues(typeof(CardQuality_Type)))
                    Assert.Equal(1f, PluginSingleton<GeneralDefine>.Instance.GetEquipUpgradeFactor(quality));
                Assert.Equal(20, PluginSingleton<DailyRefreshValueMgr>.Instance.Max_Skill_Point);
                PluginSingleton<GuildTDMgr>.Instance.useTdActivityTimes = 2;
                // The cost comes from table rows for an activity count of 2.
                Assert.Equal(30, PluginSingleton<GuildTDMgr>.Instance.CalculateSearchCostPrice());
                CardInfo card = new CardInfo();
                // Loads the card's row 8001 before the lighten cost is read from it.
                card.SetRefData(8001);
                Assert.Equal(0, card.GetLightenCostMythScrolls());
            }
        }

        [Fact]
        public void LoaderReadsServerText()
        {
            // as VersionMgr/Announcement read texts from the server: captions, names, data from line 3, CRLF
            string text = "说明\t中文\r\nID\tCN\r\nT5A\t甲\r\n\r\nT5B\r\n";
            // The result is keyed by row number: row 3 is T5A, the empty row 4 is skipped, and row
            // 5 is T5B, which gives the keys "3" and "5".
            Dictionary<string, Dictionary<string, string>> rows = D2TableMgr.LoadTableByText("t5", text, 2, 3);
            Assert.Equal(new[] { "3", "5" }, rows.Keys);
            Dictionary<string, RefLanguage> langs = new Dictionary<string, RefLanguage>();
            // Rows are re-keyed by their ID column when copied into RefLanguage objects.
            D2TableMgr.LoadByTable<string, RefLanguage>(langs, rows);
            Assert.Equal("甲", langs["T5A"].CN);
            // T5B has no CN cell, so it reads as an empty string.
            Assert.Equal(string.Empty, langs["T5B"].CN);

            // A single line cannot reach the data row, so the table name is logged and an empty
            // result returned.
            Assert.Contains("t5", Logged(() => rows = D2TableMgr.LoadTableByText("t5", "only one line", 2, 3)));
            Assert.Empty(rows);
        }
    }
}
