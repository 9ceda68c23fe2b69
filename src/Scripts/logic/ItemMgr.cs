/*
 * Keeps a client-side cache of the player's inventory (items, card chips, equipment chips,
 * equipment pieces, runes, gems and signets) and mirrors it from server packets. Init must run
 * first: it binds every packet handler, and Clear unbinds the same set. Full-list packets clear a
 * collection and rebuild it, while add, delete and update packets change single entries and then
 * broadcast a WinMsg so open windows redraw. The query and check methods read these shared
 * collections, and the Send methods only build and send request packets, some after a local check,
 * so the cache changes only when a later server packet arrives. Equipment updates also keep each
 * card's suit bookkeeping in step, and first-time pickups are flagged as new through newItemList
 * and LocalSave.
 */
using ixvetec;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Many members, including instance methods, reach the cache through
/// PluginSingleton&lt;ItemMgr&gt;.Instance rather than this, so the code assumes exactly one live
/// instance.
/// </summary>
public class ItemMgr : PluginSingleton<ItemMgr>
{
    /// <summary>
    /// Keyed by item ref ID. OnDelItem removes an entry once its count falls to 0, but OnAddItem
    /// and RefreshItem can leave entries whose count is not positive.
    /// </summary>
    public Dictionary<int, ItemInfo> itemList = new Dictionary<int, ItemInfo>();
    /// <summary>
    /// Card chips and equipment chips are keyed by chipId. The delete and add handlers drop an
    /// entry as soon as its count is 0 or less.
    /// </summary>
    public Dictionary<int, core.CardchipInfo.data> cardchipList = new Dictionary<int, core.CardchipInfo.data>();
    public Dictionary<int, core.EquipchipInfo.data> equipChipList = new Dictionary<int, core.EquipchipInfo.data>();
    /// <summary>
    /// Keyed by the per-piece server sid, so several pieces with the same EquipId can sit side by
    /// side. equipCardId holds the sid of the wearing card, and 0 means the piece is in the bag.
    /// </summary>
    public Dictionary<long, EquipInfo> equipList = new Dictionary<long, EquipInfo>();
    public Dictionary<int, core.RuneInfo.data> runeList = new Dictionary<int, core.RuneInfo.data>();
    /// <summary>
    /// The key is the player id string with the uniform item ID appended. For example, player 12
    /// and uniform ID 345 give "12345". The stored value is the uniform ID itself.
    /// </summary>
    public Dictionary<string, int> newItemList = new Dictionary<string, int>();
    /// <summary>
    /// Rebuilt in configuration order by S1601_GetSignetInfo. Lookups such as GetSignetInfo walk it
    /// linearly.
    /// </summary>
    public List<SignetInfo> signetList = new List<SignetInfo>();
    /// <summary>
    /// Keyed by gemSid. S1602 replaces the whole map, while S1608 inserts or overwrites entries
    /// without clearing.
    /// </summary>
    public Dictionary<long, GemInfo> gemInfoList = new Dictionary<long, GemInfo>();
    /// <summary>
    /// Both limits start at 0 and are not set anywhere in this class. While limitEquipNum is still
    /// 0, CheckEquipLimit reports the bag as full, because any count is &gt;= 0.
    /// </summary>
    public int limitEquipNum = 0;
    public int limitGemNum = 0;

    int sparchipCount = 0;
    public int SparchipCount { get { return sparchipCount; } }

    public static Action<RefSuitAttribute, CardInfo, int> onActivitedNewSuitAttr = null;

    /// <summary>
    /// Subscribes each packet handler to its protocol and sub-command pair. Packets that arrive
    /// before this call reach none of these handlers, so the caches stay empty until then.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_List, OnGetItemList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddItem, OnAddItem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelItem, OnDelItem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SellItem, OnSellItem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EquipchipList, OnGetEquipchipList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddEquipchip, OnAddEquipchip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelEquipchip, OnDelEquipchip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_CardchipList, OnGetCardchipList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddCardchip, OnAddCardchip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelCardchip, OnDelCardchip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisCard, OnSynthesisCard);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EquipList, OnGetEquipList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisEquip, OnSynthesisEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_PutonEquip, OnPutonEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_TakedownEquip, OnTakedownEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EnhanceEquip, OnEnhanceEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddEquip, OnAddEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelEquip, OnDelEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_UpdateEquipInfo, OnUpdateEquipInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_PutonEquipSpecial, OnS0850_PutonEquipSpecial);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_TakedownEquipList, OnS0851_TakedownEquipList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_RuneList, OnRuneList); 
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisRune, OnSynthesisRune);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddRune, OnAddRune);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelRune, OnDelRune);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelRuneList, OnDelRuneList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_UpdateCardRuneList, OnUpdateCardRuneList);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.GetSignetInfo, S1601_GetSignetInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.GetGemInfo, S1602_GetGemInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.SettingGemToSignet, S1603_SettingGemToSignet);       
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.ActiveSignet, S1605_ActiveSignet);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.UpgradeGem, S1606_UpgradeGem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.EquipSignet, S1607_EquipSignet);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.AddGemInfo, S1608_AddGemInfo);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Wash_Equip, S1110_WashEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Refine_Equip, S1112_RefineEquip);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Red_Equip, S1113_RedEquip);
    }
    /// <summary>
    /// Unsubscribes the same pairs, each with the same method group, that Init registered. The
    /// cached collections are left as they are, so stale data stays readable after Clear.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_List, OnGetItemList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddItem, OnAddItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelItem, OnDelItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SellItem, OnSellItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EquipchipList, OnGetEquipchipList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddEquipchip, OnAddEquipchip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelEquipchip, OnDelEquipchip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_CardchipList, OnGetCardchipList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddCardchip, OnAddCardchip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelCardchip, OnDelCardchip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisCard, OnSynthesisCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EquipList, OnGetEquipList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisEquip, OnSynthesisEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_PutonEquip, OnPutonEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_TakedownEquip, OnTakedownEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_EnhanceEquip, OnEnhanceEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddEquip, OnAddEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelEquip, OnDelEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_UpdateEquipInfo, OnUpdateEquipInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_PutonEquipSpecial, OnS0850_PutonEquipSpecial);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_TakedownEquipList, OnS0851_TakedownEquipList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_RuneList, OnRuneList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_SynthesisRune, OnSynthesisRune);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_AddRune, OnAddRune);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelRune, OnDelRune);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_DelRuneList, OnDelRuneList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Item, (int)ITEMPROTOCAL.Item_UpdateCardRuneList, OnUpdateCardRuneList);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.GetSignetInfo, S1601_GetSignetInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.GetGemInfo, S1602_GetGemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.SettingGemToSignet, S1603_SettingGemToSignet);        
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.ActiveSignet, S1605_ActiveSignet);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.UpgradeGem, S1606_UpgradeGem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.EquipSignet, S1607_EquipSignet);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.GEM, (int)GEMPROTOCAL.AddGemInfo, S1608_AddGemInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Wash_Equip, S1110_WashEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Refine_Equip, S1112_RefineEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)PROTOCAL.Lance_Equipment, (int)Lance_Equipment_Cmd_e.Lance_Red_Equip, S1113_RedEquip);
    }

    /// <summary>
    /// Turns each cached item into a reward entry of PrizeType.Item carrying its count. Entries
    /// with no ref data, and the item whose ID is 37, are left out of the result.
    /// </summary>
    public List<RewardStruct> GetItemList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in itemList.Values)
        {
            if (item == null || item.refItem == null || item.refItem.ID == 37)
                continue;
            RewardStruct reward = new RewardStruct(PrizeType.Item, item.refItem.ID, item.count);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Produces one Cardchip reward per cached chip, using the chip's current count. GetBagCanMerge
    /// depends on this list.
    /// </summary>
    public List<RewardStruct> GetCardChipList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in cardchipList.Values)
        {
            if (item == null)
                continue;
            RewardStruct reward = new RewardStruct(PrizeType.Cardchip, item.chipId, item.count);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Same conversion as GetCardChipList, but over equipment chips, tagged PrizeType.Equipchip.
    /// </summary>
    public List<RewardStruct> GetEquipChipList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in equipChipList.Values)
        {
            if (item == null)
                continue;
            RewardStruct reward = new RewardStruct(PrizeType.Equipchip, item.chipId, item.count);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Yields one reward of count 1 for each physical piece, so three pieces with the same EquipId
    /// produce three entries rather than one entry of 3.
    /// </summary>
    public List<RewardStruct> GetEquipList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in equipList.Values)
        {
            if (item == null)
                continue;
            var reward = new RewardStruct(item, 1);
            ret.Add(reward);
        }
        return ret;
    }
    /// <summary>
    /// Works on a new list holding the cached EquipInfo objects. The predicate marks pieces to
    /// remove, not pieces to keep: GetDonateEquipList passes EquipInfo.PredicateConsume to drop
    /// every piece that predicate matches. A null predicate or comparison skips that step.
    /// </summary>
    public static List<EquipInfo> GetEquipList(Predicate<EquipInfo> _predicate, Comparison<EquipInfo> Sort)
    {
        List<EquipInfo> ret = new List<EquipInfo>(PluginSingleton<ItemMgr>.Instance.equipList.Values);
        if (_predicate != null)
            ret.RemoveAll(_predicate);
        if (Sort != null)
            ret.Sort(Sort);

        return ret;
    }

    /// <summary>
    /// Wraps every cached gem as a count-1 reward. Unlike the other list builders it has no null
    /// check on entries.
    /// </summary>
    public List<RewardStruct> GetGemsList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in gemInfoList.Values)
        {
            var reward = new RewardStruct(item, 1);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Fills the result with item.Clone() for each cached gem. As in the equipment overload, the
    /// predicate removes matches and the comparison sorts what remains.
    /// </summary>
    public static List<GemInfo> GetGemsList(Predicate<GemInfo> _predicate, Comparison<GemInfo> Sort)
    {
        List<GemInfo> ret = new List<GemInfo>();
        foreach (var item in PluginSingleton<ItemMgr>.Instance.gemInfoList.Values)
        {
            GemInfo newInfo = item.Clone();
            ret.Add(newInfo);
        }
        if (_predicate != null)
            ret.RemoveAll(_predicate);
        if (Sort != null)
            ret.Sort(Sort);

        return ret;
    }

    /// <summary>
    /// Looks up each cached rune's RefRune and keeps only RuneMaterialType.Rune entries. Runes with
    /// no ref data are skipped. GetRuneChipList applies the same filter for RuneChip.
    /// </summary>
    public List<RewardStruct> GetRuneList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in runeList.Values)
        {
            if (item == null)
                continue;
            RefRune info = RefRune.GetRef(item.runeId);
            if (info == null) continue;
            if (info.RuneType != RuneMaterialType.Rune) continue;
            RewardStruct reward = new RewardStruct(PrizeType.Rune, item.runeId, item.count);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Mirror of GetRuneList for the RuneChip material type. Both results still carry
    /// PrizeType.Rune, because runes and rune chips share runeList.
    /// </summary>
    public List<RewardStruct> GetRuneChipList()
    {
        var ret = new List<RewardStruct>();
        foreach (var item in runeList.Values)
        {
            if (item == null)
                continue;
            RefRune info = RefRune.GetRef(item.runeId);
            if (info == null) continue;
            if (info.RuneType != RuneMaterialType.RuneChip) continue;
            RewardStruct reward = new RewardStruct(PrizeType.Rune, item.runeId, item.count);
            ret.Add(reward);
        }
        return ret;
    }

    /// <summary>
    /// Groups donatable pieces by EquipId and counts them. First the static GetEquipList removes
    /// pieces that match PredicateConsume. The loop then skips pieces that are worn, enhanced above
    /// 0, or washed. For example, two plain unworn pieces of EquipId 501 and one worn one yield a
    /// single reward for 501 with count 2.
    /// </summary>
    public List<RewardStruct> GetDonateEquipList()
    {
        Dictionary<int, RewardStruct> dicDonateEquips = new Dictionary<int, RewardStruct>();

        List<EquipInfo> equipList = GetEquipList(EquipInfo.PredicateConsume, null);

        foreach (EquipInfo info in equipList)
        {
            if (info.equipCardId != 0 || info.enhanceLevel > 0 || info.HasWashed())
                continue;
            RewardStruct reward = null;
            if (!dicDonateEquips.TryGetValue(info.refEquip.EquipId, out reward))
            {
                reward = new RewardStruct(PrizeType.Equip, info.refEquip.EquipId, 0);
                dicDonateEquips.Add(info.refEquip.EquipId, reward);
            }
            // The reward was created with count 0, so this increment runs once per qualifying
            // piece, including the first.
            ++reward.count;
        }
        return new List<RewardStruct>(dicDonateEquips.Values);
    }

    /// <summary>
    /// Returns 0, 1 or 2, never more. Each loop stops at its first mergeable chip, so the result
    /// shows whether card chips and equipment chips each have anything to merge, not how many.
    /// </summary>
    public int GetBagCanMerge()
    {
        int count = 0;
        List<RewardStruct> cardChipList = PluginSingleton<ItemMgr>.Instance.GetCardChipList();
        for (int i = 0; i < cardChipList.Count; i++)
        {
            RewardStruct rewardStruct = cardChipList[i];
            if (rewardStruct.IsCanMerge())
            {
                ++count;
                break;
            }
        }

        List<RewardStruct> equipChipList = PluginSingleton<ItemMgr>.Instance.GetEquipChipList();
        for (int i = 0; i < equipChipList.Count; i++)
        {
            RewardStruct rewardStruct = equipChipList[i];
            if (rewardStruct.IsCanMerge())
            {
                ++count;
                break;
            }
        }
        
        return count;
    }

    /// <summary>
    /// Fills in or replaces one item entry from full server data; the caller's list packet is the
    /// only path. SetData receives the complete record, unlike OnAddItem, which adds to the
    /// existing count.
    /// </summary>
    void RefreshItem(core.ItemInfo.data _data)
    {
        ItemInfo info = null;
        if (!itemList.TryGetValue(_data.itemId, out info))
        {
            info = new ItemInfo();
            itemList.Add(_data.itemId, info);
        }
        if (_data.itemId == 100)
        {
            // Item ID 100 also raises a GetEvolveStone message on every refresh, before the
            // entry's data is written.
            WinMsg.SendMsg(WinMsgType.GetEvolveStone, 0);
        }
        info.SetData(_data);
    }

    /// <summary>
    /// Applies one server equipment record and keeps card suit bookkeeping consistent with it. The
    /// suit comes from the new refId, and the piece's previous wearer and cell are read before
    /// SetData overwrites them. With those two snapshots the method works out whether the suit part
    /// leaves one card, joins another, or both. Pieces outside any suit stop after the UI
    /// broadcast.
    /// </summary>
    void RefreshEquip(core.EquipInfo.data _data)
    {
        EquipInfo info = null;
        RefEquipInfo refInfo = RefEquipInfo.GetRefEquip(_data.refId);
        int suitId = refInfo.SuitID;
        long oldCardSid = 0;
        long newCardSid = 0;
        int cellIndex = 0;
        int oldEquipId = 0;
        if (!equipList.TryGetValue(_data.sId, out info))
        {
            info = new EquipInfo();
            equipList.Add(_data.sId, info);
        }
        else
        {
            oldEquipId = info.refEquip.EquipId;
        }
        // These reads must stay before SetData. Afterwards info holds the new wearer and cell, and
        // the remove and add decisions below would compare the new values with themselves.
        cellIndex = info.cellIndex;
        oldCardSid = info.equipCardId;
        info.SetData(_data);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Equip);
        newCardSid = _data.equipCardId;
        // Suit ID 0 means no suit, so no card needs its suit parts or attributes recalculated.
        if (suitId == 0)
        {
            return;
        }
        CardInfo oldCard = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(oldCardSid);
        CardInfo newCard = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(newCardSid);

        //替换羽毛
        if (oldEquipId != 0 && oldEquipId != info.refEquip.EquipId && info.refEquip.Quality == CardQuality_Type.Quality_Red)
        {
            // Applies only to an existing piece whose EquipId changed and whose new quality is
            // red. The card now wearing it swaps the old suit entry for the new one instead of a
            // remove and add.
            if (newCard != null)
            {
                newCard.ReplaceCardSuitEquip(suitId, oldEquipId, info.refEquip.EquipId);
            }
        }

        bool bRemove = false;
        // For non-special slots, a suit part leaves the old card only when the wearer changed. For
        // example, moving from card 5 to card 9, or from 5 to 0, both remove. Special pieces also
        // count as removed when the cell index changes on the same card, such as moving from cell
        // 5 to cell 6.
        if (refInfo.Index != EquipType.Special)
        {
            bRemove = oldCardSid != 0 && oldCardSid != newCardSid;
        }
        else
        {
            bRemove = oldCardSid != 0 && (oldCardSid != newCardSid || cellIndex != info.cellIndex);
        }
        // Covers only a piece going from the bag onto a card. A change from one card to another is
        // handled inside the bRemove branch, which re-adds the part to the new card.
        bool bAdd = (oldCardSid == 0 && newCardSid != 0);
        if (bRemove)
        {
            if (oldCard != null)
            {
                // The part is removed using _data.refId, the new ref, so a change of ref and
                // wearer in one update removes by the new ID.
                oldCard.RemoveCardSuitEquip(suitId, _data.refId);
                oldCard.RefreshSuitAttrs();
            }
            if (newCardSid != 0 && newCard != null)
            {
                newCard.AddCardSuitEquip(suitId, _data.refId);
                newCard.RefreshSuitAttrs();
            }
        }
        if (bAdd)
        {
            if (newCard != null)
            {
                newCard.AddCardSuitEquip(suitId, _data.refId);
                newCard.RefreshSuitAttrs();
            }
        }
    }

    /// <summary>
    /// Removes only the cache entry. No card suit bookkeeping is touched here, unlike RefreshEquip
    /// and OnS0851_TakedownEquipList.
    /// </summary>
    void DeleteEquip(long _sid)
    {
        equipList.Remove(_sid);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Equip);
    }

    /// <summary>
    /// Missing item IDs yield 0 rather than an error. The rune, card-chip and equipment-chip count
    /// getters below follow the same rule for their own maps.
    /// </summary>
    public int GetItemCount(int _itemId)
    {
        ItemInfo info = null;
        if (!itemList.TryGetValue(_itemId, out info))
        {
            return 0;
        }
        return info.count;
    }

    /// <summary>
    /// Collects every cached piece with the given EquipId, worn or not. PrizeType.Equip counts in
    /// GetItemCount use the size of this list.
    /// </summary>
    public List<EquipInfo> GetEquipList(int _refId)
    {
        var ret = new List<EquipInfo>();
        foreach (var item in equipList.Values)
        {
            if (item.refEquip.EquipId == _refId)
            {
                ret.Add(item);
            }
        }
        return ret;
    }

    /// <summary>
    /// Returns pieces whose ref has the given SuitID, worn or not. Passing 0 returns every piece
    /// that belongs to no suit.
    /// </summary>
    public List<EquipInfo> GetEquipListBySuitId(int _suitId)
    {
        var ret = new List<EquipInfo>();
        foreach (var item in equipList.Values)
        {
            if (item.refEquip.SuitID == _suitId)
            {
                ret.Add(item);
            }
        }
        return ret;
    }

    public int GetRuneCount(int _runeId)
    {
        core.RuneInfo.data info = null;
        if (!runeList.TryGetValue(_runeId, out info))
        {
            return 0;
        }
        return info.count;
    }

    public int GetCardChipCount(int _id)
    {
        core.CardchipInfo.data info = null;
        if (!cardchipList.TryGetValue(_id, out info))
        {
            return 0;
        }
        return info.count;
    }

    public int GetEquipChipCount(int _id)
    {
        core.EquipchipInfo.data info = null;
        if (!equipChipList.TryGetValue(_id, out info))
        {
            return 0;
        }
        return info.count;
    }

    /// <summary>
    /// Returns null when the sid is not cached.
    /// </summary>
    public EquipInfo GetEquipInfo(long _sid)
    {
        EquipInfo info = null;
        equipList.TryGetValue(_sid, out info);
        return info;
    }

    /// <summary>
    /// Finds the piece a card wears in a given cell. The extra equipCardId != 0 check means a card
    /// sid of 0 never matches bag pieces.
    /// </summary>
    public EquipInfo GetEquipInfo(long _cardSid, int _cellIndex)
    {
        foreach (EquipInfo info in equipList.Values)
        {
            if (info.equipCardId == _cardSid && info.cellIndex == _cellIndex && info.equipCardId != 0)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches on equipCardId alone, so passing 0 returns every unworn piece.
    /// </summary>
    public List<EquipInfo> GetHeroEquip(long _cardSid)
    {
        List<EquipInfo> ret = new List<EquipInfo>();
        foreach (EquipInfo info in equipList.Values)
        {
            if (info.equipCardId == _cardSid)
            {
                ret.Add(info);
            }
        }
        return ret;
    }

    public List<EquipInfo> GetAllEquipsByType(EquipType _equipType)
    {
        List<EquipInfo> ret = new List<EquipInfo>();
        foreach (EquipInfo info in equipList.Values)
        {
            if (info.refEquip.Index == _equipType)
            {
                ret.Add(info);
            }
        }

        return ret;
    }

    /// <summary>
    /// Bag pieces of a single slot type. AutoMatchingEquip and GetAllUnEquipedCount build on it.
    /// </summary>
    public List<EquipInfo> GetUnequipedEquipsByType(EquipType _equipType)
    {
        List<EquipInfo> ret = new List<EquipInfo>();
        foreach (EquipInfo info in equipList.Values)
        {
            if (info.equipCardId == 0 && info.refEquip.Index == _equipType)
            {
                ret.Add(info);
            }
        }

        return ret;
    }

    /// <summary>
    /// Sums the unworn pieces for each value of EquipType. Since each piece has exactly one Index,
    /// the total is every unworn piece whose Index is a declared EquipType value.
    /// </summary>
    public int GetAllUnEquipedCount()
    {
        int count = 0;
        foreach (EquipType eType in Enum.GetValues(typeof(EquipType)))
        {
            List<EquipInfo> pList = GetUnequipedEquipsByType(eType);
            count += pList.Count;
        }
        return count;
    }

    /// <summary>
    /// Requests, for each of cells 1 to 6, the strongest unworn piece of that cell's type whenever
    /// it beats what the card wears there now. Only packets are sent; the cache still shows the old
    /// state until the server replies. Because of that, cell 6 reuses cell 5's candidate list and
    /// removes the piece just picked for cell 5 locally, so one special piece is not requested
    /// twice.
    /// </summary>
    public void AutoMatchingEquip(long _cardSid)
    {
        List<EquipInfo> pList = new List<EquipInfo>();

        EquipInfo weaponInfo = null;

        for (int cellIndex = 1; cellIndex <= 6; cellIndex++)
        {
            EquipType equipType = CellIndexToEquipType(cellIndex);
            if (cellIndex < 5)
            {
                pList = GetUnequipedEquipsByType(equipType);
            }
            else if (cellIndex == 5)//饰品1
            {
                // Copies the list here so that the removal done for cell 6 works on a private list
                // instead of the result of an earlier call.
                pList = new List<EquipInfo>(GetUnequipedEquipsByType(equipType));
            }
            else if (cellIndex == 6 && weaponInfo != null)//饰品2
            {
                // When cell 5 picked nothing, weaponInfo stays null and cell 6 sorts and uses cell
                // 5's full list again.
                pList.Remove(weaponInfo);
            }

            if (pList.Count == 0)
            {
                continue;
            }
            pList.Sort(ComparerEquipInfo);

            EquipInfo equipInfo = GetEquipInfo(_cardSid, cellIndex);
            // The list is sorted by ComparerEquipInfo, so index 0 has the highest power. A request
            // goes out when the cell is empty or the best candidate is strictly stronger; equal
            // power keeps the current piece.
            if (equipInfo == null || equipInfo.GetPower() < pList[0].GetPower())
            {
                if (cellIndex == 5)
                {
                    weaponInfo = pList[0];
                }
                Send_PutonEquip(pList[0].sId, _cardSid);
            }
        }
    }

    /// <summary>
    /// 羽毛洗练次数
    /// </summary>
    /// <returns></returns>
    public int GetRefineCnt()
    {
        int refineCnt = 0;
        for (int i = 0; i < PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordBattle.Count; i++)
        {
            if (PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i] != null)
            {
                List<EquipInfo> listEquip = GetHeroEquip(PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i].sId);

                for (int n = 0; n < listEquip.Count; n++)
                {
                    if (listEquip[n].GetRefineCnt())
                    {
                        refineCnt++;
                    }
                }
            }
        }
        for (int i = 0; i < PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordReserve.Count; i++)
        {
            if (PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordReserve[i] != null)
            {
                List<EquipInfo> listEquip = GetHeroEquip(PluginSingleton<CardTeamMgr>.Instance.normalTeam.recordReserve[i].sId);

                for (int n = 0; n < listEquip.Count; n++)
                {
                    if (listEquip[n].GetRefineCnt())
                    {
                        refineCnt++;
                    }
                }
            }
        }
        return refineCnt;
    }

    /// <summary>
    /// Starts from the filtered rune list, drops entries of quality 3 or higher, and sorts the rest
    /// with the melt/recycle chip ordering.
    /// </summary>
    public List<RewardStruct> GetCanMergeRuneList()
    {
        var lstRewadStruct = GetRuneList();
        lstRewadStruct.RemoveAll((item) =>
        {
            return item.quality >= 3;
        }
        );
        lstRewadStruct.Sort(RewardStruct.Sort_Recyle_Melt_Chip);
        return lstRewadStruct;
    }

    /// <summary>
    /// True when the card already wears any piece from the same non-zero suit as _eq. A worn _eq
    /// counts as matching itself.
    /// </summary>
    public static bool IsEquipedSuitPart(long _cardSid, EquipInfo _eq)
    {
        if (_eq.refEquip.SuitID == 0)
        {
            return false;
        }
        List<EquipInfo> heroEquips = PluginSingleton<ItemMgr>.Instance.GetHeroEquip(_cardSid);
        foreach (EquipInfo info in heroEquips)
        {
            if (info.refEquip.SuitID != 0 && info.refEquip.SuitID == _eq.refEquip.SuitID)
                return true;
        }
        return false;
    }

    /// <summary>
    /// One entry point for "how many does the player hold" across every prize type. Currencies are
    /// read from player info; items, chips, runes and equipment come from this cache; cards and
    /// guardian chips come from their own managers. Types without a case return 0.
    /// </summary>
    public static int GetItemCount(PrizeType _type, int _id)
    {
        switch (_type)
        {
            case PrizeType.Gold:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money;
            case PrizeType.Friendship:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.friendPoint;
            case PrizeType.Crystal:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.crystal;
            case PrizeType.Activity:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.activity;
            case PrizeType.GuildDonate:
                return PluginSingleton<GuildMgr>.Instance.memberInfo.leftDonate;
            case PrizeType.FlameGold:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.flameGold;
            case PrizeType.TeamExp:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.exp;
            case PrizeType.ExpDust:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.expDust;
            case PrizeType.Item:
                return PluginSingleton<ItemMgr>.Instance.GetItemCount(_id);
            case PrizeType.Card:
                return PluginSingleton<CardListMgr>.Instance.GetCardCount(_id);
            case PrizeType.Equip:
                // Equipment is counted by piece: holding three pieces of one EquipId returns 3.
                return PluginSingleton<ItemMgr>.Instance.GetEquipList(_id).Count;
            case PrizeType.Equipchip:
                return PluginSingleton<ItemMgr>.Instance.GetEquipChipCount(_id);
            case PrizeType.Cardchip:
                return PluginSingleton<ItemMgr>.Instance.GetCardChipCount(_id);
            case PrizeType.DreamCoin:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.dreamCoins;
            case PrizeType.SoulStone:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.soulStone;
            case PrizeType.Rune:
                return PluginSingleton<ItemMgr>.Instance.GetRuneCount(_id);
            case PrizeType.GuardianChip:
                return PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(_id).count;
            case PrizeType.GuardianMat:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.guardian;
            case PrizeType.Platinum:
                return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.platinum;
            default:
                break;
        }
        return 0;
    }

    public static int GetConsumeCount(RewardStruct item, long _selfSid = 0)
    {
        return GetConsumeCount(item.ItemType, item.ItemID, _selfSid);
    }

    /// <summary>
    /// Counts what can be spent, as opposed to what is held. For equipment and cards, the piece or
    /// card with sid _selfSid is taken out first, so an upgrade never counts its own target as
    /// material. With a _selfSid of 0, no card or piece is taken out. Other types defer to
    /// GetItemCount.
    /// </summary>
    public static int GetConsumeCount(PrizeType _type, int _id, long _selfSid = 0)
    {
        int ret = 0;
        switch (_type)
        {
            case PrizeType.Equip:
                // GetConsumeEquips has already removed pieces matching PredicateConsume. For
                // example, four pieces with two matching the predicate and one being the self
                // piece leave 1.
                List<EquipInfo> equipList = PluginSingleton<ItemMgr>.Instance.GetConsumeEquips(_id);
                int equipIndex = equipList.FindIndex((eq) => { return eq.sId == _selfSid; });
                if (equipIndex != -1)
                {
                    equipList.RemoveAt(equipIndex);
                }
                ret = equipList.Count;
                break;
            case PrizeType.Card:
                int cardId = _id;
                List<CardInfo> cardList = PluginSingleton<CardListMgr>.Instance.GetRefIDList(cardId);
                cardList.Sort(CardInfo.CompareSpendCard);
                int cardIndex = cardList.FindIndex((card) => { return card.sId == _selfSid; });
                if (cardIndex != -1)
                {
                    cardList.RemoveAt(cardIndex);
                }
                // The self card is removed before the PredicateCard filter, so it is excluded even
                // when the predicate would have kept it.
                cardList.RemoveAll(CardInfo.PredicateCard);
                ret = cardList.Count;
                break;
            default:
                ret = GetItemCount(_type, _id);
                break;
        }
        return ret;
    }

    /// <summary>
    /// Builds a list of same-ref pieces left after removing those that match PredicateConsume. Both
    /// GetConsumeCount and donation-style screens depend on this predicate.
    /// </summary>
    public List<EquipInfo> GetConsumeEquips(int _refId)
    {
        List<EquipInfo> consumeList = GetEquipList(_refId);
        consumeList.RemoveAll(EquipInfo.PredicateConsume);
        return consumeList;
    }

    public static int GetEquipWashNum()
    {
        return ItemMgr.GetItemCount(PrizeType.Item, 93);
    }

    /// <summary>
    /// Reads the count of the universal card item configured for star level 3, 4 or 5. Any other
    /// level returns 0, and a missing config key falls back to item ID 0.
    /// </summary>
    public int GetUniversalCount(int _starLevel)
    {
        int count = 0;
        if (_starLevel == 3)
        {
            count = PluginSingleton<ItemMgr>.Instance.GetItemCount(
                RefGeneral.GetIntValue("UniversalThreeStarCard", 0));
        }
        if (_starLevel == 4)
        {
            count = PluginSingleton<ItemMgr>.Instance.GetItemCount(
                RefGeneral.GetIntValue("UniversalFourStarCard", 0));
        }
        else if (_starLevel == 5)
        {
            count = PluginSingleton<ItemMgr>.Instance.GetItemCount(
                RefGeneral.GetIntValue("UniversalFiveStarCard", 0));
        }
        return count;
    }

    /// <summary>
    /// Name counterpart of GetUniversalCount, using the same config keys. Other star levels return
    /// an empty string.
    /// </summary>
    public string GetUniversalName(int _starLevel)
    {
        string name = string.Empty;
        if (_starLevel == 3)
        {
            name = RefItem.GetRefItem(RefGeneral.GetIntValue("UniversalThreeStarCard", 0)).GetName();
        }
        if (_starLevel == 4)
        {
            name = RefItem.GetRefItem(RefGeneral.GetIntValue("UniversalFourStarCard", 0)).GetName();
        }
        else if (_starLevel == 5)
        {
            name = RefItem.GetRefItem(RefGeneral.GetIntValue("UniversalFiveStarCard", 0)).GetName();
        }
        return name;
    }

    /// <summary>
    /// Currency types are checked by PlayerInforMgr, which also decides whether to show its own
    /// popup. Other types pass when held count &gt;= _count. A non-zero _starLevel adds the
    /// matching universal cards: for example, needing 10 while holding 7 plus 4 universal cards
    /// passes, because 11 &gt;= 10. A failure shows PopupItemNotEnough only when _pop is true.
    /// </summary>
    public static bool CheckItemCount(PrizeType _type, int _count, int _id, bool _pop = true, int _starLevel = 0)
    {
        //代币判断
        if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(_type))
        {
            return PluginSingleton<PlayerInforMgr>.Instance.CheckCurrency(_type, _count, _pop);
        }
        else
        {

            if (_starLevel == 0)
            {
                if (GetItemCount(_type, _id) >= _count)
                {
                    return true;
                }
            }
            else
            {
                int universalNum = PluginSingleton<ItemMgr>.Instance.GetUniversalCount(_starLevel);
                if (GetItemCount(_type, _id) + universalNum >= _count)
                {
                    return true;
                }
            }
        }
        if (_pop)
        {
            WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, _type, _id);
        }
        return false;
    }

    /// <summary>
    /// Sorts by power from highest to lowest, then by EquipId from lowest to highest to break ties,
    /// so the order is stable across refreshes.
    /// </summary>
    public static int ComparerEquipInfo(EquipInfo _eq1, EquipInfo _eq2)
    {
        int ret = _eq2.GetPower().CompareTo(_eq1.GetPower());
        if (ret == 0)
        {
            ret = _eq1.refEquip.EquipId.CompareTo(_eq2.refEquip.EquipId);
        }
        return ret;
    }

    /// <summary>
    /// Orders candidate pieces for a card's equipment screen. Pieces this card wears come first,
    /// then unworn pieces of a suit it already wears, then its fate equipment, then pieces worn by
    /// other cards, then everything else. Each group is sorted with ComparerEquipInfo before being
    /// appended. Null input returns null.
    /// </summary>
    public static List<EquipInfo> GetSortedEquipList(CardInfo _card, List<EquipInfo> _origList)
    {
        if (_card == null || _origList == null)
            return null;
        List<EquipInfo> wearList = new List<EquipInfo>();
        List<EquipInfo> fateList = new List<EquipInfo>();
        List<EquipInfo> suitList = new List<EquipInfo>();
        List<EquipInfo> otherList = new List<EquipInfo>();
        List<EquipInfo> freeList = new List<EquipInfo>();
        List<int> cardEquipIds = _card.cardData.GetCardFateEquipList();
        for (int i = 0; i < _origList.Count; i++)
        {
            EquipInfo tmpInfo = _origList[i];
            if (tmpInfo.equipCardId != 0)
            {
                if (tmpInfo.equipCardId == _card.sId)
                {
                    wearList.Add(tmpInfo);
                }
                else
                {
                    otherList.Add(tmpInfo);
                }
            }
            else
            {
                int cmpId = 0;
                // Red-quality pieces are matched against the fate list by ConnectionID, and all
                // others by EquipId.
                if (tmpInfo.refEquip.Quality == CardQuality_Type.Quality_Red)
                {
                    cmpId = tmpInfo.refEquip.ConnectionID;
                }
                else
                {
                    cmpId = tmpInfo.refEquip.EquipId;
                }
                if (cardEquipIds.Contains(cmpId))
                {
                    fateList.Add(tmpInfo);
                }
                else if (ItemMgr.IsEquipedSuitPart(_card.sId, tmpInfo))
                {
                    suitList.Add(tmpInfo);
                }
                else
                {
                    freeList.Add(tmpInfo);
                }
            }
        }

        wearList.Sort(ComparerEquipInfo);
        fateList.Sort(ComparerEquipInfo);
        suitList.Sort(ComparerEquipInfo);
        otherList.Sort(ComparerEquipInfo);
        freeList.Sort(ComparerEquipInfo);

        // wearList is reused as the result, so the group order comes from these appends and not
        // from the declaration order above.
        wearList.AddRange(suitList);
        wearList.AddRange(fateList);
        wearList.AddRange(otherList);
        wearList.AddRange(freeList);

        return wearList;
    }

    /// <summary>
    /// Slots 5 and 6 share the Special type. Any index outside 1 to 6 maps to EquipType.None.
    /// </summary>
    public static EquipType CellIndexToEquipType(int _cellIndex)
    {
        switch (_cellIndex)
        {
            case 1:
                return EquipType.Weapon;
            case 2:
                return EquipType.Armor;
            case 3:
                return EquipType.Helmet;
            case 4:
                return EquipType.Trousers;
            case 5:
            case 6:
                return EquipType.Special;
        }
        return EquipType.None;
    }

    /// <summary>
    /// Checks recursively whether needCount of the rune could be crafted. Gold is compared with
    /// CostGold times needCount. Each material must be held in CostCountList[i] times needCount,
    /// and any shortfall is itself checked as a craft. For example, needing 3 when each craft takes
    /// 2 of material A means 6 of A; holding 4 recurses to check crafting 2 of A. A rune with no
    /// cost materials counts as not craftable, which also ends the recursion.
    /// </summary>
    public bool CanMergeRuneEnough(int runeId, int needCount)
    {
        RefRune info = RefRune.GetRef(runeId);
        if (info == null) return false;
        int costCount = info.CostMaterialList.Count;
        if (costCount == 0)
        {
            return false;
        }

        // Each recursion level compares the player's money with its own cost only.
        if (PluginSingleton<PlayerInforMgr>.Instance.playerInfo.money < (info.CostGold * needCount))
        {
            return false;
        }

        for (int i = 0; i < costCount; ++i)
        {
            int stuffRuneId = info.CostMaterialList[i];
            // CostCountList is indexed in parallel with CostMaterialList, so both lists must be
            // the same length.
            int stuffCount = info.CostCountList[i] * needCount;
            int myCount = PluginSingleton<ItemMgr>.Instance.GetRuneCount(stuffRuneId);
            if (myCount < stuffCount)
            {
                bool stuffIsEnough = CanMergeRuneEnough(stuffRuneId, stuffCount - myCount);
                if (stuffIsEnough == false)
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// "New" means an entry exists under the player-id-plus-uniform-ID key in newItemList.
    /// </summary>
    public bool CheckItemIsNew(int uniformItemId)
    {
        return PluginSingleton<ItemMgr>.Instance.newItemList.ContainsKey(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId);
    }

    /// <summary>
    /// Clears the flag only in memory. The LocalSave key written by CheckIsNew stays, so the same
    /// item is never flagged as new again.
    /// </summary>
    public void SetItemCheck(int uniformItemId)
    {
        if (PluginSingleton<ItemMgr>.Instance.newItemList.ContainsKey(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId))
        {
            PluginSingleton<ItemMgr>.Instance.newItemList.Remove(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId);
        }
    }

    /// <summary>
    /// Always returns a record. Unknown runes get a fresh zero-count record that is not added to
    /// runeList, so changes made to it are not kept.
    /// </summary>
    public core.RuneInfo.data GetRuneInfo(int runeId)
    {
        core.RuneInfo.data info = null;
        if (!runeList.TryGetValue(runeId, out info))
        {
            info = new core.RuneInfo.data();
            info.runeId = runeId;
            info.count = 0;
        }
        return info;
    }

    /// <summary>
    /// True when the card has an empty rune slot it could fill now. That means the needed rune for
    /// the card's quality and slot is held or can be crafted once, and its NeedLevel does not
    /// exceed the card's level. A null card returns false.
    /// </summary>
    public bool HasRuneToHero(CardInfo cardInfo)
    {
        if (cardInfo == null)
            return false;
        int len = cardInfo.equipRuneId.Count;
        for (int i = 0; i < len; ++i)
        {
            int runeId = cardInfo.equipRuneId[i];
            if (runeId == 0)
            {
                int needRuneId = cardInfo.cardData.GetNeedRuneId(cardInfo.quality, i);
                //获取对应品质，id
                RefRune info = RefRune.GetRef(needRuneId);
                // A slot with no rune config ends the whole check with false, even if later slots
                // would qualify.
                if (info == null)
                {
                    return false;
                }
                //对应品质的符文是否有
                if (GetRuneCount(needRuneId) == 0 && !CanMergeRuneEnough(needRuneId, 1))
                {
                    continue;
                }
                if (info.NeedLevel > cardInfo.level)
                {
                    continue;
                }
                return true;
            }
        }
        return false;
    }

    //背包是否超了
    public bool CheckEquipLimit(bool _pop = true)
    {
        if (GetAllUnEquipedCount() >= limitEquipNum)
        {
            if (_pop)
                WinMsg.SendMsg(WinMsgType.PopupItemOutLimit, PrizeType.Equip, 0);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the first signet with this ref ID, or null when none is listed.
    /// </summary>
    public SignetInfo GetSignetInfo(int refId)
    {
        for (int i = 0; i < signetList.Count; ++i)
        {
            if (signetList[i].refId == refId)
            {
                return signetList[i];
            }
        }
        return null;
    }

    public GemInfo GetGemInfo(long _sId)
    {
        GemInfo ret;
        gemInfoList.TryGetValue(_sId, out ret);
        return ret;
    }

    /// <summary>
    /// Gems with equipedCardSid 0 are in storage; the gem count display and its limit check both
    /// count these.
    /// </summary>
    public List<GemInfo> GetUnEquipedGem()
    {
        List<GemInfo> gemInfo = new List<GemInfo>();
        foreach (var item in this.gemInfoList.Values)
        {
            if (item.equipedCardSid == 0)
            {
                gemInfo.Add(item);
            }
        }
        return gemInfo;
    }

    // 宝石库数量
    public string GemCountView()
    {
        int gemCount = GetUnEquipedGem().Count;
        int limitCount = limitGemNum;

        string sColor = gemCount <= limitCount ? "[00FF00]" : "[FF0000]";
        return UnityEngineExtends.FormatColorString(gemCount.ToString(), sColor) + "/" + limitCount;
    }

    // 宝石库个数是否超了
    public bool CheckLimitGem(bool _pop = true)
    {
        List<GemInfo> gemInfo = GetUnEquipedGem();
        if (gemInfo.Count > limitGemNum)
        {
            if (_pop)
                WinMsg.SendMsg(WinMsgType.PopupItemOutLimit, PrizeType.Gem, 0);
            return true;
        }
        return false;
    }
    #region host
    /// <summary>
    /// 物品
    /// </summary>
    ///
    /// 收到物品列表
    void OnGetItemList(NetworkPacket _msg)
    {
        ixvetec.S_ItemList.data data = new ixvetec.S_ItemList.data();
        data = _msg.GetPacketData<ixvetec.S_ItemList.data>();
        itemList.Clear();
        for (int i = 0; i < data.list.Count; ++i)
        {
            RefreshItem(data.list[i]);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Item);
        PluginSingleton<ActivityMgr>.Instance.RefreshRedFlag();
    }

    //收到添加物资
    void OnAddItem(NetworkPacket _msg)
    {
        ixvetec.S_AddItem.data data = new ixvetec.S_AddItem.data();
        data = _msg.GetPacketData<ixvetec.S_AddItem.data>();

        // A brand-new entry gets its refItem here, because SetData is not called on this path. The
        // count is then added to, never replaced.
        ItemInfo info = null;
        if (!itemList.TryGetValue(data.itemId, out info))
        {
            info = new ItemInfo();
            info.refItem = RefItem.GetRefItem(data.itemId);
            itemList.Add(data.itemId, info);
        }
        info.gainTime = data.gainTimeS;
        info.count += data.count;
        if (data.itemId == 100)
        {
            WinMsg.SendMsg(WinMsgType.GetEvolveStone, 0);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Item);
        CheckIsNew(PrizeType.Item, data.itemId);
        PluginSingleton<ActivityMgr>.Instance.RefreshRedFlag();
    }

    /// <summary>
    /// Flags an item as new only on first-ever acquisition for this player. The key must be absent
    /// both from memory and from LocalSave. The LocalSave write then stops the item from being
    /// flagged again on later pickups or sessions.
    /// </summary>
    void CheckIsNew(PrizeType type, int itemId)
    {
        int uniformItemId = RefUniformItem.GetUniformItemId(type, itemId);
        if (!PluginSingleton<ItemMgr>.Instance.newItemList.ContainsKey(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId) && !LocalSave.HasKey(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId))
        {
            PluginSingleton<ItemMgr>.Instance.newItemList.Add(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId, uniformItemId);
            LocalSave.SetString(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id.ToString() + uniformItemId, "1");
        }
    }

    //收到删除物资
    void OnDelItem(NetworkPacket _msg)
    {
        ixvetec.S_DelItem.data data = new ixvetec.S_DelItem.data();
        data = _msg.GetPacketData<ixvetec.S_DelItem.data>();
        ItemInfo info = null;
        if (itemList.TryGetValue(data.itemId, out info))
        {
            info.count = Mathf.Max(0, info.count - data.count);
            if (info.count == 0)
            {
                itemList.Remove(data.itemId);
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Item);
        PluginSingleton<ActivityMgr>.Instance.RefreshRedFlag();
    }

    //收到铜钱兑换
    void OnSellItem(NetworkPacket _msg)
    {
        ixvetec.S_SellItem.data data = new ixvetec.S_SellItem.data();
        data = _msg.GetPacketData<ixvetec.S_SellItem.data>();
        if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
        {
            RefUniformItem info = RefUniformItem.GetRef(data.itemId);
            if (info == null)
                return;
            RewardStruct gold = new RewardStruct(PrizeType.Gold, 0, info.Price * data.count);
            List<RewardStruct> rewards = new List<RewardStruct>();
            rewards.Add(gold);
            WinMsg.SendMsg(WinMsgType.GetReward, rewards);
        }
        else
        {
            GameMessage.ShowMessage("SellFail");
        }
    }

    /// <summary>
    /// 装备碎片
    /// </summary>
    ///
    //收到装备碎片列表
    void OnGetEquipchipList(NetworkPacket _msg)
    {
        ixvetec.S_EquipchipList.data data = new ixvetec.S_EquipchipList.data();
        data = _msg.GetPacketData<ixvetec.S_EquipchipList.data>();
        equipChipList.Clear();
        foreach (var item in data.list)
        {
            equipChipList.Add(item.chipId, item);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Equipchip);
    }

    //收到添加装备碎片
    void OnAddEquipchip(NetworkPacket _msg)
    {
        ixvetec.S_AddEquipchip.data data = new ixvetec.S_AddEquipchip.data();
        data = _msg.GetPacketData<ixvetec.S_AddEquipchip.data>();
        core.EquipchipInfo.data info = null;
        if (equipChipList.TryGetValue(data.chipId, out info))
        {
            info.count = info.count + data.count;
            if (info.count <= 0)
            {
                equipChipList.Remove(data.chipId);
            }
        }
        else
        {
            info = new core.EquipchipInfo.data();
            info.chipId = data.chipId;
            info.count = data.count;
            equipChipList.Add(info.chipId, info);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Equipchip);
        CheckIsNew(PrizeType.Equipchip, data.chipId);
    }

    //收到删除装备碎片
    void OnDelEquipchip(NetworkPacket _msg)
    {
        ixvetec.S_DelEquipchip.data data = new ixvetec.S_DelEquipchip.data();
        data = _msg.GetPacketData<ixvetec.S_DelEquipchip.data>();
        core.EquipchipInfo.data info = null;
        if (equipChipList.TryGetValue(data.chipId, out info))
        {
            info.count = info.count - data.count;
            if (info.count <= 0)
            {
                equipChipList.Remove(data.chipId);
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Equipchip);
    }

    /// <summary>
    /// 武将碎片
    /// </summary>
    ///
    //收到武将碎片列表
    void OnGetCardchipList(NetworkPacket _msg)
    {
        ixvetec.S_CardchipList.data data = new ixvetec.S_CardchipList.data();
        data = _msg.GetPacketData<ixvetec.S_CardchipList.data>();
        cardchipList.Clear();
        foreach (var item in data.list)
        {
            cardchipList.Add(item.chipId, item);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Cardchip);
    }

    //收到添加武将碎片
    void OnAddCardchip(NetworkPacket _msg)
    {
        ixvetec.S_AddCardchip.data data = new ixvetec.S_AddCardchip.data();
        data = _msg.GetPacketData<ixvetec.S_AddCardchip.data>();

        core.CardchipInfo.data info = null;
        if (!cardchipList.TryGetValue(data.chipId, out info))
        {
            info = new core.CardchipInfo.data();
            info.chipId = data.chipId;
            cardchipList.Add(data.chipId, info);
        }
        info.count += data.count;
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Cardchip);
        CheckIsNew(PrizeType.Cardchip, data.chipId);
    }

    //收到删除武将碎片
    void OnDelCardchip(NetworkPacket _msg)
    {
        ixvetec.S_DelCardchip.data data = new ixvetec.S_DelCardchip.data();
        data = _msg.GetPacketData<ixvetec.S_DelCardchip.data>();

        core.CardchipInfo.data info = null;
        if (cardchipList.TryGetValue(data.chipId, out info))
        {
            info.count = info.count - data.count;
            if (info.count <= 0)
            {
                cardchipList.Remove(data.chipId);
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Cardchip);
    }

    //收到武将碎片->武将合成
    void OnSynthesisCard(NetworkPacket _msg)
    {
        ixvetec.S_SynthesisCard.data data = new ixvetec.S_SynthesisCard.data();
        data = _msg.GetPacketData<ixvetec.S_SynthesisCard.data>();
        if (data.res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.res.ToString());
        }
    }

    /// <summary>
    /// 装备
    /// </summary>
    ///
    //收装备到列表
    void OnGetEquipList(NetworkPacket _msg)
    {
        ixvetec.S_EquipList.data data = new ixvetec.S_EquipList.data();
        data = _msg.GetPacketData<ixvetec.S_EquipList.data>();
        List<long> oldSids = new List<long>(equipList.Keys);
        for (int i = 0; i < data.lst.Count; ++i)
        {
            oldSids.Remove(data.lst[i].sId);
            RefreshEquip(data.lst[i]);
        }
        foreach (long sid in oldSids)
        {
            equipList.Remove(sid);
        }
    }

    //收装备合成
    void OnSynthesisEquip(NetworkPacket _msg)
    {
        ixvetec.S_SynthesisEquip.data data = new ixvetec.S_SynthesisEquip.data();
        data = _msg.GetPacketData<ixvetec.S_SynthesisEquip.data>();
        if (data.res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.res.ToString());
        }
    }

    //装备给卡
    void OnPutonEquip(NetworkPacket _msg)
    {
        ixvetec.S_PutonEquip.data data = new ixvetec.S_PutonEquip.data();
        data = _msg.GetPacketData<ixvetec.S_PutonEquip.data>();
        if (!data.success)
        {
            return;
        }
    }

    //卡脱装备
    void OnTakedownEquip(NetworkPacket _msg)
    {
        ixvetec.S_TakedownEquip.data data = new ixvetec.S_TakedownEquip.data();
        data = _msg.GetPacketData<ixvetec.S_TakedownEquip.data>();
        if (!data.success)
        {
            return;
        }
    }

    //装备使用经验
    void OnEnhanceEquip(NetworkPacket _msg)
    {
        ixvetec.S_EnhanceEquip.data data = new ixvetec.S_EnhanceEquip.data();
        data = _msg.GetPacketData<ixvetec.S_EnhanceEquip.data>();
    }

    //收到添加装备
    void OnAddEquip(NetworkPacket _msg)
    {
        ixvetec.S_AddEquip.data data = new ixvetec.S_AddEquip.data();
        data = _msg.GetPacketData<ixvetec.S_AddEquip.data>();
        RefreshEquip(data.newEquip);
    }

    //收到删除装备
    void OnDelEquip(NetworkPacket _msg)
    {
        ixvetec.S_DelEquip.data data = new ixvetec.S_DelEquip.data();
        data = _msg.GetPacketData<ixvetec.S_DelEquip.data>();
        DeleteEquip(data.sId);
    }

    /// <summary>
    /// Applies the server's full record for one piece; suit moves between cards are worked out
    /// inside RefreshEquip.
    /// </summary>
    void OnUpdateEquipInfo(NetworkPacket _msg)
    {
        ixvetec.S_UpdateEquipInfo.data data = new ixvetec.S_UpdateEquipInfo.data();
        data = _msg.GetPacketData<ixvetec.S_UpdateEquipInfo.data>();
        RefreshEquip(data.info);
    }

    void OnS0850_PutonEquipSpecial(NetworkPacket _msg)
    {
        ixvetec.S_PutonEquipSpecial.data data = new ixvetec.S_PutonEquipSpecial.data();
        data = _msg.GetPacketData<ixvetec.S_PutonEquipSpecial.data>();
        if (!data.success)
        {
            return;
        }
    }

    /// <summary>
    /// Unequips each listed piece locally. Its suit part is taken off the wearing card, suit
    /// attributes are recomputed, and equipCardId is set to 0. Sids not in the cache are skipped,
    /// and no UI message is sent.
    /// </summary>
    void OnS0851_TakedownEquipList(NetworkPacket _msg)
    {
        ixvetec.S_TakedownEquipList.data data = new ixvetec.S_TakedownEquipList.data();
        data = _msg.GetPacketData<ixvetec.S_TakedownEquipList.data>();

        foreach (var tempEquipSid in data.sId)
        {
            EquipInfo info = PluginSingleton<ItemMgr>.Instance.GetEquipInfo(tempEquipSid);
            if (info != null)
            {
                CardInfo card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(info.equipCardId);
                if (card != null && info.refEquip.SuitID != 0)
                {
                    card.RemoveCardSuitEquip(info.refEquip.SuitID, info.refEquip.EquipId);
                    card.RefreshSuitAttrs();
                }
                // Cleared after the suit removal, since the wearer lookup above depends on the old
                // equipCardId.
                info.equipCardId = 0;
            }
        }
    }

    /// <summary>
    /// ResourcesList
    /// </summary>
    /// <param name="_msg"></param>

    void OnRuneList(NetworkPacket _msg)
    {
        ixvetec.S_RuneList.data data = new ixvetec.S_RuneList.data();
        data = _msg.GetPacketData<ixvetec.S_RuneList.data>();
        runeList.Clear();
        foreach (var item in data.lst)
        {
            runeList.Add(item.runeId, item);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
    }


    /// <summary>
    /// On failure the server sends current material counts, and those overwrite the cached counts
    /// for runes already in runeList. Unknown IDs are skipped. Success only shows a message.
    /// </summary>
    void OnSynthesisRune(NetworkPacket _msg)
    {
        ixvetec.S_SynthesisRune.data data = new ixvetec.S_SynthesisRune.data();
        data = _msg.GetPacketData<ixvetec.S_SynthesisRune.data>();
        if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("SynthesisSuccess");   
        }
        else
        {
            GameMessage.ShowMessage(data.res.ToString());
            for (int i = 0; i < data.currMaterial.Count; ++i)
            {
                core.RuneInfo.data currRuneInfo = null;
                if (runeList.TryGetValue(data.currMaterial[i].itemID, out currRuneInfo))
                {
                    currRuneInfo.count = data.currMaterial[i].count;
                    WinMsg.SendMsg(WinMsgType.UpdateRuneCount, data.currMaterial[i].itemID);
                }
            }
            WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
        }
    }

    /// <summary>
    /// Creates a zero-count entry when needed and adds to it. It fires both the per-rune update and
    /// the general update, then runs the new-item check.
    /// </summary>
    void OnAddRune(NetworkPacket _msg)
    {
        ixvetec.S_AddRune.data data = new ixvetec.S_AddRune.data();
        data = _msg.GetPacketData<ixvetec.S_AddRune.data>();
        core.RuneInfo.data info = null;
        if (!runeList.TryGetValue(data.runeId, out info))
        {
            info = new core.RuneInfo.data();
            info.runeId = data.runeId;
            runeList.Add(data.runeId, info);
        }
        info.count += data.count;
        WinMsg.SendMsg(WinMsgType.UpdateRuneCount, data.runeId);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
        CheckIsNew(PrizeType.Rune, data.runeId);
    }

    void OnDelRune(NetworkPacket _msg)
    {
        ixvetec.S_DelRune.data data = new ixvetec.S_DelRune.data();
        data = _msg.GetPacketData<ixvetec.S_DelRune.data>();
        DelOneRune(data.runeId, data.count);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
    }

    /// <summary>
    /// runeIds and countList are read in parallel by index, so countList must be at least as long
    /// as runeIds.
    /// </summary>
    void OnDelRuneList(NetworkPacket _msg)
    {
        ixvetec.S_DelRuneList.data data = new ixvetec.S_DelRuneList.data();
        data = _msg.GetPacketData<ixvetec.S_DelRuneList.data>();

        for (int i = 0; i < data.runeIds.Count; ++i)
        {
            DelOneRune(data.runeIds[i], data.countList[i]);
        }
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
    }

    /// <summary>
    /// Subtracts and drops the entry at 0 or less. The per-rune and general UI messages are sent
    /// even when the rune was not cached.
    /// </summary>
    void DelOneRune(int runeId, int count)
    {
        core.RuneInfo.data info = null;
        if (runeList.TryGetValue(runeId, out info))
        {
            info.count = info.count - count;
            if (info.count <= 0)
            {
                runeList.Remove(runeId);
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateRuneCount, runeId);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, PrizeType.Rune);
    }
    
    /// <summary>
    /// Short-circuits on the first category with a new entry. Equipment and gems are not part of
    /// this check.
    /// </summary>
    public bool BagHasNew()
    {
        return RuneHasNew() || RuneChipHasNew() || ItemHasNew() || CardChipHasNew() || EquipchipHasNew();
    }
    /// <summary>
    /// Only runes whose ref is not a chip are checked, and runes with no ref data are skipped.
    /// RuneChipHasNew below checks the chip side.
    /// </summary>
    public bool RuneHasNew()
    {
        foreach (var runeInfo in runeList.Values)
        {
            RefRune info = RefRune.GetRef(runeInfo.runeId);
            if (info == null) continue;
            if (info.IsChip())
                continue;
            int itemId = RefUniformItem.GetUniformItemId(PrizeType.Rune, runeInfo.runeId);
            if (PluginSingleton<ItemMgr>.Instance.CheckItemIsNew(itemId))
            {
                return true;
            }
        }
        return false;
    }

    public bool RuneChipHasNew()
    {
        foreach (var runeInfo in runeList.Values)
        {
            RefRune info = RefRune.GetRef(runeInfo.runeId);
            if (info == null) continue;
            if (!info.IsChip())
                continue;
            int itemId = RefUniformItem.GetUniformItemId(PrizeType.Rune, runeInfo.runeId);
            if (PluginSingleton<ItemMgr>.Instance.CheckItemIsNew(itemId))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Each cached item's uniform ID is derived from refItem.ID, so every entry must have its ref
    /// data set.
    /// </summary>
    public bool ItemHasNew()
    {
        foreach (var item in itemList.Values)
        {
            int itemId = RefUniformItem.GetUniformItemId(PrizeType.Item, item.refItem.ID);
            if (PluginSingleton<ItemMgr>.Instance.CheckItemIsNew(itemId))
            {
                return true;
            }
        }
        return false;
    }

    public bool CardChipHasNew()
    {
        foreach (var cardchip in cardchipList.Values)
        {
            int itemId = RefUniformItem.GetUniformItemId(PrizeType.Cardchip, cardchip.chipId);
            if (PluginSingleton<ItemMgr>.Instance.CheckItemIsNew(itemId))
            {
                return true;
            }
        }
        return false;
    }

    public bool EquipchipHasNew()
    {
        foreach (var item in equipChipList.Values)
        {
            int itemId = RefUniformItem.GetUniformItemId(PrizeType.Equipchip, item.chipId);
            if (PluginSingleton<ItemMgr>.Instance.CheckItemIsNew(itemId))
            {
                return true;
            }
        }
        return false;
    }
    //同步武将神兵上镶嵌的
    void OnUpdateCardRuneList(NetworkPacket _msg)
    {
        ixvetec.S_UpdateCardRuneList.data data = new ixvetec.S_UpdateCardRuneList.data();
        data = _msg.GetPacketData<ixvetec.S_UpdateCardRuneList.data>();
        CardInfo info = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(data.sId);
        info.equipRuneId = data.runeIds;
        info.RefreshRune();
    }

    /// <summary>
    /// 宝石
    /// </summary>
    /// <param name="_msg"></param>
    void S1601_GetSignetInfo(NetworkPacket _msg)
    {
        ixvetec.S_GetSignetInfo.data data = new ixvetec.S_GetSignetInfo.data();
        data = _msg.GetPacketData<ixvetec.S_GetSignetInfo.data>();

        signetList.Clear();
        List<RefSignet> tempSignet = new List<RefSignet>(RefSignet.signets.Values);

        for (int i = 0; i < tempSignet.Count; ++i)
        {
            RefSignet refInfo = tempSignet[i];
            bool isActive = data.signetRefid.Contains(refInfo.ID);
            SignetInfo info = null;
            if (isActive)
            {
                info = new SignetInfo(refInfo, true);
                signetList.Add(info);
            }
            else
            {
                if (refInfo.IsDisplay)
                {
                    info = new SignetInfo(refInfo, false);
                    signetList.Add(info);
                }
            }
        }
    }

    /// <summary>
    /// Full gem rebuild. The indexer assignment means a repeated gemSid keeps the last record
    /// instead of throwing.
    /// </summary>
    void S1602_GetGemInfo(NetworkPacket _msg)
    {
        ixvetec.S_GetGemInfo.data data = _msg.GetPacketData<ixvetec.S_GetGemInfo.data>();

        gemInfoList.Clear();

        for (int i = 0; i < data.gems.Count; ++i)
        {
            GemInfo info = new GemInfo();
            info.SetData(data.gems[i]);
            gemInfoList[info.gemSid] = info;
        }
    }

    /// <summary>
    /// Only failures are surfaced, as a system notice; gem placement itself is not recorded here.
    /// </summary>
    void S1603_SettingGemToSignet(NetworkPacket _msg)
    {
        ixvetec.S_SettingGemToSignet.data data = _msg.GetPacketData<ixvetec.S_SettingGemToSignet.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// On success, opens UnlockTipWindow with the activated signet's ref ID. signetList is not
    /// changed by this handler.
    /// </summary>
    void S1605_ActiveSignet(NetworkPacket _msg)
    {
        ixvetec.S_ActiveSignet.data data = _msg.GetPacketData<ixvetec.S_ActiveSignet.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
        else
        {
            WinMsg.SendMsg(WinMsgType.OpenWindow, "UnlockTipWindow", data.signetRefid);
        }
    }

    /// <summary>
    /// On success, finds the upgraded gem by sid. If a card wears it, the card's info is requested
    /// again so its stats refresh. An unworn or uncached gem triggers nothing.
    /// </summary>
    void S1606_UpgradeGem(NetworkPacket _msg)
    {
        ixvetec.S_UpgradeGem.data data = _msg.GetPacketData<ixvetec.S_UpgradeGem.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
        else
        {
            foreach (var item in gemInfoList)
            {
                if (item.Key == data.goadJewelSid)
                {
                    if (item.Value.equipedCardSid > 0)
                    {
                        PluginSingleton<CardListMgr>.Instance.Send_GetCardInfo(item.Value.equipedCardSid);
                    }
                }
            }
        }
    }

    void S1607_EquipSignet(NetworkPacket _msg)
    {
        ixvetec.S_EquipSignet.data data = _msg.GetPacketData<ixvetec.S_EquipSignet.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// Adds or overwrites gems by gemSid without clearing, so existing gems are kept.
    /// </summary>
    void S1608_AddGemInfo(NetworkPacket _msg)
    {
        ixvetec.S_AddGemInfo.data data = _msg.GetPacketData<ixvetec.S_AddGemInfo.data>();

        for (int i = 0; i < data.gem.Count; ++i)
        {
            GemInfo info = new GemInfo();
            info.SetData(data.gem[i]);
            gemInfoList[info.gemSid] = info;
        }
    }

    /// <summary>
    /// Only a failed wash is reported. Changes to the piece arrive through the equipment update
    /// handlers.
    /// </summary>
    void S1110_WashEquip(NetworkPacket _msg)
    {
        ixvetec.S_WashEquip.data data = _msg.GetPacketData<ixvetec.S_WashEquip.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
    }

    /// <summary>
    /// Refine and red-equip results are handled the same way: failures show a system notice, and
    /// success does nothing here.
    /// </summary>
    void S1112_RefineEquip(NetworkPacket _msg)
    {
        ixvetec.S_RefineEquip.data data = _msg.GetPacketData<ixvetec.S_RefineEquip.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        } 
    }

    void S1113_RedEquip(NetworkPacket _msg)
    {
        ixvetec.S_RedEquip.data data = _msg.GetPacketData<ixvetec.S_RedEquip.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }
    #endregion

    #region Client
    /// <summary>
    /// 请求物品列表
    /// </summary>
    public void Send_RequireItemList()
    {
        Session.session.Send(make_C0801_ItemList.Make());
    }

    /// 铜钱兑换
    /// </summary>
    /// <param name="_itemId"></param>
    /// <param name="_count"></param>
    public void Send_SellItem(int _itemId, int _count)
    {
        Session.session.Send(make_C0804_SellItem.Make(_itemId, _count));
    }

    /// <summary>
    /// 使用体力开宝箱
    /// Item_UseItem = 0x0805,           //	C->S	使用物品
    /// </summary>
    /// <param name="_itemId"></param>
    /// <param name="_count"></param>
    public void Send_UseItem(int _itemId, int _count)
    {
        if (CheckHpMore(_itemId, _count))
        {
            return;
        }
        if (PluginSingleton<CardListMgr>.Instance.CheckLimitCard())
        {
            return;
        }
        Session.session.Send(make_C0805_UseItem.Make(_itemId, _count));
    }

    /// <summary>
    /// Applies only to item IDs 98 and 103. It takes the activity value from the item's first
    /// reward entry and blocks use when the result would pass 999. For example, 950 current plus 60
    /// × 1 = 1010, so it shows the popup and returns true.
    /// </summary>
    bool CheckHpMore(int _itemId, int count)
    {
        if (_itemId == 98 || _itemId == 103)//体力
        {
            RefItem info = RefItem.GetRefItem(_itemId);
            if (info == null)
                return false;
            int activity = RefReward.GetValue(info.RewardList[0], PrizeType.Activity);
            if (PluginSingleton<PlayerInforMgr>.Instance.playerInfo.activity + activity * count > 999)
            {
                WinMsg.SendMsg(WinMsgType.PopupItemOutLimit, PrizeType.Activity, _itemId, count);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 使用可选择的宝箱
    /// </summary>
    /// <param name="_itemId"></param>
    /// <param name="_select"></param>
    public void Send_SelectItem(int _itemId, RewardStruct _select, int selectNum)
    {
        if (_select.ItemType == PrizeType.Card && PluginSingleton<CardListMgr>.Instance.CheckLimitCard())
        {
            return;
        }
        List<int> selectList = new List<int>();
        selectList.Add(_select.UniformID);
        Session.session.Send(make_C0806_SelectItem.Make(_itemId, selectList, selectNum));
    }

    /// <summary>
    /// 装备碎片
    /// </summary>
    ///
    /// <summary>
    /// 请求装备碎片列表
    /// </summary>
    public void Send_RequireEquipchipList()
    {
        Session.session.Send(make_C0811_EquipchipList.Make());
    }

    /// <summary>
    /// 武将碎片
    /// </summary>
    ///
    /// <summary>
    /// 请求武将碎片列表
    /// </summary>
    public void Send_RequireCardchipList()
    {
        Session.session.Send(make_C0831_CardchipList.Make());
    }

    /// <summary>
    /// 合成武将
    /// </summary>
    /// <param name="_chipID"></param>
    /// <param name="_count"></param>
    public void Send_SynthesisCard(int _chipID, int _count)
    {
        if (PluginSingleton<CardListMgr>.Instance.CheckLimitCard())
        {
            return;
        }
        Session.session.Send(make_C0834_SynthesisCard.Make(_chipID, _count));
    }

    /// <summary>
    /// 装备
    /// </summary>
    ///

    //请求装备列表
    public void Send_RequireEquipList()
    {
        Session.session.Send(make_C0845_EquipList.Make());
    }

    //装备合成
    public void Send_SynthesisEquip(int _refid, int _count)
    {
        Session.session.Send(make_C0846_SynthesisEquip.Make(_refid, _count));
    }

    //给卡穿装备
    public void Send_PutonEquip(long _sid, long _cardSid)
    {
        Session.session.Send(make_C0847_PutonEquip.Make(_sid, _cardSid));
    }

    //装备脱下
    public void Send_TakedownEquip(long _sid)
    {
        Session.session.Send(make_C0848_TakedownEquip.Make(_sid));
    }

    //装备强化
    public void Send_EnhanceEquip(long _sid, int _times)
    {
        Session.session.Send(make_C0849_EnhanceEquip.Make(_sid, _times));
    }

    //穿戴专属装备
    public void Send_0850_PutonEquipSpecial(long _sid, long _cardSid, int _cellIndex)
    {
        Session.session.Send(make_C0850_PutonEquipSpecial.Make(_sid, _cardSid, _cellIndex));
    }

    //脱卸装备
    public void Send_0851_TakedownEquipList(List<long> sidList)
    {
        Session.session.Send(make_C0851_TakedownEquipList.Make(sidList));
    }
    /// <summary>
    /// 符文
    /// </summary>
    public void Send_RuneList()
    {
        Session.session.Send(make_C0861_RuneList.Make());
    }

    /// <summary>
    /// Rune requests send their arguments directly with no local check; CanMergeRuneEnough and
    /// HasRuneToHero are separate queries for callers.
    /// </summary>
    public void Send_SynthesisRune(int runeId, int count)
    {
        Session.session.Send(make_C0862_SynthesisRune.Make(runeId, count));
    }

    public void Send_PutonRune(long cardSid, int runeId, int index)
    {
        Session.session.Send(make_C0863_PutonRune.Make(cardSid, runeId, index));
    }

    public void Send_CardQualityUpWithRune(long cardSid)
    {
        Session.session.Send(make_C0864_CardQualityUpWithRune.Make(cardSid));
    }

    /// <summary>
    /// The three red-upgrade requests each send only the card sid. Their replies are not handled in
    /// this class.
    /// </summary>
    public void C2204_RedUpgrade_BeginUpGrade(long _cardSid)
    {
        Session.session.Send(make_C2204_RedUpgrade_BeginUpGrade.Make(_cardSid));
    }

    /// <summary>
    /// 请求加速解锁（时间缩短）
    /// </summary>
    public void C2201_RedUpgrade_UpGrade(long _cardSid)
    { 
        Session.session.Send(make_C2201_RedUpgrade_UpGrade.Make(_cardSid));
    }

    /// <summary>
    /// 快速解锁(跳过剧情)
    /// </summary>
    public void C2203_RedUpgrade_FastUpGrade(long _cardSid) 
    {
         Session.session.Send(make_C2203_RedUpgrade_FastUpGrade.Make(_cardSid));
    } 


    /// <summary>
    /// 武将装备洗炼
    /// </summary>
    /// <param name="_eqSid"></param>
    /// <param name="_washType"></param>
    /// <param name="_times"></param>
    public void Send_C1110_WashEquip(long _eqSid, EquipWashType _washType, int _times)
    {
        Session.session.Send(make_C1110_WashEquip.Make(_eqSid, (int)_washType,_times));
    }

    //当洗练第一次是蓝色品质时，需要发送确认是否替换
    public void Send_C1111_WashEquipAccept(long _eqSid)
    {
        Session.session.Send(make_C1111_WashEquipAccept.Make(_eqSid));
    }

    /// <summary>
    /// 宝石
    /// </summary>
    public void Send_C1601_GetSignetInfo()
    {
        Session.session.Send(make_C1601_GetSignetInfo.Make());
    }

    public void Send_C1602_GetGemInfo()
    {
        Session.session.Send(make_C1602_GetGemInfo.Make());
    }

    /// <summary>
    /// Sends the gem sids, target signet and card together; the only reply handling is S1603's
    /// failure notice.
    /// </summary>
    public void Send_C1603_SettingGemToSignet(List<long> gemSids, int signetRefid, long cardSid)
    {
        Session.session.Send(make_C1603_SettingGemToSignet.Make(gemSids, signetRefid, cardSid));
    }

    public void Send_C1605_ActiveSignet(int signetRefid)
    {
        Session.session.Send(make_C1605_ActiveSignet.Make(signetRefid));
    }
    
    /// <summary>
    /// The target gem is goadJewelSid and the sids in stuffSidList are the materials. S1606
    /// refreshes the wearing card on success.
    /// </summary>
    public void Send_C1606_UpgradeGem(List<long> stuffSidList, long goadJewelSid)
    {
        Session.session.Send(make_C1606_UpgradeGem.Make(stuffSidList, goadJewelSid));
    }

    public void Send_C1607_EquipSignet(int _refId, long _cardSid)
    {
        Session.session.Send(make_C1607_EquipSignet.Make(_refId, _cardSid));
    }
    public void Send_C1112_RefineEquip(long _eqSid)
    {
        Session.session.Send(make_C1112_RefineEquip.Make(_eqSid));
    }

    //羽毛认主C->S	
    public void Send_C1113_RedEquip(long _eqSid)
    {
        Session.session.Send(make_C1113_RedEquip.Make(_eqSid));
    }
    /// <summary>
    /// Only sends the request; this class registers no handler for its reply.
    /// </summary>
    public void Send_C11b0_PetChipList()
    {
        Session.session.Send(make_C11b0_PetChipList.Make());
    }
    #endregion
}
