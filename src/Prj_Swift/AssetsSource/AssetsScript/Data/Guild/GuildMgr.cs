/*
 * Keeps the client's copy of guild state and links it to the server. Init registers a handler for
 * each guild reply. Each handler decodes its packet and either rebuilds a cache (join list, rank
 * list, members keyed by character id, logs, join requests) or patches it in place. The Send_
 * methods only build and send request packets, and their results arrive later through those
 * handlers. Send_RequireGuildInfo queues GuildProtoCallBack, which runs after the guild info reply
 * and then queries or clears the other guild managers. The Show*Tip methods combine this state
 * with other managers into red-dot flags. Guild and its subclasses copy protocol records into
 * plain fields.
 */
using System;
using System.Collections.Generic;

using CrystalNetClient;

public class GuildMgr : PluginSingleton<GuildMgr>
{
    /// <summary>
    /// Replaced as a whole by OnGetJoinList; OnRequireJoinGuild later sets hasRequest on matching
    /// entries.
    /// </summary>
    public List<GuildJoinInfo> guildList = new List<GuildJoinInfo>();
    /// <summary>
    /// Rebuilt by OnQueryGuildRankList from GuildInfo objects and kept in ascending rank order.
    /// </summary>
    public List<Guild> guildRankList = new List<Guild>();
    /// <summary>
    /// Result of the last search by name. It is null before any search and after the server reports
    /// a failed lookup.
    /// </summary>
    public GuildJoinInfo queryGuildInfo;
    /// <summary>
    /// The player's own guild, updated in place by OnGetGuildInfo. GuildProtoCallBack treats a sid
    /// of 0 as having no guild.
    /// </summary>
    public GuildInfo guildInfo = new GuildInfo();
    /// <summary>
    /// Starts as a standalone object; RefreshMemberInfo repoints it to the memberList entry whose
    /// cid matches the local player.
    /// </summary>
    public GuildMemberInfo memberInfo = new GuildMemberInfo();
    public Dictionary<long, GuildMemberInfo> memberList = new Dictionary<long, GuildMemberInfo>();
    public List<GuildLogInfo> logList = new List<GuildLogInfo>();
    public Dictionary<long, GuildRequestInfo> requestList = new Dictionary<long, GuildRequestInfo>();
    /// <summary>
    /// Join cooldown copied from every guild info reply. The unit is whatever the server sends.
    /// </summary>
    public int surplusTime;
    /// <summary>
    /// Delegates run after each guild info reply is applied. Send_RequireGuildInfo adds
    /// GuildProtoCallBack here.
    /// </summary>
    public List<EventDelegate> GetInfoCallback = new List<EventDelegate>();
    /// <summary>
    /// Static, so it is shared across instances; each Init rewrites the entries from the reference
    /// table.
    /// </summary>
    static public Dictionary<GuildJob, int> jobListId = new Dictionary<GuildJob, int>();
    
    public long longGuildId
    {
        get { return guildInfo.sid; }
    }

    /// <summary>
    /// This count and the two below rescan memberList on every read, so each costs one pass over
    /// the members. Each returns 0 when the list is empty or not yet loaded.
    /// </summary>
    public int PresidentCount
    {
        get
        {
            int count = 0;
            foreach(GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.President)
                    count++;
            }
            return count;
        }
    }
    /// <summary>
    /// Same scan as PresidentCount, matching GuildJob.Elder.
    /// </summary>
    public int ElderCount
    {
        get
        {
            int count = 0;
            foreach (GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.Elder)
                    count++;
            }
            return count;
        }
    }
    /// <summary>
    /// Same scan, matching GuildJob.Member only, so presidents and elders are not included.
    /// </summary>
    public int MemberCount
    {
        get
        {
            int count = 0;
            foreach (GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.Member)
                    count++;
            }
            return count;
        }
    }

    /// <summary>
    /// Must run before any guild request is sent, or replies have no handler. Clear undoes these
    /// registrations. The rank-list handler is the only one registered with the extra false
    /// argument.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_ALL_GUILD_SHORT_INFO, OnGetJoinList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_SHORT_INFO, OnGetGuildShortInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_CREATE_GUILD, OnCreateGuild);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_REQUEST_JOIN_GUILD, OnRequireJoinGuild);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_INFO, OnGetGuildInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_ADD_GUILD_LOG, OnAddGuildLog);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_REFRESH_MEMBER, OnRefreshMember);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_REQUEST_INFO, OnGetRequestInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DEL_REQUEST, OnDelRequest);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DEL_MEMBER, OnDelMember);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_MEMBER_LIST, OnGetMemberList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_LOG_LIST, OnGetLogList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_LEAVE_GUILD, OnLeaveGuild);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DISSOVE_GUILD, OnDissoveGuild);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_RANK_LIST, OnQueryGuildRankList, false);

        // Builds the job-to-id lookup from every RefGuildJobInfo row. A later row with the same
        // GuildJob overwrites the earlier one.
        foreach(RefGuildJobInfo info in RefGuildJobInfo.guildJobInfo.Values)
        {
            jobListId[info.GuildJob] = info.GuildJobID;
        }

    }

    /// <summary>
    /// Only unregisters handlers. The cached lists and guildInfo keep their last values.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_ALL_GUILD_SHORT_INFO, OnGetJoinList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_SHORT_INFO, OnGetGuildShortInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_CREATE_GUILD, OnCreateGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_REQUEST_JOIN_GUILD, OnRequireJoinGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_INFO, OnGetGuildInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_ADD_GUILD_LOG, OnAddGuildLog);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_REFRESH_MEMBER, OnRefreshMember);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_REQUEST_INFO, OnGetRequestInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DEL_REQUEST, OnDelRequest);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DEL_MEMBER, OnDelMember);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_MEMBER_LIST, OnGetMemberList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_LOG_LIST, OnGetLogList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_LEAVE_GUILD, OnLeaveGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_DISSOVE_GUILD, OnDissoveGuild);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)NetworkType.NT_S2C_Guild, (int)GuildNetMsg.S2C_QUERY_GUILD_RANK_LIST, OnQueryGuildRankList);
    }

#region 协议数据刷新
    /// <summary>
    /// Upserts one member by cid. An existing entry is updated in place rather than replaced, so
    /// other references to it stay current. For example, a second packet for cid 42 overwrites the
    /// fields of the object already stored under 42.
    /// </summary>
    void RefreshMemberInfo(core.GuildMemberInfo.data _data)
    {
        GuildMemberInfo memberInfo = null;
        if(!memberList.TryGetValue(_data.cid, out memberInfo))
        {
            memberInfo = new GuildMemberInfo();
            memberList.Add(_data.cid, memberInfo);
        }
        memberInfo.SetData(_data);

        // Keeps the memberInfo field pointing at the local player's entry, so code reading
        // memberInfo sees later updates.
        if(_data.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            this.memberInfo = memberInfo;
        }
    }
    /// <summary>
    /// Appends at the end with no duplicate check, so a log sent twice appears twice.
    /// </summary>
    void AddGuildLog(core.GuildLogInfo.data _data)
    {
        GuildLogInfo logInfo = new GuildLogInfo();
        logInfo.SetData(_data);
        logList.Add(logInfo);
    }

#endregion
#region 协议回调
    /// <summary>
    /// Full replacement: any guild missing from the reply disappears, along with its hasRequest
    /// flag.
    /// </summary>
    void OnGetJoinList(NetworkPacket _msg)
    {
        ixvetec.S_QueryAllGuildShortInfo.data data = _msg.GetPacketData<ixvetec.S_QueryAllGuildShortInfo.data>();
        guildList.Clear();
        for(int i = 0;i < data.infos.Count;i++)
        {
            GuildJoinInfo info = new GuildJoinInfo();
            info.SetData(data.infos[i]);
            guildList.Add(info);
        }
    }
    /// <summary>
    /// On failure the previous search result is dropped, so callers can tell "not found" apart from
    /// a stale hit.
    /// </summary>
    void OnGetGuildShortInfo(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildShortInfo.data data = _msg.GetPacketData<ixvetec.S_QueryGuildShortInfo.data>();
        if(data.success)
        {
            queryGuildInfo = new GuildJoinInfo();
            queryGuildInfo.SetData(data.info);
        }
        else
        {
            queryGuildInfo = null;
        }
    }
    /// <summary>
    /// Only a Success result triggers a guild info query. That query also runs GuildProtoCallBack
    /// and the follow-up queries. Other results change no state.
    /// </summary>
    void OnCreateGuild(NetworkPacket _msg)
    {
        ixvetec.S_CreateGuild.data data = _msg.GetPacketData<ixvetec.S_CreateGuild.data>();
        if(data.reason == core.ProtoEnum.GuildCreateResult.Success)
        {
            Send_RequireGuildInfo();
        }
    }
    /// <summary>
    /// Only the success case changes state. A full guild, and any result with no case, does nothing
    /// here.
    /// </summary>
    void OnRequireJoinGuild(NetworkPacket _msg)
    {
        ixvetec.S_RequestJoinGuild.data data = _msg.GetPacketData<ixvetec.S_RequestJoinGuild.data>();
        switch (data.result)
        { 
            case core.ProtoEnum.GuildJoinResult.GuildJoin_GuildMemberFull:
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_Success:
                // Flags both the searched guild and the matching join-list entry, so either list
                // shows the pending request.
                if(queryGuildInfo != null && queryGuildInfo.sid == data.guildID)
                {
                    queryGuildInfo.hasRequest = true;
                }
                for(int i = 0;i < guildList.Count;i++)
                {
                    if (guildList[i].sid == data.guildID)
                        guildList[i].hasRequest = true;
                }
                break;
        }
    }

    /// <summary>
    /// State is written before the callbacks run, so GuildProtoCallBack reads the new sid and
    /// level.
    /// </summary>
    void OnGetGuildInfo(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildInfo.data data = _msg.GetPacketData<ixvetec.S_QueryGuildInfo.data>();
        surplusTime = data.joinGuildCoolDown;
        guildInfo.SetData(data.guildInfo);
        EventDelegate.Execute(GetInfoCallback);
    }

    /// <summary>
    /// With a guild (sid not 0) it asks the dungeon, mercenary, donation, war and member managers
    /// for fresh data. Without one it empties their cached lists instead. This class's own
    /// memberList is not cleared on that path.
    /// </summary>
    public void GuildProtoCallBack()
    {
        if (guildInfo.sid != 0)
        {
            PluginSingleton<GuildDungeonMgr>.Instance.Send_QueryGuildDungeonList();
            PluginSingleton<GuildMercenaryMgr>.Instance.Send_QueryGuildMercenaryList();
            PluginSingleton<GuildDonateMgr>.Instance.Send_QueryBuldingInfo();
            PluginSingleton<GuildDonateMgr>.Instance.Send_QueryDonateTimes();
            PluginSingleton<GuildWarMgr>.Instance.Send_QueryGuildWarInfo();
            PluginSingleton<GuildWarMgr>.Instance.Send_QueryGuildWarRankList();
            PluginSingleton<GuildMgr>.Instance.Send_ReuireMemberList();
        }
        else
        {
            PluginSingleton<GuildDungeonMgr>.Instance.dungeonList.Clear();
            PluginSingleton<GuildDungeonMgr>.Instance.dungeonLevelList.Clear();
            PluginSingleton<GuildMercenaryMgr>.Instance.selfMercenaryList.Clear();
            PluginSingleton<GuildMercenaryMgr>.Instance.mercenaryList.Clear();
            PluginSingleton<GuildDonateMgr>.Instance.buildingList.Clear();
            PluginSingleton<GuildDonateMgr>.Instance.donateTimesList.Clear();
            PluginSingleton<GuildWarMgr>.Instance.strongHoldList.Clear();
            PluginSingleton<GuildWarMgr>.Instance.pointInfoList.Clear();
        }
    }
    void OnAddGuildLog(NetworkPacket _msg)
    {
        ixvetec.S_AddGuildLog.data data = _msg.GetPacketData<ixvetec.S_AddGuildLog.data>();
        AddGuildLog(data.log);
    }

    /// <summary>
    /// Upserts the member, then posts the new count and capacity for the UI.
    /// </summary>
    void OnRefreshMember(NetworkPacket _msg)
    {
        ixvetec.S_RefreshMemberInfo.data data = _msg.GetPacketData<ixvetec.S_RefreshMemberInfo.data>();
        RefreshMemberInfo(data.member);
        // guildLevel stays null until a guild info reply with a nonzero level has arrived, and
        // without it there is no capacity to report.
        if(guildInfo.guildLevel != null)
        {
            WinMsg.SendMsg(WinMsgType.UpdateGuildMemberCount, new object[] { 
                memberList.Count,
                guildInfo.guildLevel.MaxMemberAmount
            });
        }
    }
    /// <summary>
    /// Rebuilds the request table. If the same cid appears twice in the reply, the first record is
    /// kept and later ones are skipped.
    /// </summary>
    void OnGetRequestInfo(NetworkPacket _msg)
    {
        ixvetec.S_QueryRequestInfo.data data = _msg.GetPacketData<ixvetec.S_QueryRequestInfo.data>();
        requestList.Clear();
        for (int i = 0; i < data.requests.Count; i++)
        {
            if(!requestList.ContainsKey(data.requests[i].cid))
            {
                GuildRequestInfo requestInfo = new GuildRequestInfo();
                requestInfo.SetData(data.requests[i]);
                requestList.Add(data.requests[i].cid, requestInfo);
            }
        }
    }
    /// <summary>
    /// Removing a cid that is not present leaves the table unchanged.
    /// </summary>
    void OnDelRequest(NetworkPacket _msg)
    {
        ixvetec.S_DelJoinRequest.data data = _msg.GetPacketData<ixvetec.S_DelJoinRequest.data>();
        requestList.Remove(data.cid);
    }
    /// <summary>
    /// If the removed cid is the local player, guild info is requested again. A reply with sid 0
    /// then makes GuildProtoCallBack clear the other managers' data.
    /// </summary>
    void OnDelMember(NetworkPacket _msg)
    {
        ixvetec.S_DelMember.data data = _msg.GetPacketData<ixvetec.S_DelMember.data>();
        memberList.Remove(data.cid);
        if(data.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            Send_RequireGuildInfo();
        }

        if (PluginSingleton<GuildMgr>.Instance.guildInfo.guildLevel != null)
        {
            WinMsg.SendMsg(WinMsgType.UpdateGuildMemberCount, new object[]{PluginSingleton<GuildMgr>.Instance.memberList.Count,
                PluginSingleton<GuildMgr>.Instance.guildInfo.guildLevel.MaxMemberAmount});
        }
    }
    /// <summary>
    /// Because the table is cleared first, every member becomes a new object. memberInfo is
    /// repointed only if the local player is in the reply; otherwise it keeps the old object.
    /// </summary>
    void OnGetMemberList(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildMemberList.data data = _msg.GetPacketData<ixvetec.S_QueryGuildMemberList.data>();
        memberList.Clear();
        for (int i = 0; i < data.members.Count; i++)
        {
            RefreshMemberInfo(data.members[i]);
        }
    }
    /// <summary>
    /// Rebuilds the log list in the order the server sent.
    /// </summary>
    void OnGetLogList(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildLogList.data data = _msg.GetPacketData<ixvetec.S_QueryGuildLogList.data>();
        logList.Clear();
        for (int i = 0; i < data.logs.Count; i++)
        {
            AddGuildLog(data.logs[i]);
        }   
    }
    /// <summary>
    /// A successful leave refreshes guild info, which then runs the no-guild branch of
    /// GuildProtoCallBack.
    /// </summary>
    void OnLeaveGuild(NetworkPacket _msg)
    {
        ixvetec.S_LeaveGuild.data data = _msg.GetPacketData<ixvetec.S_LeaveGuild.data>();
        if(data.success)
        {
            Send_RequireGuildInfo();
        }
    }
    /// <summary>
    /// Same refresh as a successful leave.
    /// </summary>
    void OnDissoveGuild(NetworkPacket _msg)
    {
        ixvetec.S_DissoveGuild.data data = _msg.GetPacketData<ixvetec.S_DissoveGuild.data>();
        if (data.success)
        {
            Send_RequireGuildInfo();
        }
    }

    void OnQueryGuildRankList(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildRankList.data data = _msg.GetPacketData<ixvetec.S_QueryGuildRankList.data>();
        guildRankList.Clear();

        for (int i = 0, cnt = data.guilds.Count; i < cnt; ++i)
        {
            GuildInfo info = new GuildInfo();
            info.SetData(data.guilds[i]);
            guildRankList.Add(info);
        }

        // List.Sort is not stable, so guilds with equal rank may come out in any order.
        guildRankList.Sort(Guild.Sort);
    }

#endregion
    #region 发送请求

    /// <summary>
    /// Each Send_ method sends without waiting; its result is applied later by the matching handler
    /// registered in Init.
    /// </summary>
    public void Send_RequireJoinList()
    {
        Session.session.Send(make_C1001_QueryAllGuildShortInfo.Make());
    }

    public void Send_RequireGuildByName(string _name)
    {
        Session.session.Send(make_C1002_QueryGuildShortInfo.Make(_name));
    }
    public void Send_CreateGuild(string _name, int _icon)
    {
        Session.session.Send(make_C1011_CreateGuild.Make(_name, _icon));
    }
    public void Send_RequireJoinGuild(long _sid)
    {
        Session.session.Send(make_C1012_RequestJoinGuild.Make(_sid));
    }
    /// <summary>
    /// The callback is queued before the request goes out, so it is in place when the reply's
    /// handler runs Execute.
    /// </summary>
    public void Send_RequireGuildInfo()
    {
        EventDelegate.Add(GetInfoCallback, GuildProtoCallBack, true);
        Session.session.Send(make_C1013_QueryGuildInfo.Make());
    }
    public void Send_ReuireRequestInfo()
    {
        Session.session.Send(make_C1016_QueryRequestInfo.Make());
    }
    public void Send_ReuireMemberList()
    {
        Session.session.Send(make_C1018_QueryGuildMemberList.Make());
    }
    public void Send_ReuireLogList()
    {
        Session.session.Send(make_C1019_QueryGuildLogList.Make());
    }

    /// <summary>
    /// _pass is passed to the packet unchanged; the request table is updated by OnDelRequest when
    /// the server answers.
    /// </summary>
    public void Send_AcceptRequest(long _playerId, bool _pass)
    {
        Session.session.Send(make_C1021_AcceptRequest.Make(_playerId, _pass));
    }
    /// <summary>
    /// _targetJob is sent as a raw int.
    /// </summary>
    public void Send_ChangeJob(long _playerId, int _targetJob)
    {
        Session.session.Send(make_C1022_ChgMemberJob.Make(_playerId, _targetJob));
    }

    public void Send_LeaveGuild()
    {
        Session.session.Send(make_C1023_LeaveGuild.Make());
    }
    public void Send_DissoveGuild()
    {
        Session.session.Send(make_C1024_DissoveGuild.Make());
    }
    public void Send_UpgradeGuild()
    {
        Session.session.Send(make_C1025_GuildLvUp.Make());
    }
    public void Send_ChangeGuildDesc(string _content)
    {
        Session.session.Send(make_C1026_ChgGuildDesc.Make(_content));
    }
    public void Send_ChangeGuildIcon(int _icon)
    {
        Session.session.Send(make_C1027_ChgGuildIcon.Make(_icon));
    }
    public void Send_ChangeGuildName(string _content)
    {
        Session.session.Send(make_C102a_ChgGuildName.Make(_content));
    }
    public void Send_WorshipPlayer(long _cid,int _type)
    {
        Session.session.Send(make_C1028_GuildWorship.Make(_cid,_type));
    }
    public void Send_RequireWorshipReward()
    {

        Session.session.Send(make_C1029_GuildWorshipRewardInfo.Make());
    }
    public void Send_ReceiveWorshipReward()
    {
        Session.session.Send(make_C1030_ReceiveGuildWorshipReward.Make());
    }

    public void Send_QueryGuildRankList()
    {
        Session.session.Send(make_C103B_QueryGuildRankList.Make());
    }

    #endregion



    /// <summary>
    /// Mirrors the shop manager's red-tag state for the guild store.
    /// </summary>
    public bool ShowShopTip()
    {
        return PluginSingleton<ShopMarketMgr>.Instance.GetRedTagState(StoreType.GuildStore);
    }

    /// <summary>
    /// True while at least one join request is cached.
    /// </summary>
    public bool ShowRequestTip()
    {
        return PluginSingleton<GuildMgr>.Instance.requestList.Count > 0;
    }
    /// <summary>
    /// 显示派遣雇佣兵答点
    /// </summary>
    public bool ShowSelfMercenaryTip()
    {
        // True while fewer of the player's mercenaries are dispatched than the VIP allowance. For
        // example, an allowance of 2 with 1 dispatched gives true.
        RefVIP viprefInfo = PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo();
        return PluginSingleton<GuildMercenaryMgr>.Instance.selfMercenaryList.Count < viprefInfo.GarrisonCardNum;
    }
   
    /// <summary>
    /// 显示是否还有可以膜拜的奴隶
    /// </summary>
    public bool ShowHasWorShipCountTip()
    {
        // Becomes true if any other member has a team level at least the player's own; the
        // player's entry and null entries are skipped.
        bool isCanWorShip = false;
        // Copies the values to a list first; the loop does not stop at the first match.
        List<GuildMemberInfo> memberList = new List<GuildMemberInfo>(this.memberList.Values);
        for (int i = 0; i < memberList.Count; i++)
        {
            GuildMemberInfo info = memberList[i];
            if (info == null)
                continue;
            if (info.IsSelf())
                continue;
            if (info.teamLevel >= PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel)
            {
                isCanWorShip = true;
            }
        }
        // Uses of the day override the member check. With WorshipTimes 3 and a GuildBuy counter of
        // 3, the result is false even if eligible members exist.
        return PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildBuy) >= PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo().WorshipTimes ? false :isCanWorShip;
    }
    /// <summary>
    /// 显示主button红点
    /// </summary>
    public bool ShowMainTip()
    {
        // Evaluated in order and stops at the first true.
        return ShowRequestTip()
            || ShowSelfMercenaryTip()
            || ShowHasWorShipCountTip();
    }
    /// <summary>
    /// 显示捐献tip的条件
    /// </summary>
    public bool ShowDonateTip(GuildBuildingType _type)
    {
        // Returns false when there is no donation record for this building type.
        BuildingDonateTimes times = PluginSingleton<GuildDonateMgr>.Instance.GetDonateTimes(_type);
        if (times == null)
            return false;
        // Gold donations left today. For example, a limit of 5 with 5 already donated gives 0, and
        // so false.
        int donateCount = PluginSingleton<GeneralDefine>.Instance.DailyGoldDonateTimes - times.donateGoldCount;
        return donateCount > 0
            && PluginSingleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, PluginSingleton<GeneralDefine>.Instance.DonateGoldNum, false);
    }
    /// <summary>
    /// 显示副本按钮红点
    /// </summary>
    public bool ShowDungeonTip()
    {
        // Needs fights left today (limit above today's counter) and at least one open dungeon.
        return PluginSingleton<GeneralDefine>.Instance.GuildDungeonFightTimes > PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildDungeonFightTimes)&&
        PluginSingleton<GuildDungeonMgr>.Instance.CheckHasDungeonOpen();
    }
    public bool ShowGuildWarTip()
    {
        // Time since the player joined. Before the member list loads, memberInfo.joinTime is the
        // default value set when that object was created.
        TimeSpan timespan = PluginSingleton<VersionMgr>.Instance.Now - PluginSingleton<GuildMgr>.Instance.memberInfo.joinTime;
        // In the plunder phase the player must have been a member long enough and still have
        // challenges left today.
        if (PluginSingleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder&&
            timespan.TotalSeconds >= PluginSingleton<GeneralDefine>.Instance.JoinTimeForGuildWar &&
            PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount > PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildWarChallenge))
        {
            return true;
        }
        else if(PluginSingleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.GuildBattle &&
            PluginSingleton<GuildFinalMgr>.Instance.CheckHasSlefMatch())
        {
            return true;
        }
        return false;

    }
    /// <summary>
    /// 计算主界面公会总红点
    /// </summary>
    public bool ShowTotalTip()
    {
        // Any single source makes the total true; the three building types are checked separately.
        return ShowShopTip()
            || ShowMainTip()
            ||ShowDonateTip(GuildBuildingType.GBType_ArenaSchool)
            || ShowDonateTip(GuildBuildingType.GBType_CopySchool)
            || ShowDonateTip(GuildBuildingType.GBType_WelfareHouse)
            || ShowDungeonTip()
            ||ShowGuildWarTip();
    }
}
#region guildInfo


/// <summary>
/// Shared fields for a guild entry; the subclasses add the data each reply carries.
/// </summary>
public class Guild
{
    public long sid = 0;
    public string name = string.Empty;
    public int icon = 0;
    public int rank = 0;
    public RefGuildLevel guildLevel;
    public string masterName;
    public int score = 0;

    public Guild()
    { }
    /// <summary>
    /// Ascending by rank: rank 1 sorts before rank 3.
    /// </summary>
    public static int Sort(Guild c1, Guild c2)
    {
        return c1.rank.CompareTo(c2.rank);
    }

    /// <summary>
    /// The level number is resolved to its reference row, not stored as an int.
    /// </summary>
    public void SetData(core.GuildRankInfo.data _data)
    {
        sid = _data.sid;
        guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        name = _data.name;

        icon = _data.icon;
        rank = _data.rank;
        masterName = _data.masterName;
        score = _data.score;
    }
}
/// <summary>
/// Entry in the join or search list, adding description, member count and whether the player
/// already asked to join.
/// </summary>
public class GuildJoinInfo : Guild
{
    public string desc;
    public int memberCnt = 0;
    public bool hasRequest = false;

    public GuildJoinInfo()
    { }

    /// <summary>
    /// score is not set here, so it keeps its default of 0. An empty description is replaced with a
    /// localized placeholder.
    /// </summary>
    public void SetData(core.GuildJoinInfo.data _data)
    {
        sid = _data.sid;
        guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        name = _data.name;
        if (string.IsNullOrEmpty(_data.desc))
            desc = GameMessage.GetLang("$Win_GuildInfo_IfnoTip");
        else
            desc = _data.desc;
        icon = _data.icon;
        memberCnt = _data.memberCnt;
        hasRequest = _data.hasRequest;
        rank = _data.rank;
        masterName = _data.masterName;

    }
}
/// <summary>
/// The player's own guild, with donation, creation time and rename count.
/// </summary>
public class GuildInfo : Guild
{
    public string desc = string.Empty;
    public int donate = 0;
    public long createTime = 0;
    public int historyDonate = 0;
    public int changeNameTimes = 0;

    public GuildInfo()
    { }
    public void SetData(core.GuildInfo.data _data)
    {
        sid = _data.sid;
        // A level of 0 leaves guildLevel unchanged: it stays null before any nonzero level
        // arrives, and otherwise keeps the previous row.
        if(_data.lv != 0)
            guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        name = _data.name;
        if (string.IsNullOrEmpty(_data.desc))
            desc = GameMessage.GetLang("$Win_GuildInfo_IfnoTip");
        else
            desc = _data.desc;
        icon = _data.icon;
        donate = _data.donate;
        createTime = _data.createTime;
        rank = _data.rank;
        masterName = _data.masterName;
        // In this class score is filled from the member count field.
        score = _data.memberCnt;
        historyDonate = _data.historiDonate;
        changeNameTimes = _data.changeNameTimes;
    }
}
#endregion
#region memberInfo
/// <summary>
/// cid, teamLevel, name, icon, borderId, fightPower and vipLevel are inherited from ArenaInfo and
/// filled by SetData.
/// </summary>
public class GuildMemberInfo : ArenaInfo
{
    /// <summary>
    /// Holds the object's creation time until SetData sets the server value.
    /// </summary>
    public System.DateTime joinTime = DateTime.Now;
    public RefGuildJobInfo jobInfo = new RefGuildJobInfo();
    public int buyPowerTimes = 0;
    public int lastOnlineTime = 0;
    public int leftDonate = 0;
    public int recentDonate = 0;
    public bool isOnline = false;
    public int todayDonate = 0;
    public int todayJoinWarCount = 0;

    public GuildMemberInfo()
    { }
    public void SetData(core.GuildMemberInfo.data _data)
    {
        cid = _data.cid;
        teamLevel = _data.lv;
        // The role counts on GuildMgr read GuildJob from this lookup result.
        jobInfo = RefGuildJobInfo.GetGuildJobInfo(_data.job);
        name = _data.name;
        icon = _data.icon;
        buyPowerTimes = _data.buyPowerTimes;
        lastOnlineTime = _data.lastOnlineTime;
        leftDonate = _data.leftDonate;
        recentDonate = _data.recentDonate;
        borderId = _data.borderId;
        // Seconds are turned into milliseconds for TimeUtil. The cast to long comes before the
        // multiply because, for example, 1,700,000,000 × 1000 would overflow an int.
        joinTime = TimeUtil.FromUTCByTimeZone((long)_data.joinTime * 1000);
        isOnline = _data.isOnline;
        fightPower = _data.maxFightPower;
        todayDonate = _data.todayDonate;
        vipLevel = _data.vipLevel;
        todayJoinWarCount = _data.todayJoinWarCount;
    }
}


#endregion
