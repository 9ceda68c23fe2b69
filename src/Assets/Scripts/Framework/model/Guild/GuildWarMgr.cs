/*
 * Keeps the client's guild war state in one singleton. Init registers a handler for each server
 * reply and starts the tip timer, and Clear undoes both. The Send_ methods fire requests, and the
 * results arrive later in the S handlers. A guild war info reply picks a follow-up by stage and,
 * outside the battle and not-open stages, requests the stronghold list. Each stronghold held by
 * the player's guild then triggers a point team request, whose reply fills pointInfoList. Most
 * handlers rebuild one list from the packet and sort it, and show a failed result as a message
 * keyed by the result name.
 */
using System.Collections.Generic;
using core.ProtoEnum;

public class GuildWarMgr : PluginSingleton<GuildWarMgr>
{
    public GuildWarInfo guildWarInfo = new GuildWarInfo();
    /// <summary>
    /// Filled by the guild rank reply together with guildRankList.
    /// </summary>
    public int myGuildRank;
    /// <summary>
    /// Filled by the player rank reply together with singleRankList.
    /// </summary>
    public int mySingleRank;
    public int percent; // 赚取了多少分贡献

    public int fightCount;
    public int activity;

    /// <summary>
    /// Weekly guild ranking, rebuilt and sorted on each S0a41 reply.
    /// </summary>
    public List<GuildWarRankInfo> weekRank = new List<GuildWarRankInfo>();
    public List<StrongHoldInfo> strongHoldList = new List<StrongHoldInfo>();
    /// <summary>
    /// Detail only for strongholds held by the player's guild: entries are added by point team
    /// replies and removed when ownership moves away.
    /// </summary>
    public List<GuildPointInfo> pointInfoList = new List<GuildPointInfo>();
    public List<ArenaRecordInfo> fightRecord = new List<ArenaRecordInfo>(); //战报列表
    public List<GuildWarRankInfo> guildRankList = new List<GuildWarRankInfo>();
    public List<ArenaOpponentInfo> singleRankList = new List<ArenaOpponentInfo>();
    public List<GuildLogInfo> guildWarLogList = new List<GuildLogInfo>();
    /// <summary>
    /// Opponent and team for the plunder prepare screen; both are swapped for fresh objects when
    /// the reply names no defender.
    /// </summary>
    public ArenaOpponentInfo defender = new ArenaOpponentInfo();
    public CardTeamData defenderTeam  = new CardTeamData(TeamType.GuildWar);
    public List<GuildWarRankInfo> plunderGuildList = new List<GuildWarRankInfo>();
    public List<GuildWarRankInfo> signupGuildList = new List<GuildWarRankInfo>();

    /// <summary>
    /// Lets the start tip show once per Garrison stage; CheckGuildWarTip resets it whenever the
    /// stage is anything else.
    /// </summary>
    private bool hasShowTip;

    /// <summary>
    /// One-shot callbacks: the guild war info reply runs at most one of these three lists, chosen
    /// by stage, then empties all three, even on failure.
    /// </summary>
    public List<EventDelegate> StrongHoldListCall = new List<EventDelegate>();
    public List<EventDelegate> GuildWarInfoCall = new List<EventDelegate>();
    public List<EventDelegate> GetMatchInfoCall = new List<EventDelegate>();

    /// <summary>
    /// Set from the plunder prepare reply.
    /// </summary>
    public int id;
    public GuildWarTeamData viewTeamData = new GuildWarTeamData(0, 0);
    public Dictionary<long,core.TDMineInfo.tdCardInfo> teamHpList = new Dictionary<long, core.TDMineInfo.tdCardInfo>(); 

    public List<DamageRecordInfo> damageRecordList = new List<DamageRecordInfo>();
    public List<core.PrizeItem.data> prize = new List<core.PrizeItem.data>();
    // 行会要塞攻坚队伍
    public List<core.GuildWarFightQueueItem.data> guildFightQueue = new List<core.GuildWarFightQueueItem.data>();

    /// <summary>
    /// Construction registers nothing; Init must be called before any reply can reach the handlers.
    /// </summary>
    public GuildWarMgr()
    {
    }

    /// <summary>
    /// Must be balanced by Clear, which unregisters the same set, so a handler added here needs a
    /// matching line there. Each numeric pair equals the hex pair in the handler's name, e.g. S0a24
    /// is (0x0a, 0x24) = (10, 36) and S1734 is (23, 52).
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 16,
            S0a10_QueryGuildWarInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 17,
            S0a11_UpdateGuildWarInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 32,
            S0a20_QueryStrongHoldList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 35,
            S0a23_UpdateStrongHold, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 36,
            S0a24_QueryPointTeamList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 37,
            S0a25_UpdatePointTeamList, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 48,
            S0a30_EnterPlunderPrepare, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 49,
            S0a31_ExitPlunderPrepare, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 51,
            S0a33_GuildRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 52,
            S0a34_PlayerRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 53,
            S0a35_GuildWarLogs, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 54,
            S0a36_PointSignupInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 55,
            S0a37_SignupPoint, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 56,
            S0a38_QueryFightRecord, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 57,
            S0a39_SavePointTeam, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 65,
            S0a41_QueryGuildWarRankList, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 52,
            S1734_GuildWar_FightQueueUpdate, true);
        // Reset so the tip can show again after a fresh Init.
        hasShowTip = false;
        // Polls CheckGuildWarTip under the name GuildWarStartTip, which Clear uses to stop it.
        TimerCallBack.StartTimer("GuildWarStartTip", 1f, true, true, CheckGuildWarTip);
    }

    /// <summary>
    /// Mirrors Init: every registration made there is removed here and the tip timer is stopped by
    /// name; the data fields keep their contents.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 16,
            S0a10_QueryGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 17,
            S0a11_UpdateGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 32,
            S0a20_QueryStrongHoldList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 35,
            S0a23_UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 36,
            S0a24_QueryPointTeamList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 37,
            S0a25_UpdatePointTeamList);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 48,
            S0a30_EnterPlunderPrepare);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 49,
            S0a31_ExitPlunderPrepare);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 51,
            S0a33_GuildRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 52,
            S0a34_PlayerRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 53,
            S0a35_GuildWarLogs);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 54,
            S0a36_PointSignupInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 55,
            S0a37_SignupPoint);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 56,
            S0a38_QueryFightRecord);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 57,
            S0a39_SavePointTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 65,
            S0a41_QueryGuildWarRankList);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
                                                                  52,
                                                                  S1734_GuildWar_FightQueueUpdate);
        TimerCallBack.StopTimer("GuildWarStartTip");
    }

    /// <summary>
    /// Shows the start tip once when the Garrison stage has 1 to 60 seconds left. E.g. polled at
    /// 61, 60 and 59 s remaining: 61 is too early, 60 shows it and sets hasShowTip, and 59 is
    /// skipped. Leaving Garrison clears the flag for the next Garrison stage.
    /// </summary>
    public void CheckGuildWarTip()
    {
        if (guildWarInfo.state != GuildWarState.Garrison)
        {
            hasShowTip = false;
            return;
        }
        // Read from the local clock, so it keeps falling between server updates.
        int time = guildWarInfo.GetRemainTime();
        if (time <= 60 && time > 0 && !hasShowTip)
        {
            GameMessage.ShowMessage("GuildWarStartTip");
            hasShowTip = true;
        }
    }

    /// <summary>
    /// Inserts or updates a stronghold and keeps pointInfoList in step with ownership. Detail is
    /// requested when a hold becomes the player's guild's and dropped when it stops being theirs.
    /// The guildID != 0 checks keep an unowned hold from matching while the player's own guild id
    /// is 0.
    /// </summary>
    private void RefreshStrongHoldInfo(core.GuildStrongHold.data _data)
    {
        StrongHoldInfo info = GetStrongHoldInfo(_data.id);
        if (info == null)
        {
            info = new StrongHoldInfo();
            // 如果是本帮会的，请求详细信息数据
            if (_data.guildID != 0 && _data.guildID == PluginSingleton<GuildMgr>.Instance.longGuildId)
            {
                // The reply lands later in S0a24_QueryPointTeamList, which adds the
                // GuildPointInfo.
                Send_QueryPointTeam(_data.id);
            }
            info.SetData(_data);
            strongHoldList.Add(info);
        }
        else
        {
            // The old owner must be read before SetData below overwrites guildID.
            long prevGuild = info.guildID;
            long newGuild = _data.guildID;
            if (prevGuild != newGuild)
            {
                // 原占领帮会不为空,且原帮会有自己
                if (prevGuild != 0 && prevGuild == PluginSingleton<GuildMgr>.Instance.longGuildId)
                {
                    // Can be null if the detail reply has not arrived; List.Remove then just
                    // returns false.
                    GuildPointInfo originData = GetGuildPointInfo(_data.id);
                    pointInfoList.Remove(originData);
                }
                else if (newGuild != 0 && newGuild == PluginSingleton<GuildMgr>.Instance.longGuildId)
                {
                    // The hold was just taken by the player's guild, so its defender detail is
                    // fetched. Only one branch can run, because prevGuild and newGuild differ and
                    // only one of them can equal the guild id.
                    Send_QueryPointTeam(_data.id);
                }
            }
            info.SetData(_data);
        }
    }

    /// <summary>
    /// Linear search by config ID (strongHold.ID), which equals the id passed to SetData when the
    /// config was found; returns null when absent.
    /// </summary>
    public StrongHoldInfo GetStrongHoldInfo(int _id)
    {
        for (int index = 0; index < strongHoldList.Count; index++)
        {
            if (strongHoldList[index].strongHold.ID == _id)
            {
                return strongHoldList[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Upsert keyed by stronghold id; an existing entry is refilled in place, so references to it
    /// stay valid.
    /// </summary>
    private void RefreshGuildPointInfo(core.GuildPointTeam.data _data)
    {
        GuildPointInfo info = GetGuildPointInfo(_data.id);
        if (info == null)
        {
            info = new GuildPointInfo();
            info.SetData(_data);
            pointInfoList.Add(info);
        }
        else
        {
            info.SetData(_data);
        }
    }

    /// <summary>
    /// Same linear lookup as GetStrongHoldInfo, over pointInfoList.
    /// </summary>
    public GuildPointInfo GetGuildPointInfo(int _id)
    {
        for (int index = 0; index < pointInfoList.Count; index++)
        {
            if (pointInfoList[index].strongHold.ID == _id)
            {
                return pointInfoList[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Only strongholds whose detail has loaded, i.e. those in pointInfoList, are checked.
    /// </summary>
    public bool IsSignupPointDefend(long _cid)
    {
        for (int index = 0; index < pointInfoList.Count; index++)
        {
            if (pointInfoList[index].IsSignupPointDefend(_cid))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Counts strongholds held by the player's guild per quality. Each quality present in
    /// strongHoldList gets a key, even with none held. E.g. holds of qualities A, A and B, with one
    /// A held, give {A: 1, B: 0}.
    /// </summary>
    public Dictionary<StrongHoldQuality, int> GetQualityCounts()
    {
        Dictionary<StrongHoldQuality, int> result = new Dictionary<StrongHoldQuality, int>();
        foreach (var strongHoldInfo in strongHoldList)
        {
            int qualityCount = 0;
            // TryGetValue leaves qualityCount at 0 for a quality not seen yet.
            result.TryGetValue(strongHoldInfo.strongHold.Quality, out qualityCount);
            // guildID > 0 stops unowned holds from counting when the player's guild id is 0.
            if (strongHoldInfo.guildID > 0 && strongHoldInfo.guildID == PluginSingleton<GuildMgr>.Instance.longGuildId)
            {
                qualityCount++;
            }
            result[strongHoldInfo.strongHold.Quality] = qualityCount;
        }
        return result;
    }

    // 据点占领中的卡牌能否强化
    public bool IsExistCardInGuildWar(long _sid)
    {
        // Only teams the player signed up are checked; selfPointTeam is non-null there because
        // GuildPointInfo.SetData sets it together with selfSignup.
        int count = PluginSingleton<GuildWarMgr>.Instance.pointInfoList.Count;
        for (int i = 0; i < count; i++)
        {
            GuildPointInfo info = PluginSingleton<GuildWarMgr>.Instance.pointInfoList[i];
            if (!info.selfSignup)
            {
                continue;
            }
            if (info.selfPointTeam.teamData.IsExistTeamBySid(_sid))
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// The stage decides the follow-up. GuildBattle asks GuildFinalMgr for match info and runs
    /// GetMatchInfoCall. NotOpen runs GuildWarInfoCall. Any other stage runs StrongHoldListCall and
    /// then requests the stronghold list.
    /// </summary>
    private void S0a10_QueryGuildWarInfo(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_QueryGuildWarInfo.data data = _msg.GetPacketData<ixvetec.S_GuildWar_QueryGuildWarInfo.data>();
        if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
        {
            guildWarInfo.SetData(data.info);
            if (guildWarInfo.state == GuildWarState.GuildBattle)
            {
                PluginSingleton<GuildFinalMgr>.Instance.Send_GuildFinalMatchInfo();
                EventDelegate.Execute(GetMatchInfoCall);
            }
            else if (guildWarInfo.state == GuildWarState.NotOpen)
            {
                EventDelegate.Execute(GuildWarInfoCall);
            }
            else
            {
                // These callbacks run before the list request is sent, so they see strongHoldList
                // as it was before this refresh.
                EventDelegate.Execute(StrongHoldListCall);
                Send_QueryStrongHoldList();
            }
        }
        else
        {
            GameMessage.ShowMessage(data.res.ToString());
        }
        // Cleared after every reply, success or not, so a caller must add its callback again
        // before each query.
        GetMatchInfoCall.Clear();
        StrongHoldListCall.Clear();
        GuildWarInfoCall.Clear();
    }

    /// <summary>
    /// Server-pushed update, applied without checking a result code.
    /// </summary>
    private void S0a11_UpdateGuildWarInfo(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_UpdateGuildWarInfo.data data = _msg.GetPacketData<ixvetec.S_GuildWar_UpdateGuildWarInfo.data>();
        {
            guildWarInfo.SetData(data.info);
        }
    }

    /// <summary>
    /// Full rebuild: both lists are emptied, so every hold takes the new-entry branch of
    /// RefreshStrongHoldInfo. Each hold held by the player's guild sends a fresh point team query,
    /// and pointInfoList refills as those replies arrive. On failure both lists are kept.
    /// </summary>
    private void S0a20_QueryStrongHoldList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_QueryStrongHoldList.data data = _msg.GetPacketData<ixvetec.S_GuildWar_QueryStrongHoldList.data>();
        if (data.res == GeneralErrorResult.GENERAL_SUCCESS)
        {
            strongHoldList.Clear();
            pointInfoList.Clear();
            for (int index = 0; index < data.holdList.Count; index++)
            {
                RefreshStrongHoldInfo(data.holdList[index]);
            }
        }
        else
        {
            GameMessage.ShowMessage(data.res.ToString());
        }
    }

    private void S0a23_UpdateStrongHold(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_UpdateStrongHoldInfo.data data = _msg.GetPacketData<ixvetec.S_GuildWar_UpdateStrongHoldInfo.data>();
        {
            RefreshStrongHoldInfo(data.holdInfo);
        }
    }

    private void S0a24_QueryPointTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_QueryPointTeamList.data data = _msg.GetPacketData<ixvetec.S_GuildWar_QueryPointTeamList.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            RefreshGuildPointInfo(data.teams);
        }
        else
        {
            GameMessage.ShowMessage(data.ret.ToString());

        }
    }

    /// <summary>
    /// Pushed single-team update; same upsert as the query reply, with no result check.
    /// </summary>
    private void S0a25_UpdatePointTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_UpdatePointTeam.data data = _msg.GetPacketData<ixvetec.S_GuildWar_UpdatePointTeam.data>();

        {
            RefreshGuildPointInfo(data.team);
        }
    }

    /// <summary>
    /// On success this stores the prepare id, fills the defender and its team, takes percent, and
    /// rebuilds the plunder guild list sorted by Guild.Sort.
    /// </summary>
    private void S0a30_EnterPlunderPrepare(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_EnterPlunderPrepare.data data = _msg.GetPacketData<ixvetec.S_GuildWar_EnterPlunderPrepare.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            id = data.id;
            
            if (data.defender != null && data.defender.cid != 0)
            {
                defender.SetData(data.defender);
                // teamCards holds battle cards at indexes 0 to 3 and reserves at 4 to 6, so it
                // needs at least 7 entries.
                for (int i = 0; i < 4; i++)
                {
                    CardInfo battleCard = GuildWarCardInfo.GetCardInfo(data.teamCards[i]);
                    // A null card skips the team link but is still passed to SetBattle for that
                    // slot.
                    if (battleCard != null)
                    {
                        battleCard.team = defenderTeam;
                    }
                    defenderTeam.SetBattle(i, battleCard);
                }

                for (int i = 0; i < 3; i++)
                {
                    CardInfo reserveCard = GuildWarCardInfo.GetCardInfo(data.teamCards[4 + i]);
                    if (reserveCard != null)
                    {
                        reserveCard.team = defenderTeam;
                    }
                    defenderTeam.SetReserve(i, reserveCard);
                }    
            }
            else
            {
                // No defender (null or cid 0): fresh objects replace the old ones, so anything
                // still holding the previous instances keeps their data.
                defenderTeam = new CardTeamData(TeamType.GuildWar);
                defender = new ArenaOpponentInfo();
            }
            
            percent = data.percent;
            plunderGuildList.Clear();
            for (int index = 0; index < data.signupGiulds.Count; index++)
            {
                GuildWarRankInfo info =  new GuildWarRankInfo();
                info.SetData(data.signupGiulds[index]);
                plunderGuildList.Add(info);
            }
            plunderGuildList.Sort(Guild.Sort);
        }
        else
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    private void S0a31_ExitPlunderPrepare(CrystalNetClient.NetworkPacket _msg)
    {

    }

    /// <summary>
    /// Rebuilds guildRankList from the reply, sorts it with Guild.Sort and records the guild's own
    /// rank.
    /// </summary>
    private void S0a33_GuildRankList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_GuildRankList.data data = _msg.GetPacketData<ixvetec.S_GuildWar_GuildRankList.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            guildRankList.Clear();
            for (int index = 0; index < data.list.Count; index++)
            {
                GuildWarRankInfo info = new GuildWarRankInfo();
                info.SetData(data.list[index]);
                guildRankList.Add(info);
            }
            guildRankList.Sort(Guild.Sort);
            myGuildRank = data.myRank;
        }
        else
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    private void S0a34_PlayerRankList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_PlayerRankList.data data = _msg.GetPacketData<ixvetec.S_GuildWar_PlayerRankList.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            singleRankList.Clear();
            // Sorts the packet's own list in place before conversion, so singleRankList keeps that
            // order.
            data.list.Sort(ArenaInfo.DescendingOrder);
            for (int index = 0; index < data.list.Count; index++)
            {
                ArenaOpponentInfo info = new ArenaOpponentInfo();
                info.SetData(data.list[index]);
                singleRankList.Add(info);
            }
            mySingleRank = data.myRank;
        }
        else
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    /// <summary>
    /// Rebuilt and sorted by GuildLogInfo.Sort on each success; on failure the old logs stay.
    /// </summary>
    private void S0a35_GuildWarLogs(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_Logs.data data = _msg.GetPacketData<ixvetec.S_GuildWar_Logs.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            guildWarLogList.Clear();
            for (int index = 0; index < data.logs.Count; index++)
            {
                GuildLogInfo info = new GuildLogInfo();
                info.SetData(data.logs[index]);
                guildWarLogList.Add(info);
            }
            guildWarLogList.Sort(GuildLogInfo.Sort);
        }
        else
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    /// <summary>
    /// On failure nothing is shown and signupGuildList keeps its old contents.
    /// </summary>
    private void S0a36_PointSignupInfo(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_SignupInfo.data data = _msg.GetPacketData<ixvetec.S_GuildWar_SignupInfo.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            signupGuildList.Clear();
            for (int index = 0; index < data.list.Count; index++)
            {
                GuildWarRankInfo info = new GuildWarRankInfo();
                info.SetData(data.list[index]);
                signupGuildList.Add(info);
            }
            signupGuildList.Sort(Guild.Sort);
        }
    }

    private void S0a37_SignupPoint(CrystalNetClient.NetworkPacket _msg)
    {

    }

    /// <summary>
    /// Failures leave fightRecord unchanged and show no message.
    /// </summary>
    private void S0a38_QueryFightRecord(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_QueryFightRecord.data data = _msg.GetPacketData<ixvetec.S_GuildWar_QueryFightRecord.data>();
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            fightRecord.Clear();
            for (int index = 0; index < data.fightDetail.Count; index++)
            {
                ArenaRecordInfo info =  new ArenaRecordInfo();
                info.SetData(data.fightDetail[index]);
                fightRecord.Add(info);
            }
            fightRecord.Sort(ArenaRecordInfo.CompareRecord);
        }
    }

    /// <summary>
    /// Only failures are acted on; a successful save changes no local state here.
    /// </summary>
    private void S0a39_SavePointTeam(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_SaveTeam.data data = _msg.GetPacketData<ixvetec.S_GuildWar_SaveTeam.data>();
        if (data.ret != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    /// <summary>
    /// No result code is checked; the list is rebuilt from the packet on every reply.
    /// </summary>
    private void S0a41_QueryGuildWarRankList(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildWar_QueryGuildWarRankList.data data = _msg.GetPacketData<ixvetec.S_GuildWar_QueryGuildWarRankList.data>();

        weekRank.Clear();
        for (int index = 0; index < data.list.Count; index++)
        {
            GuildWarRankInfo info =  new GuildWarRankInfo();
            info.SetData(data.list[index]);
            weekRank.Add(info);
        }
        weekRank.Sort(Guild.Sort);
    }

    // 攻坚队伍更新
    private void S1734_GuildWar_FightQueueUpdate(CrystalNetClient.NetworkPacket _msg)
    {
        // Clear empties the previous list object before the field is pointed at the packet's own
        // queue list.
        ixvetec.S_GuildWar_FightQueueUpdate.data data = _msg.GetPacketData<ixvetec.S_GuildWar_FightQueueUpdate.data>();
        guildFightQueue.Clear();
        guildFightQueue = data.waiteQueue;
    }

    /// <summary>
    /// Callers add to the three Call lists first; S0a10_QueryGuildWarInfo, registered for the same
    /// 0a10 code, runs one of them and then empties them.
    /// </summary>
    public void Send_QueryGuildWarInfo()
    {
        Session.session.Send(make_C0a10_GuildWar_QueryGuildWarInfo.Make());
    }

    /// <summary>
    /// Counterpart by code of S0a20_QueryStrongHoldList, which rebuilds both stronghold lists.
    /// </summary>
    public void Send_QueryStrongHoldList()
    {
        Session.session.Send(make_C0a20_GuildWar_QueryStrongHoldList.Make());
    }

    /// <summary>
    /// Counterpart by code of S0a24_QueryPointTeamList, which upserts the GuildPointInfo for this
    /// id.
    /// </summary>
    public void Send_QueryPointTeam(int _id)
    {
        Session.session.Send(make_C0a24_GuildWar_QueryPointTeamList.Make(_id));
    }

    /// <summary>
    /// Counterpart by code of S0a30_EnterPlunderPrepare, which fills defender, defenderTeam and
    /// plunderGuildList.
    /// </summary>
    public void Send_EnterPlunderPrepare(int _id)
    {
        Session.session.Send(make_C0a30_GuildWar_EnterPlunderPrepare.Make(_id));
    }

    public void Send_ExitPlunderPrepare(int _id)
    {
        Session.session.Send(make_C0a31_GuildWar_ExitPlunderPrepare.Make(_id));
    }

    public void Send_GuildWarRankList()
    {
        Session.session.Send(make_C0a33_GuildWar_GuildRankList.Make());
    }

    public void Send_GuildWarSingleRankList()
    {
        Session.session.Send(make_C0a34_GuildWar_PlayerRankList.Make());
    }

    public void Send_GuildWarLog()
    {
        Session.session.Send(make_C0a35_GuildWar_Logs.Make());
    }

    public void Send_GuildPointSignupInfo(int _id)
    {
        Session.session.Send(make_C0a36_GuildWar_SignupInfo.Make(_id));
    }

    public void Send_SignupGuildPoint(int _id)
    {
        Session.session.Send(make_C0a37_GuildWar_Signup.Make(_id));
    }

    public void Send_QueryFightRecord(int _id)
    {
        Session.session.Send(make_C0a38_GuildWar_QueryFightRecord.Make(_id));
    }

    public void Send_QueryRecordDetail(long _fightId)
    {
        Session.session.Send(make_C0a3f_GuildWar_QueryRecordDetail.Make(_fightId));
    }

    /// <summary>
    /// Counterpart by code of S0a39_SavePointTeam, which only reports a failed result.
    /// </summary>
    public void Send_SavePointTeam(int _id, List<long> _battles, List<long> _reserves, List<core.CheerCard.data> _cheers, int _order, List<core.CheerCard.data> _reservePos)
    {
        Session.session.Send(make_C0a39_GuildWar_SaveTeam.Make(_id, _battles, _reserves, _cheers, _order, _reservePos));
    }

    public void Send_SortPointTeam(int _id, List<long> _cidList)
    {
        Session.session.Send(make_C0a3a_GuildWar_SortTeam.Make(_id, _cidList));
    }

    public void Send_KickOutPointTeam(int _id, long _cid)
    {
        Session.session.Send(make_C0a3b_GuildWar_KickOut.Make(_id, _cid));
    }

    /// <summary>
    /// 请求行会排行榜
    /// </summary>
    public void Send_QueryGuildWarRankList()
    {
        // Counterpart by code of S0a41_QueryGuildWarRankList, which rebuilds weekRank.
        Session.session.Send(make_C0a41_GuildWar_QueryGuildWarRankList.Make());
    }

    /// <summary>
    /// 请求离开行会战堡垒队列
    /// </summary>
    public void Send_GuildWar_ReqLeaveGuildFightQueue(int id)
    {
        Session.session.Send(make_C1733_GuildWar_ReqLeaveGuildFightQueue.Make(id));
    }
}
