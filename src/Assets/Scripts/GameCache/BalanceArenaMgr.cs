/*
 * Keeps the client-side state for the MSGID_Balance protocol group and turns server replies into
 * lists the UI can read. Init registers one response handler per reply sub-id and Clear removes
 * the same set; requests leave through the OnC methods, and each reply lands in a matching S
 * handler that rebuilds or patches the public fields. The card views depend on earlier replies:
 * ViewShowList combines allCardList from the opponent reply, the week and unlock lists from the
 * hero reply, and statue from the function-status reply. The record and revenge handlers compare
 * server timestamps with values kept in LocalSave under player-id keys, and raise notice flags
 * when something newer arrives.
 */
using System.Collections.Generic;
using CrystalNetClient;
using System;
using UnityEngine;
using ixvetec;
using core;
using core.Balance;
using core.ProtoEnum;

public class BalanceArenaMgr : PluginSingleton<BalanceArenaMgr>
{
    /// <summary>
    /// Set by S2109_Balance_FightReviews and S2114_Balance_UpdateFightReview when a review with
    /// result 1 and fightType 1 is newer than the saved record time; it is reset at the start of
    /// each of those handlers.
    /// </summary>
    public bool needShowRecordFlag;
    /// <summary>
    /// Set by S2112_Balance_RevengeInfo and S2113_Balance_UpdateRevenge when an entry's createTime
    /// is newer than the saved revenge time; every call to either handler clears it first.
    /// </summary>
    public bool needShowRevengeFlag;
    public int FightTimes;
    /// <summary>
    /// The player's own entry. S2104_Balance_OwnInfo fills it, and S2103 and S2105 overwrite only
    /// its defend team.
    /// </summary>
    public BalanceArenaInfo myInfo = new BalanceArenaInfo();
    public BalanceArenaInfo enemyInfo = new BalanceArenaInfo();
    /// <summary>
    /// Keyed by cid and rebuilt on every opponent reply. S2103_Balance_TeamInfo can only attach a
    /// defend team to a cid already in this map.
    /// </summary>
    public Dictionary<long, BalanceArenaInfo> otherThreeTeamInfoList = new Dictionary<long, BalanceArenaInfo>();
    /// <summary>
    /// Filled from the reply's ownServer list, while serverOtherRankList below takes the reply's
    /// rank list; both are cleared before each fill.
    /// </summary>
    public List<BalanceArenaInfo> otherRankList = new List<BalanceArenaInfo>();
    public List<BalanceArenaInfo> serverOtherRankList = new List<BalanceArenaInfo>();
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();
    public List<CardInfo> freeCardList = new List<CardInfo>();
    public List<CardInfo> weekFreeCardList = new List<CardInfo>();
    public List<CardInfo> unlockCardList = new List<CardInfo>();
    public List<CardInfo> allCardList = new List<CardInfo>();
    /// <summary>
    /// Always holds four lists in a fixed order after a hot-rank reply: index 0 is def, 1 is atk
    /// and 2 is sup, each sorted by SortByRate; index 3 is ban, sorted by SortByTimes.
    /// </summary>
    public List<List<rank>> hotCardList = new List<List<rank>>();
    public List<BalanceArenaInfo> RevengeInfoList = new List<BalanceArenaInfo>();
    public List<BalanceWinReward> winRewardList = new List<BalanceWinReward>();
    /// <summary>
    /// Null until S2119_Balance_FunctionStatus runs. ViewShowList reads statue.model without a
    /// check, so that reply has to arrive before any of the view lists are built.
    /// </summary>
    public BalanceArenaStatue statue;
    /// <summary>
    /// The raw comma-separated string read from LocalSave in S2102_Balance_HeroInfo; it is reset to
    /// empty when no saved key exists.
    /// </summary>
    public string newUnLockIdString = string.Empty;
    /// <summary>
    /// Parsed from newUnLockIdString, with each id stored as both key and value, so a duplicate in
    /// the string is kept only once.
    /// </summary>
    public Dictionary<int, int> NewUnLockCardBalanceIDList = new Dictionary<int, int>();

    public BalanceArenaMgr()
    {

    }

    public void Init()
    {
        
        // Every reply sub-id below is tied to one S handler. Clear must pass the same method
        // groups for the unregistration to match.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceOpponent_Response, S2101_Balance_OpponentInfo,true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceHeroInfo_Response, S2102_Balance_HeroInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceDefendTeam_Response, S2103_Balance_TeamInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceOwnInfo_Response, S2104_Balance_OwnInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceSetDefendTeam_Response, S2105_Balance_SetTeam, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRankInfo_Response, S2108_Balance_RankInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceFightReview_Response, S2109_Balance_FightReviews, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRefreshOpponent_Response, S210a_Balance_RefreshOpponent, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceChoosePrize_Response, S210c_Balance_ChoosePrize, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRefreshButTimes_Response, S210e_Balance_RefreshBuyTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceBuyFightTimes_Response, S2110_Balance_BuyFightTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceBuyRevengeTimes_Response, S2111_Balance_BuyRevengeTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRevengeInfo_Response, S2112_Balance_RevengeInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceUpdateRevenge_Response, S2113_Balance_UpdateRevenge, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceUpdateFightReview_Response, S2114_Balance_UpdateFightReview, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceHotHeroRank_Response, S2115_Balance_HotHeroRank, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceDrawCardInfo_Response, S2117_Balance_DrawCardInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceFunctionStatus_Response, S2119_Balance_FunctionStatus, true);
    }

    public void Clear()
    {
        // Only the handlers are removed here. Cached lists, flags and statue keep their contents
        // until the next replies overwrite them.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceOpponent_Response, S2101_Balance_OpponentInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceHeroInfo_Response, S2102_Balance_HeroInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceDefendTeam_Response, S2103_Balance_TeamInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceOwnInfo_Response, S2104_Balance_OwnInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceSetDefendTeam_Response, S2105_Balance_SetTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRankInfo_Response, S2108_Balance_RankInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceFightReview_Response, S2109_Balance_FightReviews);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRefreshOpponent_Response, S210a_Balance_RefreshOpponent);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceChoosePrize_Response, S210c_Balance_ChoosePrize);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRefreshButTimes_Response, S210e_Balance_RefreshBuyTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceBuyFightTimes_Response, S2110_Balance_BuyFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceBuyRevengeTimes_Response, S2111_Balance_BuyRevengeTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceRevengeInfo_Response, S2112_Balance_RevengeInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceUpdateRevenge_Response, S2113_Balance_UpdateRevenge);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceUpdateFightReview_Response, S2114_Balance_UpdateFightReview);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceHotHeroRank_Response, S2115_Balance_HotHeroRank);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceDrawCardInfo_Response, S2117_Balance_DrawCardInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)Protocol.MSGID_Balance, (int)BalanceSubID.subid_BalanceFunctionStatus_Response, S2119_Balance_FunctionStatus);
    }
    public List<CardInfo> ViewShowList()
    {
        // Builds the ordered card list for the picker. Cards from allCardList are first split into
        // three buckets: special quality, star level 7, and everything else.
        List<CardInfo> showList = new List<CardInfo>();
        List<CardInfo> freeStartList = new List<CardInfo>();
        List<CardInfo> SpecialCardList = new List<CardInfo>();
        List<CardInfo> cardList = new List<CardInfo>();
        Dictionary<int, CardInfo> showFreeCardDic = new Dictionary<int, CardInfo>();
        Dictionary<int, CardInfo> showCardDic = new Dictionary<int, CardInfo>();
        for (int i = 0; i < allCardList.Count; i++)
        {
            if (allCardList[i].quality == (int)HeroQuality.HeroQulity_SPECIAL)
            {
                freeStartList.Add(allCardList[i]);
            }
            else if (allCardList[i].starLevel == 7)
            {
                SpecialCardList.Add(allCardList[i]);
            }
            else
            {
                cardList.Add(allCardList[i]);
            }
        }
        // In BalanceCommon mode the special-quality cards from allCardList are dropped and
        // replaced by week-free and unlocked cards. Otherwise the allCardList buckets are used
        // directly.
        if (statue.model == BalanceModel.BalanceCommon)
        {
            freeStartList.Clear();
            // Week-free cards go in first, keyed by BalanceArenaTeamfreeId. If an id repeats, the
            // first card with that id is kept.
            for (int i = 0; i < weekFreeCardList.Count; i++)
            {
                if (!showFreeCardDic.ContainsKey(weekFreeCardList[i].BalanceArenaTeamfreeId))
                {
                    showFreeCardDic.Add(weekFreeCardList[i].BalanceArenaTeamfreeId, weekFreeCardList[i]);
                }
            }

            // Unlocked cards are added under the same keys. When a week-free card already holds an
            // id, that card stays in the map.
            for (int i = 0; i < unlockCardList.Count; i++)
            {
                if (!showFreeCardDic.ContainsKey(unlockCardList[i].BalanceArenaTeamfreeId))
                {
                    showFreeCardDic.Add(unlockCardList[i].BalanceArenaTeamfreeId, unlockCardList[i]);
                }
                else if (showFreeCardDic[unlockCardList[i].BalanceArenaTeamfreeId].BalanceArenaTeamfreeId<unlockCardList[i].BalanceArenaTeamfreeId)
                {
                    showFreeCardDic.Remove(unlockCardList[i].BalanceArenaTeamfreeId);
                    showFreeCardDic.Add(unlockCardList[i].BalanceArenaTeamfreeId, unlockCardList[i]);
                }
            }

            // The free-id map is collapsed to one entry per cardData.ID, keeping the entry with
            // the larger BalanceArenaTeamfreeId. For example, free ids 101 and 102 that share card
            // ID 5 leave only the 102 entry.
            foreach (KeyValuePair<int, CardInfo> value in showFreeCardDic)
            {
                if (!showCardDic.ContainsKey(value.Value.cardData.ID))
                {
                    showCardDic.Add(value.Value.cardData.ID, value.Value);
                }
                else if (showCardDic[value.Value.cardData.ID].BalanceArenaTeamfreeId < value.Value.BalanceArenaTeamfreeId)
                {
                    showCardDic.Remove(value.Value.cardData.ID);
                    showCardDic.Add(value.Value.cardData.ID, value.Value);
                }
            }



            // Special-quality survivors become the new leading group. The rest go into tempList
            // and are removed from the star-7 bucket, so the same card is not listed twice.
            List<CardInfo> tempList = new List<CardInfo>();
            foreach (KeyValuePair<int, CardInfo> value in showCardDic)
            {
                if (value.Value.quality == (int)HeroQuality.HeroQulity_SPECIAL)
                {
                    freeStartList.Add(value.Value);
                }
                else
                {
                    tempList.Add(value.Value);
                    SpecialCardList.Remove(value.Value);
                }
            }
            // Final order in this mode: special-quality free cards, then other free or unlocked
            // cards, then ordinary cards, and last the star-7 cards not already covered.
            showList.AddRange(freeStartList);
            showList.AddRange(tempList);
            showList.AddRange(cardList);
            
            for (int i = 0; i < SpecialCardList.Count; i++)
            {
                // A star-7 card is appended only if neither its card ID nor its free id appears
                // among the week-free or unlocked cards.
                if (!showCardDic.ContainsKey(SpecialCardList[i].cardData.ID)
                    &&!showFreeCardDic.ContainsKey(SpecialCardList[i].BalanceArenaTeamfreeId))
                {
                    showList.Add(SpecialCardList[i]);
                }
            }
        }
        else
        {
            // Outside BalanceCommon, special-quality cards are deduplicated first by free id and
            // then by card ID, and the first occurrence wins. A card that passes the free-id check
            // but repeats a card ID is recorded in the free-id map but not shown.
            for (int i = 0; i < freeStartList.Count; i++)
            {
                if (!showFreeCardDic.ContainsKey(freeStartList[i].BalanceArenaTeamfreeId))
                {
                    showFreeCardDic.Add(freeStartList[i].BalanceArenaTeamfreeId, freeStartList[i]);
                    if (!showCardDic.ContainsKey(freeStartList[i].cardData.ID))
                    {
                        showCardDic.Add(freeStartList[i].cardData.ID, freeStartList[i]);
                        showList.Add(freeStartList[i]);
                    }
                }
            }
            // Star-7 cards follow, skipping any whose free id or card ID is already shown.
            // Ordinary cards come last, which is the reverse of the common mode's tail order.
            for (int i = 0; i < SpecialCardList.Count; i++)
            {
                if (!showFreeCardDic.ContainsKey(SpecialCardList[i].BalanceArenaTeamfreeId)
                    && !showCardDic.ContainsKey(SpecialCardList[i].cardData.ID))
                {
                    showList.Add(SpecialCardList[i]);
                }
            }


            showList.AddRange(cardList);
        }

        return showList;
    }
    public List<CardInfo> DefViewShowList()
    {
        // Starts from ViewShowList, so the same preconditions apply.
        List<CardInfo> showList = ViewShowList();
        BalanceTeamData data= PluginSingleton<BalanceArenaMgr>.Instance.myInfo.defendTeam;
        // Walks the saved defend team from last to first, inserting each at position 0. The team
        // therefore ends up at the front in its saved order: a record [A, B] inserts B and then A,
        // which gives [A, B, ...].
        for (int i = data.recordBalanceTeamList.Count - 1; i >= 0; i--)
        {
            for (int j = 0; j < showList.Count; j++)
            {
                // Null slots in the team record are skipped. The matching shown card is replaced
                // by the team's own CardInfo instance.
                if (data.recordBalanceTeamList[i] != null
                    && data.recordBalanceTeamList[i].BalanceArenaTeamfreeId == showList[j].BalanceArenaTeamfreeId)
                {
                    showList.Remove(showList[j]);
                    showList.Insert(0, data.recordBalanceTeamList[i]);
                }
            }
        }
        return showList;
    }
    /// <summary>
    /// 备战与对战都展示
    /// </summary>
    /// <returns></returns>
    public List<CardInfo> AtkViewShowList()
    {
        // Starts from ViewShowList. When the current enemy has a defend team, every card whose
        // cardData.ID equals that team's forbidCard ID is moved to the front.
        List<CardInfo> showList = ViewShowList();
        if (enemyInfo.defendTeam != null)
        {
            for (int i = showList.Count - 1; i >= 0; i--)
            {
                if (showList[i].cardData.ID == enemyInfo.defendTeam.forbidCard.cardData.ID)
                {
                    CardInfo levelOneCard = showList[i];
                    showList.Remove(levelOneCard);
                    showList.Insert(0, levelOneCard);
                }
            }
        }
        return showList;
    }
    /// <summary>
    /// 判断是否是按周给的限时免费英雄
    /// </summary>
    /// <param name="_balanceID"></param>
    /// <returns></returns>
    public bool isWeekFreeCard(int _balanceID)
    {
        // Linear match on BalanceArenaTeamfreeId against the latest hero reply. An empty list
        // gives false.
        for (int i = 0; i < weekFreeCardList.Count; i++)
        {
            if (_balanceID == weekFreeCardList[i].BalanceArenaTeamfreeId)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 判断是否是解锁英雄
    /// </summary>
    /// <param name="_balanceID"></param>
    /// <returns></returns>
    public bool isUnlockCard(int _balanceID)
    {
        // Same linear match against unlockCardList, returning false when the list is empty.
        for (int i = 0; i < unlockCardList.Count; i++)
        {
            if (_balanceID == unlockCardList[i].BalanceArenaTeamfreeId)
            {
                return true;
            }
        }
        return false;
    }

    //协议监听
    void S2101_Balance_OpponentInfo(NetworkPacket _msg)
    {
        // Replaces the opponent map and rebuilds allCardList. Dictionary.Add throws if the reply
        // contains the same cid twice.
        var packet = _msg.GetPacketData<ixvetec.S_Balance_OpponentInfo.data>();
        otherThreeTeamInfoList.Clear();
        allCardList.Clear();
        for (int i = 0; i < packet.infos.Count; i++)
        {
            BalanceArenaInfo balanceArena = new BalanceArenaInfo();
            balanceArena.SetData(packet.infos[i]);         
            otherThreeTeamInfoList.Add(packet.infos[i].cid, balanceArena);
        }
        // allCardList is rebuilt from every key in RefBalanceCard.balanceFreeCard, not from the
        // reply. It stays empty until this handler has run at least once.
        foreach (KeyValuePair<int, RefBalanceCard> value in RefBalanceCard.balanceFreeCard)
        {
            CardInfo card = new CardInfo();
            card.SetFreeCardData(value.Key);
            allCardList.Add(card);
        }

    }
    void S2102_Balance_HeroInfo(NetworkPacket _msg)
    {
        // The three card lists and the unlock-id cache are cleared first, so each reply fully
        // replaces them.
        var packet = _msg.GetPacketData<ixvetec.S_Balance_HeroInfo.data>();
        freeCardList.Clear();
        weekFreeCardList.Clear();
        unlockCardList.Clear();
        NewUnLockCardBalanceIDList.Clear();
        newUnLockIdString = String.Empty;
        for (int i = 0; i < packet.free.Count; i++)
        {
            CardInfo card = new CardInfo();
            card.SetFreeCardData(packet.free[i]);
            CardInfo copycard = card;
            freeCardList.Add(copycard);
        }
        for (int i = 0; i < packet.week.Count; i++)
        {
            CardInfo card = new CardInfo();
            card.SetFreeCardData(packet.week[i]);
            CardInfo copycard = card;
            weekFreeCardList.Add(copycard);
        }
        for (int i = 0; i < packet.unlock.Count; i++)
        {
            CardInfo card = new CardInfo();
            card.SetFreeCardData(packet.unlock[i]);
            CardInfo copycard = card;
            unlockCardList.Add(copycard);
        }
        // Unlock ids are saved per player under "BalanceUnlockId" followed by the player id.
        if (LocalSave.HasKey("BalanceUnlockId" + PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id))
        {
            // 获取数据
            newUnLockIdString = LocalSave.GetString("BalanceUnlockId" + PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
            // Empty pieces are dropped by RemoveEmptyEntries. For example, "12,,15,12" yields 12,
            // 15 and 12, and the duplicate check leaves the set {12, 15}.
            string[] arr = newUnLockIdString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arr.Length; i++)
            {
                try
                {
                    if (!NewUnLockCardBalanceIDList.ContainsKey(int.Parse(arr[i])))
                    {
                        NewUnLockCardBalanceIDList.Add(int.Parse(arr[i]), int.Parse(arr[i]));
                    }
                }
                catch (Exception e)
                {
                    // A piece that int.Parse rejects is logged and skipped, and the remaining
                    // pieces are still read.
                    Debug.LogError("BalanceUnlockId" + PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "数据错误" + e);
                }
            }
        }
    }
    void S2103_Balance_TeamInfo(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_TeamInfo.data>();
        // A team for the player's own cid goes to myInfo, and a known opponent cid goes to that
        // opponent's entry. Any other cid is ignored.
        if (packet.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            myInfo.OnSetDefendTeamData(packet.def);      
        }
        else if (otherThreeTeamInfoList.ContainsKey(packet.cid))
        {          
            otherThreeTeamInfoList[packet.cid].OnSetDefendTeamData(packet.def);
        }
    }
    void S2104_Balance_OwnInfo(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_OwnInfo.data>();
        myInfo.SetData(packet.own);
    }
    void S2105_Balance_SetTeam(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_SetTeam.data>();
        // Only a successful reply overwrites the local defend team; a failed result leaves myInfo
        // unchanged.
        if (packet.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            myInfo.OnSetDefendTeamData(packet.team);
        }
    }
    void S2108_Balance_RankInfo(NetworkPacket _msg)
    {
        otherRankList.Clear();
        serverOtherRankList.Clear();
        var packet = _msg.GetPacketData<ixvetec.S_Balance_RankInfo.data>();
        for (int i = 0; i < packet.rank.Count; i++)
        {
            BalanceArenaInfo balanceArena = new BalanceArenaInfo();
            balanceArena.SetData(packet.rank[i]);
            serverOtherRankList.Add(balanceArena);
        }
        for (int i = 0; i < packet.ownServer.Count; i++)
        {
            BalanceArenaInfo balanceArena = new BalanceArenaInfo();
            balanceArena.SetData(packet.ownServer[i]);
            otherRankList.Add(balanceArena);
        }
    }
    void S2109_Balance_FightReviews(NetworkPacket _msg)
    {
        // The saved key holds the largest saveTime seen so far, as a decimal string. long.Parse
        // throws if the stored text is not a number.
        string flag = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "BalanceArenaRecordFinalTime";
        var packet = _msg.GetPacketData<ixvetec.S_Balance_FightReviews.data>();
        recordList.Clear();
        needShowRecordFlag = false;
        // Without a saved value the threshold is 0, so any matching review raises the flag.
        long recordTime = LocalSave.HasKey(flag) ? long.Parse(LocalSave.GetString(flag)) : 0;
        long maxTimer = recordTime;
        foreach (core.FightReviewInfo.summary review in packet.fightReview)
        {
            ArenaRecordInfo item = new ArenaRecordInfo();
            item.SetData(review);
            recordList.Add(item);         
            // Only reviews with result 1 and fightType 1 raise the flag, but maxTimer tracks every
            // review's saveTime. For example, with a stored 100, a matching review at 120 and a
            // non-matching one at 150, the flag is set and 150 is stored.
            if (review.saveTime > recordTime && item.result == 1 && item.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            maxTimer = Math.Max(maxTimer, review.saveTime);
        }

        // Sorted with ArenaRecordInfo.CompareRecord after all entries are added, and the order is
        // recomputed on every reply.
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        // The saved time moves forward only when the flag is raised, so newer non-matching reviews
        // alone do not advance it.
        if (needShowRecordFlag)
        {
            LocalSave.SetString(flag, maxTimer.ToString());
        }
    }
    void S210a_Balance_RefreshOpponent(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_RefreshOpponent.data>();
    }
    void S210c_Balance_ChoosePrize(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_ChoosePrize.data>();
        // Each returned item overwrites the winRewardList slot at its index.
        // S2117_Balance_DrawCardInfo fills that list sorted by index, and with an empty list the
        // inner loop writes nothing.
        for (int i = 0; i < packet.items.Count; i++)
        {
            for (int j = 0; j < winRewardList.Count; j++)
            {
                winRewardList[packet.items[i].index] = new BalanceWinReward(packet.items[i]);
            }
        }
    }
    void S210e_Balance_RefreshBuyTimes(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_RefreshBuyTimes.data>();
    }
    void S2110_Balance_BuyFightTimes(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_BuyFightTimes.data>();
        // Only a success result shows the SSB_SUCCESS message; other results produce no feedback
        // here.
        if (packet.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("SSB_SUCCESS");
          
        }
    }
    void S2111_Balance_BuyRevengeTimes(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_BuyRevengeTimes.data>();
        // Like the fight-times reply, this shows SSB_SUCCESS only on success.
        if (packet.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
         
            GameMessage.ShowMessage("SSB_SUCCESS");
        }
    }
    void S2112_Balance_RevengeInfo(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_RevengeInfo.data>();
        // The list is rebuilt and the flag cleared before checking, so an empty reply leaves both
        // empty and false.
        RevengeInfoList.Clear();
        needShowRevengeFlag = false;
        string flag = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "BalanceArenaRevengeFinalTime";
        long revengeTime = LocalSave.HasKey(flag) ? long.Parse(LocalSave.GetString(flag)) : 0;
        long maxTimer = revengeTime;      
        for (int i = 0; i < packet.infos.Count; i++)
        {
            BalanceArenaInfo balanceArena = new BalanceArenaInfo();
            balanceArena.SetData(packet.infos[i]);
            RevengeInfoList.Add(balanceArena);           
        }
        if (packet.infos.Count == 0)
        {
            return;
        }
        // Only the last entry's createTime is compared and saved. For example, with a stored 200
        // and a last createTime of 250, the flag is set and 250 is stored.
        if (packet.infos[packet.infos.Count - 1].createTime > revengeTime)
        {
            needShowRevengeFlag = true;
        }
        if (needShowRevengeFlag)
        {
            LocalSave.SetString(flag, packet.infos[packet.infos.Count - 1].createTime.ToString());
        }
    }
    void S2113_Balance_UpdateRevenge(NetworkPacket _msg)
    {
        // The flag is cleared on every update, including removals, so a removal also hides any
        // earlier notice.
        needShowRevengeFlag = false;
        string flag = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "BalanceArenaRevengeFinalTime";
        long revengeTime = LocalSave.HasKey(flag) ? long.Parse(LocalSave.GetString(flag)) : 0;
        long maxTimer = revengeTime;
        var packet = _msg.GetPacketData<ixvetec.S_Balance_UpdateRevenge.data>();
        // A Revenge-type update appends the entry and may raise the flag. Any other type removes
        // the first entry with the same cid, and does nothing if none is found.
        if (packet.oppType == (int)BalanceOpponentType.Revenge)
        {
            BalanceArenaInfo balanceArena = new BalanceArenaInfo();
            balanceArena.SetData(packet.info);
            RevengeInfoList.Add(balanceArena);
            if (packet.info.createTime > revengeTime)
            {
                needShowRevengeFlag = true;
            }
            if (needShowRevengeFlag)
            {
                LocalSave.SetString(flag, packet.info.createTime.ToString());
            }
        }
        else
        {
            for (int i = 0; i < RevengeInfoList.Count; i++)
            {
                if (RevengeInfoList[i].cid == packet.info.cid)
                {
                    RevengeInfoList.Remove(RevengeInfoList[i]);
                    break;
                }
            }
        }
    }
    void S2114_Balance_UpdateFightReview(NetworkPacket _msg)
    {
        // Handles a single new review with the same key, threshold and flag rules as
        // S2109_Balance_FightReviews, then re-sorts the whole list.
        var packet = _msg.GetPacketData<ixvetec.S_Balance_UpdateFightReview.data>();
        string flag = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "BalanceArenaRecordFinalTime";
        long recordTime = LocalSave.HasKey(flag) ? long.Parse(LocalSave.GetString(flag)) : 0;
        long maxTimer = recordTime;
        needShowRecordFlag = false;              
        core.FightReviewInfo.summary review = packet.fightReview;
        ArenaRecordInfo item = new ArenaRecordInfo();
        item.SetData(review);         
        recordList.Add(item);
        if (review.saveTime > recordTime && item.result == 1 && item.fightType == 1)
        {
            needShowRecordFlag = true;
        }
        maxTimer = Math.Max(maxTimer, review.saveTime);
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        if (needShowRecordFlag)
        {
            LocalSave.SetString(flag, maxTimer.ToString());
        }
    }
    void S2115_Balance_HotHeroRank(NetworkPacket _msg)
    {
        hotCardList.Clear();
        var packet = _msg.GetPacketData<ixvetec.S_Balance_HotHeroRank.data>();
        // The reply's own lists are sorted in place and stored by reference in hotCardList.
        packet.def.Sort(SortByRate);
        packet.atk.Sort(SortByRate);
        packet.sup.Sort(SortByRate);
        packet.ban.Sort(SortByTimes);
        hotCardList.Add(packet.def);
        hotCardList.Add(packet.atk);
        hotCardList.Add(packet.sup);
        hotCardList.Add(packet.ban);

    }

    private int SortByRate(rank rank1,rank rank2)
    {
        // Integer percentage of stageTimes out of stageTimes plus TotalTimes. For example, 3 and 7
        // give 300 / 10 = 30. Negating the comparison sorts higher rates first.
        int rate1 = rank1.stageTimes * 100 / (rank1.stageTimes + rank1.TotalTimes);
        int rate2 = rank2.stageTimes * 100/ (rank2.stageTimes+rank2.TotalTimes);
        return -rate1.CompareTo(rate2);
    }
    private int SortByTimes(rank rank1, rank rank2)
    {
        // Negated so that entries with larger TotalTimes come first.
        return -rank1.TotalTimes.CompareTo(rank2.TotalTimes);
    }
    void S2117_Balance_DrawCardInfo(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_DrawCardInfo.data>();
        // Rebuilt from the reply and sorted by ascending index, so list position follows index
        // order for S210c_Balance_ChoosePrize.
        winRewardList.Clear();
        for (int i = 0; i < packet.items.Count; i++)
        {
            winRewardList.Add(new BalanceWinReward(packet.items[i]));
        }
        winRewardList.Sort(CompareSort);
    }
    private int CompareSort(BalanceWinReward _r1, BalanceWinReward _r2)
    {
        return _r1.index.CompareTo(_r2.index);
    }
    void S2119_Balance_FunctionStatus(NetworkPacket _msg)
    {
        var packet = _msg.GetPacketData<ixvetec.S_Balance_FunctionStatus.data>();
        // The 1000L literal makes each product long before TimeUtil.FromUTC converts open and
        // close times, and a new status object replaces the old one on each reply.
        statue = new BalanceArenaStatue(packet.functionStatus, packet.model, packet.notifyType, TimeUtil.FromUTC(packet.openTime * 1000L), TimeUtil.FromUTC(packet.closeTime * 1000L));
    }
    //协议发送
    public void OnC2101_Balance_OpponentInfo()
    {
        // Each OnC method builds its request with the matching make_ helper and sends it on
        // Session.session. Replies for registered sub-ids come back through the S handlers above.
        Session.session.Send(make_C2101_Balance_OpponentInfo.Make());
    }
    public void OnC2102_Balance_HeroInfo()
    {
        Session.session.Send(make_C2102_Balance_HeroInfo.Make());
    }
    
    public void OnC2103_Balance_TeamInfo(long _cid)
    {
        // The cid chosen here decides where S2103_Balance_TeamInfo stores the returned team:
        // myInfo for the player's own id, otherwise an opponent entry.
        Session.session.Send(make_C2103_Balance_TeamInfo.Make(_cid));
    }
    
    public void OnC2104_Balance_OwnInfo()
    {
        Session.session.Send(make_C2104_Balance_OwnInfo.Make());
    }
    public void OnC2105_Balance_SetTeam(int _type, List<int> _teamList)
    {
        Session.session.Send(make_C2105_Balance_SetTeam.Make(_type, _teamList));
    }
    public void OnC2106_Balance_BeginFight(int _type, long _cid, List<int> _cardIDlist)
    {
        // _type, _cid and the card id list are passed straight to make_C2106_Balance_BeginFight
        // without checks.
        Session.session.Send(make_C2106_Balance_BeginFight.Make(_type, _cid, _cardIDlist));
    }
    public void OnC2107_Balance_CommitFight(FightResult _fightResult, List<core.FightCheck.data> _checks, core.FightReviewInfo.data _fightDetail)
    {
        Session.session.Send(make_C2107_Balance_CommitFight.Make(_fightResult, _checks, _fightDetail));
    }
    public void OnC2108_Balance_RankInfo()
    {
        Session.session.Send(make_C2108_Balance_RankInfo.Make());
    }
    public void OnC2109_Balance_FightReviews()
    {
        Session.session.Send(make_C2109_Balance_FightReviews.Make());
    }
    public void OnC210a_Balance_RefreshOpponent()
    {
        Session.session.Send(make_C210a_Balance_RefreshOpponent.Make());
    }

    public void OnC210c_Balance_ChoosePrize(List<int> _indexList)
    {
        // The indices sent here are the ones the ChoosePrize reply uses to overwrite winRewardList
        // slots.
        Session.session.Send(make_C210c_Balance_ChoosePrize.Make(_indexList));
    }
    public void OnC210d_Balance_ReadFightReview(long _fightId)
    {
        Session.session.Send(make_C210d_Balance_ReadFightReview.Make(_fightId));
    }
    public void OnC210e_Balance_RefreshBuyTimes(int _times)
    {
        Session.session.Send(make_C210e_Balance_RefreshBuyTimes.Make(_times));
    }
    public void OnC2110_Balance_BuyFightTimes(int _times)
    {
        Session.session.Send(make_C2110_Balance_BuyFightTimes.Make(_times));
    }
    public void OnC2111_Balance_BuyRevengeTimes(int _times)
    {
        Session.session.Send(make_C2111_Balance_BuyRevengeTimes.Make(_times));
    }
    public void OnC2112_Balance_RevengeInfo()
    {
        Session.session.Send(make_C2112_Balance_RevengeInfo.Make());
    }
    public void OnC2115_Balance_HotHeroRank()
    {
        Session.session.Send(make_C2115_Balance_HotHeroRank.Make());
    }
    public void OnC2117_Balance_DrawCardInfo()
    {
        Session.session.Send(make_C2117_Balance_DrawCardInfo.Make());
    }
    public void OnC2118_Balance_GiveUpChoose()
    {
        Session.session.Send(make_C2118_Balance_GiveUpChoose.Make());
    }
    public void OnC2119_Balance_FunctionStatus()
    {
        Session.session.Send(make_C2119_Balance_FunctionStatus.Make());
    }
}
