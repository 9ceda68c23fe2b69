/*
 * Keeps one team record per battle mode and keeps it in step with the server. GetTeam maps a
 * TeamType to its record, handing tower-defence and ladder types to other managers. SetTeam
 * overwrites the battle, reserve, cheer and reserve-position lists whenever a get or set reply
 * arrives. If the arena team is still empty when its data arrives, the normal team's slots are
 * copied into it and sent back. A static list of unlocked cheer numbers grows from team replies
 * and unlock notices and is kept sorted. Static helpers search teams by card ID or sid, and
 * GetCardIndex turns a card's first team slot into a sort key.
 */
using System.Collections.Generic;
using core;
using ixvetec;
using CrystalNetClient;
using System;

public class CardTeamMgr : PluginSingleton<CardTeamMgr>
{
    /// <summary>普通组队</summary>
    public CardTeamData normalTeam = new CardTeamData(TeamType.Normal);
    /// <summary>竞技场组队</summary>
    public CardTeamData arenaTeam = new CardTeamData(TeamType.Arena);
    /// <summary>挑战英雄大会组队</summary>
    public CardTeamData barrierArenaTeam = new CardTeamData(TeamType.BarrierArena);
    /// <summary>无限之塔组队</summary>
    public CardTeamData endlessTeam = new CardTeamData(TeamType.EndLess);
    /// <summary>公会组队</summary>
    public CardTeamData guildTeam = new CardTeamData(TeamType.Guild);
    /// <summary>世界荣耀攻击组队</summary>
    public CardTeamData honorAttackTeam = new CardTeamData(TeamType.GloryAttack);
    /// <summary>世界荣耀防御组队</summary>
    public CardTeamData honorDefenseTeam = new CardTeamData(TeamType.GloryDefense);
    /// <summary>挑战魔界组队</summary>
    public CardTeamData towerTeam = new CardTeamData(TeamType.LevelTower);
    /// <summary>均衡竞技场组队</summary>
    public CardTeamData balacneArenaTeam = new CardTeamData(TeamType.BalanceArena);

    /// <summary>客户端用数据</summary>
    public static List<int> unlockCheer = new List<int>();           //客户端持续更新解锁助威No
    /// <summary>
    /// Registers the packet handlers for team get/set replies and for cheer-slot messages; Clear
    /// must remove the same method groups, or a later Init would leave duplicate handlers.
    /// </summary>
    public void Init()
    {
        //队伍数据
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 9, OnSetCardTeam, true);
        //助威
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 0, OnBuyCheerNo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 1, OnCheerNoUnlock, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 9, OnSetCardTeam);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 0, OnBuyCheerNo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 1, OnCheerNoUnlock);
    }

    /// <summary>获取队伍信息</summary>
    public CardTeamData GetTeam(TeamType _type)
    {
        // Each fixed mode returns its own field, so callers that change the returned object change
        // the manager's state directly.
        switch (_type)
        {
            case TeamType.Normal:
                return normalTeam;
            case TeamType.Arena:
                return arenaTeam;
            case TeamType.BarrierArena:
                return barrierArenaTeam;
            case TeamType.EndLess:
                return endlessTeam;
            case TeamType.Guild:
                return guildTeam;
            case TeamType.GloryDefense:
                return honorDefenseTeam;
            case TeamType.GloryAttack:
                return honorAttackTeam;
            case TeamType.LevelTower:
                return towerTeam;
            case TeamType.BalanceArena:
                return balacneArenaTeam;
            case TeamType.TDTower_1: case TeamType.TDTower_2: case TeamType.TDTower_3:
                // The three tower-defence types index the list owned by GuildTDMgr by their offset
                // from TDTower_1, so the slot depends on the enum order of those members.
                return GuildTDMgr.Instance.teamDatas_Temp[_type - TeamType.TDTower_1];
            case TeamType.Ladder_1: case TeamType.Ladder_2: case TeamType.Ladder_3:
                // The ladder types use the same offset scheme against LadderArenaMgr's team list,
                // starting from Ladder_1.
                return LadderArenaMgr.Instance.ladderTeamList[_type - TeamType.Ladder_1];
        }
        // Any type not listed falls back to the normal team, so a reply or setter with an
        // unexpected type writes into normalTeam.
        return normalTeam;
    }

    /// <summary>设置队伍数据</summary>
    public void SetTeam(TeamType _type, List<long> _battles, List<long> _reserves, List<core.CheerCard.data> _cheers, List<core.CheerCard.data> _reservePos)
    {
        // All four lists are replaced in this order on the same record, whichever team GetTeam
        // resolved.
        CardTeamData team = GetTeam(_type);
        team.SetBattle(_battles);
        team.SetReserve(_reserves);
        team.SetCheer(_cheers);
        team.SetReservePos(_reservePos);
    }

    /// <summary>查询卡组中是否包含指定sid的卡片</summary>
    public bool IsExistTeamBySid(long _sid)
    {
        // Checks the normal, arena, endless, glory defence, tower, glory attack and
        // hero-conference teams in turn and stops at the first match; the guild and balance-arena
        // teams are not searched.
        if (CardTeamMgr.Instance.normalTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        if (CardTeamMgr.Instance.arenaTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        if (CardTeamMgr.Instance.endlessTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        //不检查守卫

        if (CardTeamMgr.Instance.honorDefenseTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        if (CardTeamMgr.Instance.towerTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        if (CardTeamMgr.Instance.honorAttackTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        if (CardTeamMgr.Instance.barrierArenaTeam.IsExistTeamBySid(_sid))
        {
            return true;
        }

        return false;
    }

    #region Net
    void OnGetCardTeam(NetworkPacket _msg)
    {
        ixvetec.S_GetCardTeam.data _data = _msg.GetPacketData<ixvetec.S_GetCardTeam.data>();
        // On any non-success result the error name is shown and no team data is applied.
        if (_data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(_data.ret.ToString());
            return;
        }
        TeamType type = (TeamType)_data.teamType;
        SetTeam(type, _data.battleCards, _data.reserveCards, _data.cheerCards, _data.reservePos);

        /*为竞技场保存一份普通出战数据*/
        if (type == TeamType.Arena && arenaTeam.recordBattle[0] == null)
        {
            // Copies the first 4 battle slots and 3 reserve slots by reference, so the arena team
            // then shares the same CardInfo objects as the normal team.
            for (int i = 0; i < 4; ++i)
            {
                arenaTeam.recordBattle[i] = normalTeam.recordBattle[i];
            }
            for (int i = 0; i < 3; ++i)
            {
                arenaTeam.recordReserve[i] = normalTeam.recordReserve[i];
            }
            // The cheer copy runs up to the configured maximum cheer count, so both recordCheer
            // lists must hold at least that many entries.
            for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
            {
                arenaTeam.recordCheer[i] = normalTeam.recordCheer[i];
            }
            arenaTeam.RefreshCheerBuff();
            // Recomputes the cheer buff for the copied cheers, then pushes the copied arena team
            // to the server so both sides hold the same lineup.
            Send_SetCardTeam(TeamType.Arena);
        }

        /*解锁的助威牌编号，用来做View表现解锁过程*/
        for (int i = 0; i != _data.cheerCards.Count; ++i)
        {
            // Adds each cheer number in this reply that is not listed yet, so a repeated reply
            // adds nothing new.
            if (!unlockCheer.Contains(_data.cheerCards[i].No))
                unlockCheer.Add(_data.cheerCards[i].No);
        }
        // Sorting after the merge keeps unlockCheer in the order set by
        // RefCheerCondition.SortTeamOrder.
        unlockCheer.Sort(RefCheerCondition.SortTeamOrder);
    }
    void OnSetCardTeam(NetworkPacket _msg)
    {
        // A successful set reply applies the server's lists the same way a get reply does, so
        // local edits are replaced by what the server confirms.
        ixvetec.S_SetCardTeam.data _data = _msg.GetPacketData<ixvetec.S_SetCardTeam.data>();
        if (_data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(_data.ret.ToString());
            return;
        }
        TeamType type = (TeamType)_data.teamType;
        SetTeam(type, _data.battleCards, _data.reserveCards, _data.cheerCards, _data.reservePos);
    }

    void OnBuyCheerNo(NetworkPacket _msg)
    {
    }

    void OnCheerNoUnlock(NetworkPacket _msg)
    {
        ixvetec.S_NotifyCheerNoUnlock.data _data = _msg.GetPacketData<ixvetec.S_NotifyCheerNoUnlock.data>();
        // Ignores notices for a number already recorded, so the list holds each cheer number once.
        if (unlockCheer.Contains(_data.cheer.No))
            return;

        unlockCheer.Add(_data.cheer.No);
        unlockCheer.Sort(RefCheerCondition.SortTeamOrder);
    }
    #endregion

    #region Send
    public void Send_GetCardTeam(TeamType _type)
    {
        Session.session.Send(make_C0308_GetCardTeam.Make((int)_type));
    }
    public void Send_SetCardTeam(TeamType _type)
    {
        CardTeamData data = GetTeam(_type);
        // An empty tower-defence list always fills the slot before the reserve positions; the
        // other lists are read from the team that GetTeam resolves for the type.
        List<core.TowerDefenceCard.data> reservePos = new List<core.TowerDefenceCard.data>();
        Session.session.Send(make_C0309_SetCardTeam.Make((int)_type, data.GetBattle(), data.GetReserve(), data.GetCheer(), reservePos, data.GetReservePos()));
    }
    public void Send_BuyCheerNo(int _cheerNo)
    {
        Session.session.Send(make_C0e00_BuyCheerNo.Make(_cheerNo));
    }
    #endregion

    #region Utility
    public static bool IsExistTeamByRefID(int _refID, CardTeamData _team)
    {
        // True if the ID is found in the battle, reserve or cheer list; the checks stop at the
        // first list that matches.
        return
            IsExistListByRefID(_refID, _team.recordBattle) ||
            IsExistListByRefID(_refID, _team.recordReserve) ||
            IsExistListByRefID(_refID, _team.recordCheer);
    }

    public static bool IsExistTeamBySid(long _sid, CardTeamData _team)
    {
        return
            IsExistListByRefSid(_sid, _team.recordBattle) ||
            IsExistListByRefSid(_sid, _team.recordReserve) ||
            IsExistListByRefSid(_sid, _team.recordCheer);
    }

    public static bool IsExistListByRefID(int _refID, List<CardInfo> _cardList)
    {
        // Empty slots are stored as null and skipped; a card matches on either its own ID or its
        // ConnectionID.
        for (int i = 0; i != _cardList.Count; ++i)
        {
            if (_cardList[i] != null)
            {
                if (_cardList[i].cardData.ID == _refID ||
                    _cardList[i].cardData.ConnectionID == _refID)
                {
                    return true;
                }
            }
        }
        return false;
    }
    public static bool IsExistListByRefSid(long _sid, List<CardInfo> _cardList)
    {
        for (int i = 0; i != _cardList.Count; ++i)
        {
            // Matches on the card's sid, skipping null slots; an empty list gives false.
            if (_cardList[i] != null
                && _cardList[i].sId == _sid)
            {
                return true;
            }
        }
        return false;
    }

    //查找指定的卡片在队伍中的位置(从1开始) 用于遍历排序
    public static int GetCardIndex(long _sid)
    {
        // The counter rises once per slot visited, empty or not, across normal battle, normal
        // reserve, arena, endless, tower and then normal cheer lists. With 4 battle and 3 reserve
        // slots in the normal team, a card in the second normal reserve slot returns 6.
        int _lookIndex = 0;

        CardTeamData presetTeam = CardTeamMgr.Instance.normalTeam;
        CardTeamData arenaTeam = CardTeamMgr.Instance.arenaTeam;
        CardTeamData endlessTeam = CardTeamMgr.Instance.endlessTeam;
        CardTeamData levelTowerTeam = CardTeamMgr.Instance.towerTeam;

        for (int i = 0; i != presetTeam.recordBattle.Count; ++i)
        {
            _lookIndex++;
            if (presetTeam.recordBattle[i] != null && presetTeam.recordBattle[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != presetTeam.recordReserve.Count; ++i)
        {
            _lookIndex++;
            if (presetTeam.recordReserve[i] != null && presetTeam.recordReserve[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != arenaTeam.recordBattle.Count; ++i)
        {
            _lookIndex++;
            if (arenaTeam.recordBattle[i] != null && arenaTeam.recordBattle[i].sId == _sid)
            {
                return _lookIndex;
            }
        }
        for (int i = 0; i != arenaTeam.recordReserve.Count; ++i)
        {
            _lookIndex++;
            if (arenaTeam.recordReserve[i] != null && arenaTeam.recordReserve[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != endlessTeam.recordBattle.Count; ++i)
        {
            _lookIndex++;
            if (endlessTeam.recordBattle[i] != null && endlessTeam.recordBattle[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != endlessTeam.recordReserve.Count; ++i)
        {
            _lookIndex++;
            if (endlessTeam.recordReserve[i] != null && endlessTeam.recordReserve[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != levelTowerTeam.recordBattle.Count; ++i)
        {
            _lookIndex++;
            if (levelTowerTeam.recordBattle[i] != null && levelTowerTeam.recordBattle[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != levelTowerTeam.recordReserve.Count; ++i)
        {
            _lookIndex++;
            if (levelTowerTeam.recordReserve[i] != null && levelTowerTeam.recordReserve[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        for (int i = 0; i != presetTeam.recordCheer.Count; ++i)
        {
            _lookIndex++;
            if (presetTeam.recordCheer[i] != null && presetTeam.recordCheer[i].sId == _sid)
            {
                return _lookIndex;
            }
        }

        // One more position is reserved after all listed slots for cards found in the
        // tower-defence defence team, so they sort before cards that are in no team.
        _lookIndex++;
        //阵营守卫卡战贴上已有卡片时，不放在最末
        if (GuildTDMgr.Instance.IsExistTDDefenceTeamBySid(_sid))
        {
            return _lookIndex;
        }

        _lookIndex++;
        // Cards found in none of the teams get int.MaxValue, which puts them after every placed
        // card when sorted ascending.
        return int.MaxValue;
    }
    #endregion

}
