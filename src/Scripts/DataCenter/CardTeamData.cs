/*
 * Keeps one team's card layout in two parallel sets: four battle slots, three reserve slots, a
 * cheer row sized by MaxCheerCount and three reserve-position entries. The private lists hold the
 * committed layout, while the public record lists hold the working copy that edits and most
 * queries read. The Set methods write both sets, so loaded data leaves them equal. When edits to
 * the record lists make CheckTeamChanged report a difference, SaveTeamMembers either sends the
 * team through CardTeamMgr or lets ResetTeamRecord copy the committed layout back. A separate Save
 * snapshot lets LocalSaveTeam and ResetSaveTeam restore a whole layout, and every cheer change is
 * followed by RefreshCheerBuff.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 卡片隊伍記錄
/// </summary>
public class CardTeamData
{
    /// <summary>
    /// Stamped into every reserve-position and cheer entry this class builds, and passed to power
    /// and stat getters; the parameterless constructor leaves it at the enum's default value.
    /// </summary>
    protected TeamType teamType;
    /// <summary>
    /// Committed layout: each list is pre-filled with nulls so every slot index exists from the
    /// start and can be assigned directly; CheckTeamChanged compares these against the record
    /// lists.
    /// </summary>
    List<CardInfo> battleTeam = new List<CardInfo>(new CardInfo[4]);
    List<CardInfo> reserveTeam = new List<CardInfo>(new CardInfo[3]);
    List<CardInfo> cheerTeam = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);
    List<core.CheerCard.data> reservePos = new List<core.CheerCard.data>(new core.CheerCard.data[3]);

    /// <summary>
    /// Snapshot taken by LocalSaveTeam; it is empty until then and is emptied again by
    /// ResetSaveTeam, so an empty SaveBattleTeam means there is nothing to restore.
    /// </summary>
    List<CardInfo> SaveBattleTeam = new List<CardInfo>();
    List<CardInfo> SaveReserveTeam = new List<CardInfo>();
    List<CardInfo> SaveCheerTeam = new List<CardInfo>();
    List<core.CheerCard.data> SaveReservePos = new List<core.CheerCard.data>();

    /// <summary>
    /// 記錄準備上場人員
    /// <para>戰鬥中禁止引用!!!</para>
    /// </summary>
    public List<CardInfo> recordBattle = new List<CardInfo>(new CardInfo[4]);
    /// <summary>
    /// 記錄替補人員
    /// <para>戰鬥中禁止引用!!!</para>
    /// </summary>
    public List<CardInfo> recordReserve = new List<CardInfo>(new CardInfo[3]);
    /// <summary>
    /// 記錄輔助人員
    /// <para>戰鬥中禁止引用!!!</para>
    /// </summary>
    public List<CardInfo> recordCheer = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);
    /// <summary>
    /// 記錄替補點放置位置
    /// </summary>
    public List<core.CheerCard.data> recordReservePos = new List<core.CheerCard.data>(new core.CheerCard.data[3]);

    /// <summary>
    /// 改變隊伍完成要做的動作
    /// </summary>
    protected List<EventDelegate> ChangeTeamFinish = new List<EventDelegate>();

    /// <summary>
    /// 被動效果的固定數值
    /// </summary>
    public Dictionary<BuffType, int> passiveFixedValueDic = new Dictionary<BuffType, int>();

    /// <summary>
    /// 被動效果的比例數值
    /// </summary>
    public Dictionary<BuffType, int> passiveProportionDic = new Dictionary<BuffType, int>();


    public CardTeamData()
    {
        // Passing an empty list makes every reserve-position entry fall back to No = slot index
        // and the sId of recordReserve at that slot, which is still null here, so each entry
        // starts with sId 0.
        SetReservePos(new List<core.CheerCard.data>());
    }


    public CardTeamData(TeamType _type)
    {
        teamType = _type;
        // Same default fill as the parameterless constructor, but the entries now carry this
        // team's type because teamType is set first.
        SetReservePos(new List<core.CheerCard.data>());
    }

    /// <summary>
    /// 輔助卡總星等數量
    /// </summary>
    public int CheerStarAmount
    {
        get
        {
            // Empty cheer slots add nothing; for example cheer cards of 3 and 5 stars plus one
            // empty slot give 8.
            int amount = 0;
            for (int i = 0; i < recordCheer.Count; i++)
            {
                amount += recordCheer[i] == null ? 0 : recordCheer[i].starLevel;
            }
            return amount;
        }
    }

    #region Record進Local的儲存
    public TeamType type
    {
        get { return teamType; }
    }

    /// <summary>
    /// 存進Local
    /// </summary>
    public void LocalSaveTeam()
    {
        // Copies only the list contents, so the snapshot keeps references to the same CardInfo
        // objects but later slot assignments do not change it.
        SaveBattleTeam = new List<CardInfo>(battleTeam);
        SaveReserveTeam = new List<CardInfo>(reserveTeam);
        SaveCheerTeam = new List<CardInfo>(cheerTeam);

        SaveReservePos = new List<core.CheerCard.data>(reservePos);
    }

    /// <summary>
    /// 還原最後存檔的隊伍
    /// </summary>
    public void ResetSaveTeam()
    {
        // Restoring is skipped entirely unless this VersionMgr flag is on, and the snapshot is
        // left in place in that case.
        if (!PluginSingleton<VersionMgr>.Instance.CanOpenFriendLeader)
        {
            return;
        }
        if (SaveBattleTeam.Count == 0)
        {
            return;
        }
        // Both the committed and the record lists are rebuilt from the same snapshot as separate
        // list instances, so CheckTeamChanged reports no change right after a restore.
        battleTeam = new List<CardInfo>(SaveBattleTeam);
        reserveTeam = new List<CardInfo>(SaveReserveTeam);
        cheerTeam = new List<CardInfo>(SaveCheerTeam);

        reservePos = new List<core.CheerCard.data>(SaveReservePos);

        recordBattle = new List<CardInfo>(SaveBattleTeam);
        recordReserve = new List<CardInfo>(SaveReserveTeam);
        recordCheer = new List<CardInfo>(SaveCheerTeam);
        // The cheer row may have changed, so the passive dictionaries are rebuilt before listeners
        // hear about the update.
        RefreshCheerBuff();

        recordReservePos = new List<core.CheerCard.data>(SaveReservePos);

        // Clearing the snapshot makes a second ResetSaveTeam call return early until LocalSaveTeam
        // runs again.
        SaveBattleTeam.Clear();
        SaveReserveTeam.Clear();
        SaveCheerTeam.Clear();

        SaveReservePos.Clear();

        WinMsg.SendMsg(WinMsgType.UpdateCardTeam);
    }
    #endregion

    #region Alert for Factory
    /// <summary>
    /// 檢查是否會觸發當前是否有的角色連攜條件
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    public bool CheckWillOpenFate(CardInfo _card)
    {
        // Scans each filled battle slot, then each filled reserve slot, and returns true as soon
        // as a fate entry of a member lists the candidate's ID or ConnectionID as needed. Cheer
        // slots are not checked.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            CardInfo fate = recordBattle[i];
            if (fate == null)
            {
                continue;
            }
            for (int c = 0; c != fate.cardData.FateID.Count; c++)
            {
                // FateIDs with no matching entry are skipped rather than treated as a failure.
                var refCardFate = RefCardFate.GetCardFate(fate.cardData.FateID[c]);
                if (refCardFate == null)
                {
                    continue;
                }
                if (refCardFate.NeedCardID.Contains(_card.cardData.ID) || refCardFate.NeedCardID.Contains(_card.cardData.ConnectionID))
                {
                    // A candidate that is the member itself, by ID or ConnectionID, does not
                    // count; for example a fate on card 10 needing 10 and 20 returns true for
                    // candidate 20 but not for candidate 10.
                    if (_card.cardData.ID != fate.cardData.ID && _card.cardData.ConnectionID != fate.cardData.ID)
                    {
                        return true;
                    }
                }
            }
        }

        for (int i = 0; i < recordReserve.Count; i++)
        {
            CardInfo fate = recordReserve[i];
            if (fate == null)
            {
                continue;
            }
            for (int c = 0; c != fate.cardData.FateID.Count; c++)
            {
                var refCardFate = RefCardFate.GetCardFate(fate.cardData.FateID[c]);
                if (refCardFate == null)
                {
                    continue;
                }
                if (refCardFate.NeedCardID.Contains(_card.cardData.ID) || refCardFate.NeedCardID.Contains(_card.cardData.ConnectionID))
                {
                    if (_card.cardData.ID != fate.cardData.ID && _card.cardData.ConnectionID != fate.cardData.ID)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 檢查是不是同名角色
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    public bool CheckSameMembers(CardInfo _card)
    {
        // Only the candidate's own ID is checked here, not its ConnectionID; the membership test
        // itself is done by CardTeamMgr.
        if (IsExistTeamByRefID(_card.cardData.ID))
        {
            return true;
        }
        return false;

    }

    /// <summary>
    /// 檢查隊伍是否有改變
    /// </summary>
    /// <returns></returns>
    public bool CheckTeamChanged()
    {
        //戰鬥卡是否有改變
        for (int i = 0; i < 4; i++)
        {
            // Slots are compared by reference, so a different CardInfo object for the same card
            // counts as a change.
            if (battleTeam[i] != recordBattle[i])
            {
                return true;
            }
        }

        //替補卡是否有改變
        for (int i = 0; i < 3; i++)
        {
            if (reserveTeam[i] != recordReserve[i])
            {
                return true;
            }
        }

        //輔助卡是否有改變
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            if (cheerTeam[i] != recordCheer[i])
            {
                return true;
            }
        }

        //輔助卡放置位置是否有改變
        for (int i = 0; i < reservePos.Count; i++)
        {
            // Positions are compared by sId and No fields, not by object, so freshly built entries
            // with equal values count as unchanged.
            core.CheerCard.data pos = reservePos[i];
            core.CheerCard.data pos2 = recordReservePos[i];
            if (pos2.sId != pos.sId || pos2.No != pos.No)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 還原隊伍記錄
    /// </summary>
    public void ResetTeamRecord()
    {
        // Copies slot by slot into the existing record lists; recordReservePos, by contrast, is
        // replaced with a new list.
        for (int i = 0; i != 4; i++)
        {
            recordBattle[i] = battleTeam[i];
        }
        for (int i = 0; i != 3; i++)
        {
            recordReserve[i] = reserveTeam[i];
        }
        for (int i = 0; i != PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            recordCheer[i] = cheerTeam[i];
        }
        // The record cheer row was just overwritten, so the cheer buff dictionaries must be
        // recomputed from it.
        RefreshCheerBuff();

        recordReservePos = new List<core.CheerCard.data>(reservePos);
    }


    /// <summary>
    /// 儲存隊伍成員
    /// </summary>
    /// <param name="_successCall"></param>
    public virtual void SaveTeamMembers(EventDelegate.Callback _successCall, bool _showWaring)
    {
        //有改變才做
        if (!CheckTeamChanged())
        {
            // With nothing changed the callback runs at once and no prompt or request is made.
            if (_successCall != null)
            {
                _successCall();
            }
            return;
        }

        //若隊伍有空位要跳出提醒
        if (_showWaring && recordBattle[0] == null)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("MustHaveTeamLeader"), MessageWindowType.SystemPrompt);
            return;
        }

        // The callback waits in ChangeTeamFinish until ConfirmTeamMembers or CancelTeamMembers
        // executes the list; the true flag adds it as a one-shot delegate.
        EventDelegate.Add(ChangeTeamFinish, _successCall, true);
        if (_showWaring)
        {
            // The prompt leads to either sending the team or discarding the edits, and both paths
            // then run the queued callbacks.
            Session.ShowTooltip1(GameMessage.GetLang("IsSaveTeamChangeInfo"), ConfirmTeamMembers, CancelTeamMembers, false);
        }
        else
        {
            ConfirmTeamMembers();
        }
    }
    /// <summary>
    /// Same checks as the other overload, but the caller supplies the confirm and cancel actions.
    /// This method queues _successCall in ChangeTeamFinish yet never executes that list itself.
    /// </summary>
    public void SaveTeamMembers(EventDelegate.Callback _successCall, EventDelegate.Callback  _ok, EventDelegate.Callback _cancel, bool _showWaring)
    {
        //有改變才做
        if (!CheckTeamChanged())
        {
            if (_successCall != null)
            {
                _successCall();
            }
            return;
        }
        //若隊伍有空位要跳出提醒
        if (_showWaring && recordBattle[0] == null)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("MustHaveTeamLeader"), MessageWindowType.SystemPrompt);
            return;
        }
        EventDelegate.Add(ChangeTeamFinish, _successCall, true);
        if (_showWaring)
        {
            Session.ShowTooltip1(GameMessage.GetLang("IsSaveTeamChangeInfo"), _ok, _cancel, false);
        }
        else
        {
            // Without a warning the caller's confirm action runs directly, and a null action is
            // skipped.
            if (_ok != null)
            {
                _ok(); 
            }
        }
    }
    protected virtual void ConfirmTeamMembers()
    {
        //函式儲存隊伍
        PluginSingleton<CardTeamMgr>.Instance.Send_SetCardTeam(teamType);

        EventDelegate.Execute(ChangeTeamFinish);
    }
    protected virtual void CancelTeamMembers()
    {
        // Cancelling discards the working edits by copying the committed layout back before the
        // queued callbacks run.
        ResetTeamRecord();
        EventDelegate.Execute(ChangeTeamFinish);
    }
    /// <summary>
    /// 設置出戰隊伍
    /// </summary>
    /// <param name="_index"></param>
    /// <param name="_card"></param>
    public void SetBattle(int _index, CardInfo _card)
    {
        // Writing both lists keeps committed and record slots equal, so a value set here is not
        // seen as an unsaved change.
        battleTeam[_index] = _card;
        recordBattle[_index] = _card;
    }
    /// <summary>
    /// 設置出戰隊伍
    /// </summary>
    public void SetBattle(List<long> _members)
    {
        // Fills slots from index 0 in list order, and slots past the list's length keep their
        // current cards; each sId is turned into a card through CardListMgr.
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(_members[i]);
            SetBattle(i, card);
        }
    }
    public void SetBattle(List<CardInfo> _members)
    {
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = _members[i];
            SetBattle(i, card);
        }
    }
    /// <summary>
    /// 獲取出戰隊伍
    /// </summary>
    /// <returns></returns>
    public List<long> GetBattle()
    {
        List<long> tmpMembers = new List<long>();
        for (int i = 0; i < 4; i++)
        {
            // Empty slots are sent as 0, so the result always has exactly four entries.
            tmpMembers.Add(recordBattle[i] == null ? 0 : recordBattle[i].sId);
        }
        return tmpMembers;
    }
    /// <summary>
    /// 獲取出戰隊伍的數量
    /// </summary>
    /// <returns></returns>
    public int GetBattleNum()
    {
        int battleNum = 0;
        // Counts non-null record battle slots, for example leader plus one other filled gives 2.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] != null)
                battleNum++;
        }
        return battleNum;
    }

    /// <summary>
    /// 設置出戰替補
    /// </summary>
    public void SetReserve(int _index, CardInfo _card)
    {
        reserveTeam[_index] = _card;
        recordReserve[_index] = _card;
    }
    /// <summary>
    /// 設置出戰替補
    /// </summary>
    public void SetReserve(List<long> _members)
    {
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(_members[i]);
            SetReserve(i, card);
        }
    }
    /// <summary>
    /// 獲取出戰替補
    /// </summary>
    /// <returns></returns>
    public List<long> GetReserve()
    {
        List<long> tmpMembers = new List<long>();
        for (int i = 0; i < 3; i++)
        {
            // Always three entries, with 0 standing for an empty reserve slot.
            tmpMembers.Add(recordReserve[i] == null ? 0 : recordReserve[i].sId);
        }
        return tmpMembers;
    }

    /// <summary>
    /// 設置出戰輔助
    /// </summary>
    public void SetCheer(int _index, CardInfo _card)
    {
        cheerTeam[_index] = _card;
        recordCheer[_index] = _card;
        // The buff is recomputed on every single-slot change, including each step of the list
        // overload below.
        RefreshCheerBuff();
    }
    /// <summary>
    /// 設置出戰輔助
    /// </summary>
    public void SetCheer(List<core.CheerCard.data> _cheers)
    {
        // Builds an sId per cheer slot, placed by each entry's No rather than its list position.
        // For example, with four cheer slots and one entry {No 2, sId 77}, the result is [0, 0,
        // 77, 0], and slots not named stay 0.
        List<long> sids = new List<long>(new long[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);
        for (int i = 0; i != _cheers.Count; i++)
        {
            sids[_cheers[i].No] = _cheers[i].sId;
        }
        for (int i = 0; i < sids.Count; i++)
        {
            // Every slot is reassigned, including those left at sId 0, so cheers missing from the
            // input replace whatever was there.
            CardInfo card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(sids[i]);
            SetCheer(i, card);
        }
    }
    /// <summary>
    /// 獲取出戰輔助
    /// </summary>
    /// <returns></returns>
    public List<core.CheerCard.data> GetCheer()
    {
        List<core.CheerCard.data> cheers = new List<core.CheerCard.data>();
        // Returns an empty list while the cheer feature is neither ready nor unlocked.
        if (!PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.Cheer, false))
        {
            return cheers;
        }
        // Only slots listed in CardTeamMgr.unlockCheer are reported, each with its slot index as
        // No and 0 for an empty slot.
        for (int i = 0; i < CardTeamMgr.unlockCheer.Count; i++)
        {
            core.CheerCard.data cheer = new core.CheerCard.data();
            cheer.type = (int)teamType;
            cheer.No = CardTeamMgr.unlockCheer[i];
            cheer.sId = recordCheer[cheer.No] == null ? 0 : recordCheer[cheer.No].sId;
            cheers.Add(cheer);
        }
        return cheers;
    }

    /// <summary>
    /// 設置輔助卡放置位置
    /// </summary>
    public void SetReservePos(List<core.CheerCard.data> _reservePos)
    {
        // For each of the three reserve-position slots, the input entry at the same list index is
        // used when present; otherwise a default entry with No equal to the slot index and the
        // current reserve card's sId is built.
        for (int i = 0; i < reservePos.Count; i++)
        {
            core.CheerCard.data pos = new core.CheerCard.data();
            // Separate entries are built for the committed and record lists so a change to one
            // list's entry does not reach the other.
            core.CheerCard.data pos2 = new core.CheerCard.data();
            pos2.type = pos.type = (int)teamType;
            if (i < _reservePos.Count)
            {
                pos2.sId = pos.sId = _reservePos[i].sId;
                pos2.No = pos.No = _reservePos[i].No;
            }
            else
            {
                pos2.sId = pos.sId = recordReserve[i] == null ? 0 : recordReserve[i].sId;
                pos2.No = pos.No = i;
            }
            reservePos[i] = pos;
            recordReservePos[i] = pos2;
        }
    }
    /// <summary>
    /// 獲取輔助卡放置位置
    /// </summary>
    /// <returns></returns>
    public List<core.CheerCard.data> GetReservePos()
    {
        // Returns a copy of the list so callers can add or remove entries without altering the
        // record.
        return new List<core.CheerCard.data>(recordReservePos);
    }
    #endregion
    #region Check Team
    /// <summary>
    /// 檢查隊伍戰鬥人數夠或如否有空位
    /// </summary>
    /// <returns></returns>
    public bool CheckBattleNotFull()
    {
        // Only the first slots up to the player's unlocked battle count are checked, so locked
        // slots never count as empty.
        int battleNumber = PluginSingleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i < battleNumber; i++)
        {
            if (recordBattle[i] == null)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 檢查隊伍人數是否都有上場
    /// </summary>
    public bool CheckTeamNotFull()
    {
        int battleNumber = PluginSingleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i < battleNumber; i++)
        {
            if (recordBattle[i] == null)
            {
                return true;
            }
        }
        // Reserve slots are then checked up to the player's unlocked count from
        // GetTotalLittleFriend.
        int friendNumber = PluginSingleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i < friendNumber; i++)
        {
            if (recordReserve[i] == null)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// 檢查是否當前隊伍中有卡牌可以升星
    /// </summary>
    /// <returns>是否有可以升星的卡片</returns>
    public bool HasCanStarUp()
    {
        // Battle cards are checked before reserve cards, and cheer cards are never checked, here
        // and in the other Has methods.
        foreach (var card in recordBattle)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanStarUp(false))
            {
                return true;
            }
        }
        foreach (var card in recordReserve)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanStarUp(false))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 檢查是否目前隊伍卡牌是否可以裝備符文
    /// </summary>
    /// <returns>當前隊伍是否有卡片可以裝備符文</returns>
    public bool HasRuneToTeam()
    {
        foreach (var card in recordBattle)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanEquipRune())
            {
                return true;
            }
        }
        foreach (var card in recordReserve)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanEquipRune())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 檢查是否當前隊伍卡牌可以突破等階
    /// </summary>
    /// <returns>當前隊伍是否有卡片可以突破</returns>
    public bool HasCanQualityUp()
    {
        foreach (var card in recordBattle)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanQualityUp(false))
            {
                return true;
            }
        }
        foreach (var card in recordReserve)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanQualityUp(false))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 檢查是否當前隊伍卡牌可以同调
    /// </summary>
    /// <returns>當前隊伍是否有卡片可以同调</returns>
    public bool HasCanStarLangeUp()
    {
        foreach (var card in recordBattle)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanStarLangeUp())
            {
                return true;
            }
        }
        foreach (var card in recordReserve)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanStarLangeUp())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 檢查是否當前隊伍卡牌可以升級
    /// </summary>
    /// <returns>當前隊伍是否有卡片可以升級</returns>
    public bool HasCanUpRedGrade()
    {
        foreach (var card in recordBattle)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanRedUpGrade(false))
            {
                return true;
            }
        }
        foreach (var card in recordReserve)
        {
            if (card == null)
            {
                continue;
            }
            if (card.IsCanRedUpGrade(false))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 是否已存在隊伍(refID)
    /// </summary>
    /// <param name="_refID"></param>
    /// <returns></returns>
    public bool IsExistTeamByRefID(int _refID)
    {
        // The lookup is done by CardTeamMgr with this team passed along.
        return CardTeamMgr.IsExistTeamByRefID(_refID, this);
    }
    /// <summary>
    /// 是否已存在隊伍(sid)
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public bool IsExistTeamBySid(long _sid)
    {
        return CardTeamMgr.IsExistTeamBySid(_sid, this);
    }
    #endregion

    #region Comment
    /// <summary>
    /// 有沒有朋友的卡
    /// </summary>
    /// <returns></returns>
    public FriendMercenaryCard IsExistFriendCard()
    {
        // Returns the first match searching battle, then reserve, then cheer slots, or null when
        // none is found.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if ((recordBattle[i] is FriendMercenaryCard))
            {
                return recordBattle[i] as FriendMercenaryCard;
            }
        }
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if ((recordReserve[i] is FriendMercenaryCard))
            {
                return recordReserve[i] as FriendMercenaryCard;
            }
        }
        for (int i = 0; i < recordCheer.Count; i++)
        {
            if ((recordCheer[i] is FriendMercenaryCard))
            {
                return recordCheer[i] as FriendMercenaryCard;
            }
        }
        return null;
    }
    /// <summary>
    /// 有沒有傭兵卡
    /// </summary>
    /// <returns></returns>
    public MercenaryCard IsExistMercenaryCard()
    {
        // Same search order as IsExistFriendCard, with the type test against MercenaryCard.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] is MercenaryCard)
            {
                return recordBattle[i] as MercenaryCard;
            }
        }
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] is MercenaryCard)
            {
                return recordReserve[i] as MercenaryCard;
            }
        }
        for (int i = 0; i < recordCheer.Count; i++)
        {
            if (recordCheer[i] is MercenaryCard)
            {
                return recordCheer[i] as MercenaryCard;
            }
        }
        return null;
    }
    #endregion
    #region Cheer
    /// <summary>
    /// 重新整理輔助卡buff
    /// </summary>
    public void RefreshCheerBuff()
    {
        passiveFixedValueDic.Clear();
        passiveProportionDic.Clear();

        RefCheerStarBuff starBuff = RefCheerStarBuff.GetBuffByAmount(CheerStarAmount);
        RefSkillInfo skill = starBuff == null ? null : RefSkillInfo.GetRefSkillInfo(starBuff.SkillID);
        if (skill == null)
        {
            return;
        }

        RefSkillInfo.AddBirthSkill(skill, 1, passiveFixedValueDic, passiveProportionDic);
    }
    /// <summary>
    /// 輔助卡buff固定比例值
    /// </summary>
    /// <param name="_type"></param>
    public int GetCheerBuffFixedValue(BuffType _type)
    {
        int value = 0;
        passiveFixedValueDic.TryGetValue(_type, out value);
        return value;
    }
    /// <summary>
    /// 輔助卡buff比例數值
    /// </summary>
    /// <param name="_type"></param>
    public int GetCheerBuffRatioValue(BuffType _type)
    {
        int value = 0;
        passiveProportionDic.TryGetValue(_type, out value);
        return value;
    }
    #endregion
    #region Guardian
    /// <summary>
    /// 獲取守護者對該位置卡片的固定加成
    /// </summary>
    /// <param name="_guardianInfo"></param>
    /// <param name="_type"></param>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public int GetGuardianAddition(GuardianInfo _guardianInfo, BuffType _type, long _sid)
    {
        // Without guardian data there is no addition.
        if (_guardianInfo == null || _guardianInfo.data == null)
        {
            return 0;
        }
        // Battle slots map to positions 0 to 3 and reserve slots to 4 to 6; for example a card in
        // reserve slot 1 gives 5. A card not found also gets position 0, the same as the first
        // battle slot.
        int position = 0;
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] != null && recordBattle[i].sId == _sid)
            {
                position = i;
                break;
            }
        }
        // This loop runs even after a battle match, so an sId found in both lists ends up with the
        // reserve position.
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] != null && recordReserve[i].sId == _sid)
            {
                position = i + 4;
                break;
            }
        }
        return _guardianInfo.GetFixedAddition(_type, position);
    }
    #endregion
    #region ForModel
    /// <summary>
    /// 獲取隊伍戰力
    /// </summary>
    /// <returns></returns>
    public int GetTeamPower()
    {
        int power = 0;
        for (int i = 0; i != recordBattle.Count; i++)
        {
            if (recordBattle[i] != null)
            {
                // Cheer cards are not included; each card's power is computed for this team's
                // type.
                power += recordBattle[i].GetCardPower(teamType);
            }
        }
        for (int i = 0; i != recordReserve.Count; i++)
        {
            if (recordReserve[i] != null)
            {
                power += recordReserve[i].GetCardPower(teamType);
            }
        }
        return power;
    }

    public int GetMembersCount()
    {
        int count = 0;
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null)
            {
                count++;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null)
            {
                count++;
            }
        }
        // Unlike GetTeamPower, filled cheer slots are counted too.
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            if (recordCheer[i] != null)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// 第一替補的血量附加(駐守!)
    /// </summary>
    public float AdditionHP()
    {
        // Only the first reserve slot feeds HP, the second ATK and the third DEF.
        CardInfo reserve = recordReserve[0];
        if (reserve == null)
        {
            return 0;
        }
        // The percent bonus is applied to base plus fixed bonus, then scaled by ReserveAddition1;
        // for example a percent of 0.2, basic 1000 and fixed 200 give 1.2 × 1200 = 1440 before
        // scaling.
        float hpbase = (reserve.GetPercentAdditionHP(teamType) + 1) * (reserve.GetBasicHp() + reserve.GetFixedAdditionHP(teamType));
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition1 * hpbase;
    }
    /// <summary>
    /// 第2替補的攻擊附加(駐守!)
    /// </summary>
    public float AdditionATK()
    {
        CardInfo reserve = recordReserve[1];
        if (reserve == null)
        {
            return 0;
        }
        // Same formula as AdditionHP, using attack values and ReserveAddition2.
        float atkbase = (reserve.GetPercentAdditionATK(teamType) + 1) * (reserve.GetBasicAtk() + reserve.GetFixedAdditionATK(teamType));
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition2 * atkbase;
    }
    /// <summary>
    /// 第3替補的防禦附加(駐守!)
    /// </summary>
    public float AdditionDEF()
    {
        CardInfo reserve = recordReserve[2];
        if (reserve == null)
        {
            return 0;
        }
        // Same formula as AdditionHP, using defense values and ReserveAddition3.
        float defbase = (reserve.GetPercentAdditionDEF(teamType) + 1) * (reserve.GetBasicDef() + reserve.GetFixedAdditionDEF(teamType)); ;
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition3 * defbase;
    }
    #endregion




    public bool UseTeamBuff()
    {
        // True only for the arena, glory attack and defense, guild war and the three ladder team
        // types; every other type returns false.
        return teamType == TeamType.Arena 
            || teamType == TeamType.GloryAttack
            || teamType == TeamType.GloryDefense
            || teamType == TeamType.GuildWar
            || teamType == TeamType.Ladder_1
            || teamType == TeamType.Ladder_2
            || teamType == TeamType.Ladder_3;
    }
}
