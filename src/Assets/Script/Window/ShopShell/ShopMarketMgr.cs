/*
 * Client-side cache and request layer for the in-game shops. ShopMarketMgr registers network
 * handlers in Init, and removes them in Clear. Those handlers fill per-store tables of goods,
 * refresh counts, next-refresh times and red-dot flags from server packets, and the Send_ methods
 * issue the matching requests, with QueryShopMarket sending the first batch. UI code reads the
 * tables through the Get methods and refreshes a shop through ManualRefreshStore, which checks VIP
 * caps, refresh items and currency before sending. StoreGoods turns a server or table record into
 * a priced entry with a per-second countdown for limited stores, StoreNextRefreshTime converts
 * refresh timings to DateTime, and SignetInfo checks whether an activation item is held.
 */
using UnityEngine;
using System.Collections.Generic;
using ixvetec;
using core;

public class ShopMarketMgr : PluginSingleton<ShopMarketMgr>
{
    /// <summary>
    /// Goods per store type. Each list is created once, then cleared and refilled in place by
    /// OnStoreGoodsList, S0953_GetTimeLimitStore and S0955_NotifyTimeLimitGoods, so a reference to
    /// a stored list keeps seeing later updates.
    /// </summary>
    private Dictionary<StoreType, List<StoreGoods>> shopItemTable = new Dictionary<StoreType, List<StoreGoods>>();
    /// <summary>
    /// Number of refreshes already made per store. It is written only from server replies
    /// (OnQueryStoreRefreshInfo and a successful OnRefreshStoreGoods), and a missing key reads as
    /// 0.
    /// </summary>
    private Dictionary<StoreType, int> refreshTimesTable = new Dictionary<StoreType, int>();
    /// <summary>
    /// Red-dot flags per store. Keys are added only by the refresh-time packets S0951 and S0952, so
    /// SetRedTagState refuses stores not yet named in one of them, and the getters treat a missing
    /// key as false.
    /// </summary>
    private Dictionary<StoreType, bool> redTags = new Dictionary<StoreType, bool>();
    /// <summary>
    /// Latest refresh timing per store. S0951 replaces the whole table and S0952 replaces one
    /// entry.
    /// </summary>
    private Dictionary<StoreType, StoreNextRefreshTime> nextRefreshTimeTable = new Dictionary<StoreType, StoreNextRefreshTime>();
    
    /// <summary>
    /// Limited-level goods most recently announced by S0955_NotifyTimeLimitGoods; it is the same
    /// object that sits in that store's list.
    /// </summary>
    public StoreGoods viewGoods;
    /// <summary>
    /// Recomputed by HasPrivilegeGoodsCanBuy each time a VIP change packet arrives.
    /// </summary>
    public bool viewNewGift = false;

    /// <summary>
    /// Item id whose held count lets ManualRefreshStore refresh the secret store at once, with no
    /// price confirmation.
    /// </summary>
    public const int Refresh_Roll_ItemId = 96;

    public void Init()
    {
        // Each (group, id) pair below is bound to one handler. Clear unregisters the same pairs
        // with the same delegates, so a handler added here needs a matching line there.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 16, OnStoreGoodsList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 17, OnUpdateStoreGoodsInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 18, OnQueryStoreRefreshInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 19, OnRefreshStoreGoods, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 20, S0914_EnterStore, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 24, OnBuyStoreGoods, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 81, S0951_StoreRefreshTimeList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 82, S0952_UpdateStoreRefreshTime, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 83, S0953_GetTimeLimitStore, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 85, S0955_NotifyTimeLimitGoods, true);

        // 监听vip变化
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 7, OnPlayerVipChange, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 16, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 17, OnUpdateStoreGoodsInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 18, OnQueryStoreRefreshInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 19, OnRefreshStoreGoods);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 20, S0914_EnterStore);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 24, OnBuyStoreGoods);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 81, S0951_StoreRefreshTimeList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 82, S0952_UpdateStoreRefreshTime);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 83, S0953_GetTimeLimitStore);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 85, S0955_NotifyTimeLimitGoods);

        // 解锁vip变化
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 7, OnPlayerVipChange);
    }

    /// <summary>
    /// 根据唯一id获取秘商店商品数据
    /// </summary>
    public StoreGoods GetSecretStoreGoods(StoreType _storeType, int _uniqueId)
    {
        List<StoreGoods> goodsList = null;
        shopItemTable.TryGetValue(_storeType, out goodsList);

        // Returns null both when the store has no list yet and when no entry has the id. Any store
        // type can be searched, and the first match by uniqueId wins.
        if (goodsList == null)
        {
            return null;
        }

        for (int i = 0; i < goodsList.Count; i++)
        {
            if (goodsList[i].uniqueId == _uniqueId)
            {
                return goodsList[i];
            }
        }

        return null;
    }

    public List<StoreGoods> GetStoreGoodsList(StoreType _storeType)
    {
        List<StoreGoods> goodsList = null;
        shopItemTable.TryGetValue(_storeType, out goodsList);

        if (goodsList == null)
        {
            // The fresh empty list is returned but not stored, so adding to it leaves the cache
            // unchanged; callers never receive null.
            goodsList = new List<StoreGoods>();
        }
        return goodsList;
    }

    public int GetAlreadyRefreshTimes(StoreType _storeType)
    {
        int times = 0;
        // TryGetValue leaves times at 0 when no server reply for this store has arrived yet.
        refreshTimesTable.TryGetValue(_storeType, out times);
        return times;
    }

    public void ManualRefreshStore(StoreType _storeType)
    {
        int alreadyRefreshTimes = PluginSingleton<ShopMarketMgr>.Instance.GetAlreadyRefreshTimes(_storeType);
        // First stage: the secret and gold stores have a VIP-based refresh cap. With a cap of 5
        // and 5 refreshes used, 5 - 5 = 0 blocks the refresh; all other stores skip this check.
        if (_storeType == StoreType.SecretStore)
        {
            RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo();
            if (vip.DailySecretStoreMaxRefresh - alreadyRefreshTimes <= 0)
            {
                //当前商店刷新次数已遥遥领先
                if (PluginSingleton<VersionMgr>.Instance.openVipView == true)
                {
                    // When the VIP view is on and a higher level exists, CheckConsumeVipLimit is
                    // called for the next level with true. At max level, or with the view off,
                    // only the limit message is shown. In every branch the method returns without
                    // sending.
                    if (!vip.IsMaxLv)
                    {
                        PluginSingleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(vip.VIPLevel + 1, true);
                    }
                    else
                    {
                        GameMessage.ShowMessage("ShopRefreshReachMax1");
                    }
                }
                else
                {
                    GameMessage.ShowMessage("ShopRefreshReachMax1");
                }
                return;
            }
        }
        else if (_storeType == StoreType.GoldStore)
        {
            RefVIP vip = PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo();
            if (vip.DailyGoldStoreMaxRefresh - alreadyRefreshTimes <= 0)
            {
                //当前商店刷新次数已遥遥领先
                if (PluginSingleton<VersionMgr>.Instance.openVipView == true)
                {
                    if (!vip.IsMaxLv)
                    {
                        PluginSingleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(vip.VIPLevel + 1, true);
                    }
                    else
                    {
                        GameMessage.ShowMessage("ShopRefreshReachMax1");
                    }
                }
                else
                {
                    GameMessage.ShowMessage("ShopRefreshReachMax1");
                }
                return;
            }
        }

        // Second stage: a secret-store refresh goes straight to the server when at least one
        // refresh item is held, skipping the cost prompt.
        if (_storeType == StoreType.SecretStore)
        {
            int rollItemCount = PluginSingleton<ItemMgr>.Instance.GetItemCount(Refresh_Roll_ItemId);
            if (rollItemCount > 0)
            {
                PluginSingleton<ShopMarketMgr>.Instance.Send_RefreshStoreGoods(_storeType);
                return;
            }
        }

        // Third stage: the price row is picked by the number of refreshes already made. Cost type
        // defaults to crystals, and a store type not listed in the switch keeps a cost of 0.
        RefCrystalPrice crystalPrice = RefCrystalPrice.GetRefCrystalPrice(alreadyRefreshTimes);
        int refreshCost = 0;
        PrizeType costType = PrizeType.Crystal;

        switch (_storeType)
        {
            case StoreType.SecretStore:
                refreshCost = crystalPrice.RefreshSecretStore;
                break;
            case StoreType.MagicBox:
                refreshCost = crystalPrice.RefreshMagicBoxStorePrice;
                break;
            case StoreType.ArenaStore:
                refreshCost = crystalPrice.RefreshArenaStorePrice;
                costType = PrizeType.Fame;
                break;
            case StoreType.ChallengeStore:
                refreshCost = crystalPrice.RefreshShopCrystalCost;
                costType = PrizeType.DreamCoin;
                break;
            case StoreType.GoldStore:
                refreshCost = crystalPrice.RefreshGoldStorePrice;
                break;
            case StoreType.GuildStore:
                refreshCost = crystalPrice.RefreshGuildStorePrice;
                costType = PrizeType.GuildDonate;
                break;
            case StoreType.WorldStore:
                refreshCost = crystalPrice.RefreshWorldStorePrice;
                costType = PrizeType.EvolveStone;
                break;
            case StoreType.PetStore:
                refreshCost = crystalPrice.RefreshPetStorePrice;
                costType = PrizeType.PetSoul;
                break;
            case StoreType.BalanceStore:
                refreshCost = crystalPrice.RefreshBalanceStorePrice;
                costType = PrizeType.Platinum;
                break;
        }

        // The currency name key is built from the enum name, so PrizeType.Fame gives
        // "MoneyName_Fame". The prompt text then receives the cost as format argument 0 and that
        // name as argument 1.
        string moneyName = GameMessage.GetLang("MoneyName_" + costType.ToString());
        string msg = string.Format(GameMessage.GetLang("IsCostMoneyReflashGoods"), refreshCost, moneyName);
        // The confirm callback captures this call's costType and refreshCost; the cancel callback
        // does nothing.
        Session.ShowTooltip1(msg,
            new EventDelegate.Callback(() =>
            {
                // Currency is checked only after the player confirms, and the request is sent only
                // if CheckItemCount passes. The stored refresh count changes later, when
                // OnRefreshStoreGoods reports success.
                if (ItemMgr.CheckItemCount(costType, refreshCost, 0, true))
                {
                    PluginSingleton<ShopMarketMgr>.Instance.Send_RefreshStoreGoods(_storeType);
                }
            }), new EventDelegate.Callback(UnityEngineExtends.DoNothing), false);
    }

    public StoreNextRefreshTime GetStoreNextRefreshTime(StoreType _type)
    {
        // Stays null until a refresh-time packet has covered this store.
        StoreNextRefreshTime refreshTime = null;
        nextRefreshTimeTable.TryGetValue(_type, out refreshTime);
        return refreshTime;
    }

    public List<StoreGoods> GetAllLimitGoods()
    {
        // Copies the limited-level list first, then the limited store list, into a new list, so
        // editing the result does not touch the cache.
        List<StoreGoods> goodRet = new List<StoreGoods>();
        goodRet.AddRange(GetStoreGoodsList(StoreType.LimitedLevelStore));
        goodRet.AddRange(GetStoreGoodsList(StoreType.LimitedStore));

        return goodRet;
    }
        
    public StoreGoods GetLimitGoods(int _uniqueId)
    {
        // Both limited stores are searched in that order, so if a uniqueId appeared in both, the
        // limited-level entry is returned.
        List<StoreGoods> allLimitGoods = GetAllLimitGoods();
        for (int i = 0; i < allLimitGoods.Count; i++)
        {
            if (allLimitGoods[i].uniqueId == _uniqueId)
            {
                return allLimitGoods[i];
            }
        }

        return null;
    }

    public bool GetRedTagState(StoreType _storeType)
    {
        if (!redTags.ContainsKey(_storeType))
        {
            return false;
        }

        return redTags[_storeType];
    }

    public bool GetRedTagState(MarketTab _tab)
    {
        // Only these four tabs map to stores, and the Limited tab reads the limited-level store's
        // flag. Any other tab reports false.
        switch (_tab)
        {
            case MarketTab.Limited:
                return GetRedTagState(StoreType.LimitedLevelStore);
            case MarketTab.Gold:
                return GetRedTagState(StoreType.GoldStore);
            case MarketTab.MagicBox:
                return GetRedTagState(StoreType.MagicBox);
            case MarketTab.Secret:
                return GetRedTagState(StoreType.SecretStore);
        }

        return false;
    }

    public void SetRedTagState(StoreType _storeType, bool _state)
    {
        // A missing key means no refresh-time packet has covered this store. The call is logged
        // and ignored, and no key is created.
        if (!redTags.ContainsKey(_storeType))
        {
            Debug.LogError("商店小红点数据未存在key:  " + _storeType);
            return;
        }

        // 状态有变化, 才进来
        bool currentState = redTags[_storeType];
        // Only a real change has any effect. Turning the dot off also sends an enter-store request
        // for that store; turning it on sends nothing, and repeated false calls send only once.
        if (currentState != _state)
        {
            redTags[_storeType] = _state;

            if (_state == false)
            {
                // 刷新服务器数据
                Send_C0914_EnterStore(_storeType);
            }
        }
    }

    public void SetRedTagState(MarketTab _tab, bool _state)
    {
        // Tabs other than these four are ignored.
        switch (_tab)
        {
            case MarketTab.Limited:
                SetRedTagState(StoreType.LimitedLevelStore, _state);
                break;
            case MarketTab.Gold:
                SetRedTagState(StoreType.GoldStore, _state);
                break;
            case MarketTab.MagicBox:
                SetRedTagState(StoreType.MagicBox, _state);
                break;
            case MarketTab.Secret:
                SetRedTagState(StoreType.SecretStore, _state);
                break;
        }
    }

    /// <summary>
    /// Sends goods-list requests for four stores plus the time-limited store, then refresh-count
    /// queries for the same four. Each reply fills its own table through the handlers registered in
    /// Init, so no order among the replies is relied on.
    /// </summary>
    public void QueryShopMarket()
    {
        // 需要向服务器询问的商店商品数据
        Send_RequireStoreGoodsList(StoreType.SecretStore);
        Send_RequireStoreGoodsList(StoreType.MagicBox);
        Send_RequireStoreGoodsList(StoreType.GoldStore);
        Send_RequireStoreGoodsList(StoreType.LimitedLevelStore);
        Send_C0953_GetTimeLimitStore();

        // 需要向服务器询问的商店刷新时间
        Send_QueryStoreRefreshInfo(StoreType.SecretStore);
        Send_QueryStoreRefreshInfo(StoreType.MagicBox);
        Send_QueryStoreRefreshInfo(StoreType.GoldStore);
        Send_QueryStoreRefreshInfo(StoreType.LimitedLevelStore);
    }

    public int GetRedTagCount()
    {
        int count = 0;

        // Counts stores whose dot is lit and whose feature is unlocked. Only the gold, magic box,
        // secret and limited-level stores can count, because any other key keeps isOpen false. For
        // example, gold lit and unlocked plus secret lit but locked gives 1.
        foreach (var storeTypeKey in redTags.Keys)
        {
            bool isOpen = false;
            bool stateValue = false;

            switch (storeTypeKey)
            {
                case StoreType.GoldStore:
                    isOpen = PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.GoldShop);
                    stateValue = redTags[storeTypeKey];
                    break;
                case StoreType.MagicBox:
                    isOpen = PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.MagicBoxShop);
                    stateValue = redTags[storeTypeKey];
                    break;
                case StoreType.SecretStore:
                    isOpen = PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.SecretShop);
                    stateValue = redTags[storeTypeKey];
                    break;
                case StoreType.LimitedLevelStore:
                    isOpen = PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.LimitedShop);
                    stateValue = redTags[storeTypeKey];
                    break;
            }

            if (isOpen && stateValue)
            {
                ++count;
            }
        }

        return count;
    }

    public bool HasPrivilegeGoodsCanBuy()
    {
        // Becomes true at the first magic-box entry that maps to a VIP privilege gift whose level
        // passes CheckConsumeVipLimit with false. Entries with no matching VIP row are skipped.
        bool stateVal = false;
        // search in magic box store
        List<StoreGoods> magicGoods = GetStoreGoodsList(StoreType.MagicBox);
        for (int i = 0; i < magicGoods.Count; i++)
        {
            StoreGoods item = magicGoods[i];
            if (item.storeType != StoreType.MagicBox)
            {
                continue;
            }

            RefVIP vipInfo = RefVIP.GetRefFromPrivilegeGiftGood(item.gId);
            if (vipInfo == null)
            {
                continue;
            }

            if (PluginSingleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(vipInfo.VIPLevel, false))
            {
                stateVal = true;
                break;
            }
        }

        return stateVal;
    }

    void OnStoreGoodsList(CrystalNetClient.NetworkPacket _msg)
    {
        // Rebuilds one store's list from the packet, and each entry's goodsIdx records its
        // position in the server list.
        var data = _msg.GetPacketData<ixvetec.S_StoreGoodsList.data>();
        StoreType type = (StoreType)data.storeType;

        List<StoreGoods> goodsList = null;
        shopItemTable.TryGetValue(type, out goodsList);

        if (goodsList == null)
        {
            goodsList = new List<StoreGoods>();
            shopItemTable.Add(type, goodsList);
        }

        // Clearing in place keeps the dictionary's list instance, so earlier references to the
        // stored list for this store see the new goods.
        goodsList.Clear();
        for (int i = 0; i < data.list.Count; i++)
        {
            StoreGoods item = new StoreGoods();
            item.SetData(type, data.list[i], i);
            goodsList.Add(item);
        }
    }

    void OnUpdateStoreGoodsInfo(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_UpdateStoreGoodsInfo.data>();
        StoreType type = (StoreType)data.storeType;

        // find
        StoreGoods found = GetSecretStoreGoods(type, data.uniqueId);
        // An update for goods that are not cached is dropped. Only the count changes; price and
        // the other fields stay as they were.
        if (found == null)
        {
            return;
        }
        // update
        found.item.count = data.info.count;
    }

    void OnQueryStoreRefreshInfo(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_QueryStoreRefreshInfo.data>();
        StoreType type = (StoreType)data.storeType;

        // Overwrites the stored count, creating the key on the first reply.
        refreshTimesTable[type] = data.currentRefreshTimes;
    }

    void OnRefreshStoreGoods(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_RefreshStoreGoods.data>();
        // A failed refresh leaves the stored count unchanged.
        if (!data.success) // 刷新失败
        {
            return;
        }

        StoreType type = (StoreType)data.storeType;
        refreshTimesTable[type] = data.currentRefreshTimes;
    }

    void S0914_EnterStore(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_EnterStore.data>();
        // Success needs no client action. Any other result is shown as a message keyed by the
        // result enum's name.
        switch (data.res)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                {

                }
                break;
            default:
                {
                    GameMessage.ShowMessage("" + data.res);
                }
                break;
        }
    }

    void OnBuyStoreGoods(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_BuyStoreGoods.data>();
        switch (data.res)
        {
            case core.ProtoEnum.StoreBuyResult.SSB_SUCCESS:
                {
                    // 更新商品数量
                    StoreType type = (StoreType)data.storeType;
                    // On success the cached count becomes the server's goodsCount. If the goods
                    // are not cached, the reward notice is skipped as well.
                    StoreGoods buyGoods = GetSecretStoreGoods(type, data.uniqueId);
                    if (buyGoods == null)
                    {
                        return;
                    }

                    buyGoods.item.count = data.goodsCount;

                    // 获得物品
                    if (buyGoods.item.ItemType == PrizeType.ConfReward)
                    {
                        // Configured reward bundles announce their sub items; any other prize
                        // announces the item itself.
                        WinMsg.SendMsg(WinMsgType.GetReward, buyGoods.item.subItemList);
                    }
                    else
                    {
                        WinMsg.SendMsg(WinMsgType.GetReward, buyGoods.item);
                    }
                }
                break;
            default:
                {
                    GameMessage.ShowMessage(""+data.res);
                }
                break;
        }
    }

    void S0951_StoreRefreshTimeList(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_StoreRefreshTimeList.data>();

        // 需要刷新时, 小红点会点亮, 所以这里要刷新小红点状态
        nextRefreshTimeTable.Clear();
        // The time table is cleared first but the red dots are not, so a store missing from this
        // list keeps its old dot state. A flushIcon of 1 or more lights the dot.
        foreach (var refreshTime in data.list)
        {
            StoreNextRefreshTime storeNextRefreshTime = new StoreNextRefreshTime(refreshTime);
            nextRefreshTimeTable[storeNextRefreshTime.storeType] = storeNextRefreshTime;

            // red tag
            redTags[storeNextRefreshTime.storeType] = refreshTime.flushIcon >= 1;
        }
    }

    void S0952_UpdateStoreRefreshTime(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_UpdateStoreRefreshTime.data>();
        StoreNextRefreshTime storeNextRefreshTime = new StoreNextRefreshTime(data.refreshTime);
        // Updates a single store; unlike S0951, it also broadcasts ShopMarketUpdate.
        nextRefreshTimeTable[storeNextRefreshTime.storeType] = storeNextRefreshTime;

        // red tag
        redTags[storeNextRefreshTime.storeType] = data.refreshTime.flushIcon >= 1;

        WinMsg.SendMsg(WinMsgType.ShopMarketUpdate);
    }

    // 限时商店， 遍历，设置商品
    void S0953_GetTimeLimitStore(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<ixvetec.S_GetTimeLimitStore.data>();
        // Creates the limited store list on first use, then refills it in place from the server
        // goods.
        if (!shopItemTable.ContainsKey(StoreType.LimitedStore))
        {
            shopItemTable[StoreType.LimitedStore] = new List<StoreGoods>();
        }

        shopItemTable[StoreType.LimitedStore].Clear();
        for(int i = 0; i< data.goodsList.Count; i++)
        {
            StoreGoods temp = new StoreGoods();
            temp.SetData(data.goodsList[i]);
            shopItemTable[StoreType.LimitedStore].Add(temp);
        }
    }

    // 单购提示
    void S0955_NotifyTimeLimitGoods(CrystalNetClient.NetworkPacket _msg) 
    {
        var data = _msg.GetPacketData<ixvetec.S_NotifyTimeLimitGoods.data>();
        List<StoreGoods> goodsList = null;
        shopItemTable.TryGetValue(StoreType.LimitedLevelStore, out goodsList);

        // Adds or updates one limited-level entry. A matching uniqueId is updated in place,
        // otherwise a new entry is appended, and in both cases viewGoods ends up pointing at that
        // entry.
        if (goodsList == null)
        {
            goodsList = new List<StoreGoods>();
            shopItemTable[StoreType.LimitedLevelStore] = goodsList;
        }

        bool isExist = false;
        for (int i = 0; i < goodsList.Count; i++)
        {
            if (goodsList[i].uniqueId == data.uniqueId)
            {
                isExist = true;
                viewGoods = goodsList[i];
                viewGoods.SetData(data.uniqueId, data.goodsId, data.goodsCount, data.timeLeft);
                break;
            }
        }

        if (isExist == false)
        {
            viewGoods = new StoreGoods();
            viewGoods.SetData(data.uniqueId, data.goodsId, data.goodsCount, data.timeLeft);
            goodsList.Add(viewGoods);
        }
    }

    void OnPlayerVipChange(CrystalNetClient.NetworkPacket _msg)
    {
        // Any VIP change recomputes whether a privilege gift can now be bought, then broadcasts
        // ShopMarketUpdate.
        viewNewGift = HasPrivilegeGoodsCanBuy();
        WinMsg.SendMsg(WinMsgType.ShopMarketUpdate);
    }

    public void Send_RequireStoreGoodsList(StoreType _storeType)
    {
        // Each Send_ method wraps one request builder and sends the store type as its integer
        // value. Replies come back only through the handlers registered in Init.
        Session.session.Send(make_C0910_StoreGoodsList.Make((int)_storeType));
    }

    public void Send_BuySecretStoreGoods(StoreType _storeType, int _goodsIdx, int _buyCount, int _uniqueId)
    {
        Session.session.Send(make_C0918_BuyStoreGoods.Make((int)_storeType, _goodsIdx, _buyCount, _uniqueId));
    }

    public void Send_QueryStoreRefreshInfo(StoreType _storeType)
    {
        Session.session.Send(make_C0912_QueryStoreRefreshInfo.Make((int)_storeType));
    }

    public void Send_RefreshStoreGoods(StoreType _storeType)
    {
        Session.session.Send(make_C0913_RefreshStoreGoods.Make((int)_storeType));
    }

    public void Send_C0914_EnterStore(StoreType _storeType)
    {
        Session.session.Send(make_C0914_EnterStore.Make((int)_storeType));
    }

    public void Send_C0953_GetTimeLimitStore()
    {
        Session.session.Send(make_C0953_GetTimeLimitStore.Make());
    }
}

/// <summary>
/// Wraps one server refresh-time record. leftTime is VersionMgr's current time plus remainsec, so
/// 3600 gives one hour later; refreshTime multiplies the seconds timestamp by 1000 before TimeUtil
/// converts it.
/// </summary>
public class StoreNextRefreshTime
{
    public StoreType storeType;
    public System.DateTime leftTime;
    public System.DateTime refreshTime;   // 刷新时间

    public core.StoreRefreshTime.data dataFromServer;

    public StoreNextRefreshTime(core.StoreRefreshTime.data _timeData)
    {
        dataFromServer = _timeData;
        storeType = (StoreType)_timeData.type;
        leftTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_timeData.remainsec);
        refreshTime = TimeUtil.FromUTCByTimeZone(_timeData.timestamp * (long)1000);
    }
}

/// <summary>
/// One shop entry. Each of its three SetData overloads fills it from a different source, and the
/// price properties derive the shown price from origPrice, cfg_DiscountPrice and any active rebate.
/// </summary>
public class StoreGoods
{
    public bool isDailyRefresh = true;  // 是否是每日刷新

    public int uniqueId;    // 客户端查找
    public int goodsIdx;    // 服务器使用的
    public StoreType storeType;

    public int gId;
    public int origPrice;   // 原始价格
    /// <summary>
    /// A discounted price, not a rate; it equals origPrice when nothing is discounted.
    /// </summary>
    private int cfg_DiscountPrice;  // 折扣
    public PrizeType moneyType;
    public RewardStruct item;
    public DiscountType discountType;
    /// <summary>
    /// Seconds left, counted down locally each second, but only for the limited stores.
    /// </summary>
    private int remain; // 倒计时
    private List<RewardStruct> groupBuyRewardItemList;
    private string groupBuyRewardPackageName;
    private int groupBuyRewardPrice;
    private int groupBuyRewardMax;
    private string groupBuyIcon;
    private int groupBuySoldCount;

    // 折扣
    public float Discount
    {
        get
        {
            // An active rebate overrides the configured price, so a rebate discount of 75 gives
            // 0.75. Otherwise the ratio is configured price over original price, for example 80 /
            // 100 = 0.8.
            if (CheckHasTimeLimitDiscount())
            {
                return PluginSingleton<ActivityMgr>.Instance.rebateStoreInfo.discount / 100f;
            }
            return cfg_DiscountPrice / (float)origPrice;
        }
    }

    // 当前价格
    public int CurrentPrice
    {
        get
        {
            if (CheckHasTimeLimitDiscount())
            {
                // Rounds half up: an original price of 99 with 0.75 gives floor(74.25 + 0.5) = 74.
                return Mathf.FloorToInt(origPrice * Discount + 0.5f);
            }
            return cfg_DiscountPrice;
        }
    }

    // 是否打折
    public bool HasDiscount
    {
        get
        {
            // Compares the final price, so an active rebate can mark goods as discounted even when
            // the configured price equals the original.
            return CurrentPrice < origPrice;
        }
    }

    // 折扣率数值显示
    public string DiscountShowStr
    {
        get
        {
            float discountVal = Discount;

            // Shows one decimal only when the value has a fractional part: 0.8 gives "0.8" and 1.0
            // gives "1".
            int valueInt = (int)discountVal;
            if (discountVal - valueInt > 0)
            {
                return discountVal.ToString("0.0");
            }
            else
            {
                return valueInt.ToString();
            }
        }
    }

    public void SetData(StoreType _storeType, core.StoreGoodsInfo.data _data, int _idx)
    {
        uniqueId = _data.uniqueId;
        // The goods come from the goods table by the server's id, while the count comes from the
        // server.
        RefGoodsInfo refGoods = RefGoodsInfo.GetRefGoodsInfo(_data.id);
        item = new RewardStruct(refGoods.GoodsType, (long)refGoods.GoodsID, _data.count);
        gId = refGoods.ID;
        goodsIdx = _idx;
        storeType = _storeType;
        remain = _data.timeLeft;
        isDailyRefresh = _data.isDailyRefresh;
        // Both prices start at the table price; the discounted price is then recalculated below.
        origPrice = cfg_DiscountPrice = refGoods.Price;

        if (_storeType == StoreType.LimitedLevelStore)
        {
            isDailyRefresh = false; //限时商店里没有每日刷新
            // 2016-08-09 修正打折受数量影响策划配置
            RefRandomCount randomData = RefRandomCount.GetRef((int)item.ItemType);
            // In the limited-level store, the discount depends on the item type and count, and
            // GetDiscount's value is divided by 10. A value of 8 on a price of 150 gives floor(120
            // + 0.5) = 120, and with no matching row the table price stands.
            if (randomData != null)
            {
                float discount = randomData.GetDiscount(item.count) / 10f;
                cfg_DiscountPrice = Mathf.FloorToInt(refGoods.Price * discount + 0.5f);
            }
        }
        else
        {
            // Other stores use the table's discounted price, where 0 means no discount.
            cfg_DiscountPrice = refGoods.Discount != 0 ? refGoods.Discount : refGoods.Price;
        }
        discountType = refGoods.DiscountType;
        moneyType = refGoods.MoneyType;

        // Subscribes the countdown; UpdateInSecond changes remain only for the limited stores.
        Session.TimerInSecond += this.UpdateInSecond;
    }

    // 来自服务器限时商店
    public void SetData(core.TimeLimitGoods.data _data)
    {
        uniqueId = _data.uniqueId;
        storeType = StoreType.LimitedStore;
        isDailyRefresh = false; //限时商店没有每日刷新
        discountType = (DiscountType)_data.discountType;
        moneyType = (PrizeType)_data.moneyType;
        origPrice = _data.price;
        // A server discount of 0 likewise means the full price is charged.
        cfg_DiscountPrice = _data.discount != 0 ? _data.discount : _data.price;
        remain = _data.timeLeft;

        // Goods that resolve as a uniform item become a plain reward; otherwise the goods id is
        // looked up as a configured package in ActivityMgr.
        RefUniformItem uniformItemRef = RefUniformItem.GetRef((PrizeType)_data.goodsType, _data.goodsID);
        if (uniformItemRef != null)
        {
            item = new RewardStruct(uniformItemRef, _data.count);
        }
        else // 礼包
        {
            ConfRewardInfo packageInfo = PluginSingleton<ActivityMgr>.Instance.GetConfRewardInfo(_data.goodsID);
            // An unknown package is logged, and the method returns before the timer subscription,
            // leaving item as it was.
            if (packageInfo == null)
            {
                Debug.LogError("server 下发数据出错,找不到后台配置的礼包, id: " + _data.goodsID);
                return;
            }
            item = new RewardStruct(packageInfo, _data.count);
        }

        Session.TimerInSecond += this.UpdateInSecond;
    }
    
    // 来自服务器单品限时商店
    public void SetData(int _uniqueId, int _refId, int _count, int _timeLeft)
    {
        uniqueId = _uniqueId;
        RefGoodsInfo refGoods = RefGoodsInfo.GetRefGoodsInfo(_refId);
        moneyType = refGoods.MoneyType;
        item = new RewardStruct(refGoods.GoodsType, refGoods.GoodsID, _count);
        storeType = StoreType.LimitedLevelStore;
        remain = _timeLeft;
        isDailyRefresh = false; //限时商店没有每日刷新
        discountType = DiscountType.None;
        origPrice = cfg_DiscountPrice = refGoods.Price;

        // Applies the same count-based discount as the limited-level branch of the first overload.
        RefRandomCount randomData = RefRandomCount.GetRef((int)item.ItemType);
        if (randomData != null)
        {
            float discount = randomData.GetDiscount(item.count) / 10f;
            cfg_DiscountPrice = Mathf.FloorToInt(origPrice * discount + 0.5f);
        }

        // Unsubscribing first stops a repeated call on the same object, as S0955 makes, from
        // adding a second subscription.
        Session.TimerInSecond -= this.UpdateInSecond;
        Session.TimerInSecond += this.UpdateInSecond;
    }

    void UpdateInSecond()
    {
        // Counts remain down to 0 and stops there; entries from other stores ignore the tick.
        if (CheckIsLimitStore())
        {
            // 倒计时, 服务器数据不刷新
            // 客户端这里需要倒, 不需要和服务器交互
            if (remain > 0)
            {
                --remain;
            }
        }
    }

    public string GetDesc()
    {
        return RefUniformItem.GetItemDescribe(item.ItemType, item.ItemID);
    }

    public string GetIconID()
    {
        return RefUniformItem.GetItemIconID(item.ItemType, item.ItemID);
    }

    /// <summary>
    /// 是否有活动折扣, 是否在活动时间
    /// 满足两者才是true
    /// </summary>
    /// <returns></returns>
    public bool CheckHasTimeLimitDiscount()
    {
        // All three conditions must hold: the rebate's store type equals this entry's, its goods
        // types include this discount type, and the rebate is within its discount time.
        RebateStoreInfo info = PluginSingleton<ActivityMgr>.Instance.rebateStoreInfo;
        bool containsDiscountType = info.goodTypes.Contains((int)(discountType));

        return (info.storeType == storeType) && (containsDiscountType == true) && info.IsDiscountTime;
    }

    public bool CheckIsLimitStore()
    {
        return (storeType == StoreType.LimitedLevelStore || storeType == StoreType.LimitedStore);
    }

    public int GetRemainTime()
    {
        // Entries outside the limited stores always report 0 seconds.
        if (CheckIsLimitStore())
        {
            return remain;
        }
        return 0;
    }

    public void SetGroupBuyInfoData(List<RewardStruct> _groupBuyRewardItemList, string _groupBuyRewardPackageName, int _groupBuyRewardPrice, int _groupBuyRewardMax, int _gid, PrizeType _prizeType, string _icon, int _soldcount)
    {
        // Also overwrites gId and moneyType, so calling it after SetData replaces those values.
        groupBuyRewardItemList = _groupBuyRewardItemList;
        groupBuyRewardPackageName = _groupBuyRewardPackageName;
        groupBuyRewardPrice = _groupBuyRewardPrice;
        groupBuyRewardMax = _groupBuyRewardMax;
        gId = _gid;
        moneyType = _prizeType;
        groupBuyIcon = _icon;
        groupBuySoldCount = _soldcount;
    }

    public List<RewardStruct> GetGroupBuyRewardItemList()
    {
        return groupBuyRewardItemList;
    }

    public string GetGroupBuyRewardIconID()
    {
        return groupBuyIcon;
    }

    public string GetGroupBuyRewardPackageName()
    {
        return groupBuyRewardPackageName;
    }

    public int GetGroupBuyRewardPrice()
    {
        return groupBuyRewardPrice;
    }

    public int GetGroupBuyRewardMax()
    {
        return groupBuyRewardMax;
    }

    public int GetGroupBuySoldCount()
    {
        return groupBuySoldCount;
    }
}


/// <summary>
/// Pairs a signet table row with its unlocked flag; refId copies the row's ID.
/// </summary>
public class SignetInfo
{
    public int refId;
    public RefSignet refData;
    public bool isUnlock;

    public SignetInfo(RefSignet _refData, bool _isUnlock)
    {
        refId = _refData.ID;
        refData = _refData;
        isUnlock = _isUnlock;
    }

    public bool IsCanUnlock()
    {
        bool value = false;
        // Returns true only if the row's activation item resolves and the player holds at least
        // one of it as an item; an unresolved item gives false.
        RefUniformItem itemRef = RefUniformItem.GetRef(refData.ActivationUniItem);
        if (itemRef == null)
        {
            return value;
        }

        value = ItemMgr.GetItemCount(PrizeType.Item, itemRef.ItemID) > 0;
        return value;
    }
}
