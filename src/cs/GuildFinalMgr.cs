/*
 * Keeps the client-side state for the guild war finals and exchanges it with the server over
 * protocol group 10. Init registers the response handlers and a repeating timer, and Clear undoes
 * both. The handlers fill matchInfo, matchInfoMap, the challenge fields and fightRecordList, and
 * callers read these fields directly. A match-info response stores a due time, and a per-frame
 * check then sends the match-info query again once that time passes, so the bracket is refreshed
 * at each stage change. FinalMatchInfo holds the bracket, MatchTeamInfo one pairing,
 * GuildBattlefield the two sides of one pairing, and GuildBattleInfo one guild's members, logs and
 * challenge counts with their configured tiers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ixvetec;
using core;
using CrystalNetClient;

public  class GuildFinalMgr : PluginSingleton<GuildFinalMgr>
{
    /// <summary>
    /// Bracket and stage data; S0a50_FinalMatchInfo updates it field by field, and the stage
    /// queries below read it.
    /// </summary>
    public FinalMatchInfo matchInfo = new FinalMatchInfo();
    public int winTimes;
    /// <summary>
    /// Absolute end of the PvP cooldown, computed from the server's remaining seconds when a
    /// challenge response arrives; until then it holds the local time at construction.
    /// </summary>
    public DateTime pvpCDTime = DateTime.Now;
    /// <summary>
    /// Callbacks for the end of the PvP cooldown; a successful challenge response adds a re-query
    /// here while cooldown remains, and a failed one empties the list.
    /// </summary>
    public List<EventDelegate> PVPDueTimeCall = new List<EventDelegate>();
    public DateTime pveExpireTime = DateTime.Now;
    /// <summary>
    /// One battlefield per match type, created on the first response for that type and reused
    /// afterwards, so later responses overwrite the same object in place.
    /// </summary>
    public Dictionary<GuildMatchType, GuildBattlefield> matchInfoMap = new Dictionary<GuildMatchType, GuildBattlefield>();
    /// <summary>
    /// Callbacks executed after each successful battlefield response; a failed response clears them
    /// without running them.
    /// </summary>
    public List<EventDelegate> GetBattlefieldCall = new List<EventDelegate>();
    public List<ArenaRecordInfo> fightRecordList = new List<ArenaRecordInfo>();
    /// <summary>
    /// Whether the start tip was already shown for the current waiting stage; it keeps the
    /// repeating timer from showing the tip again.
    /// </summary>
    bool hasShowTip;

    public void Init()
    {
        // Clear unregisters each of these handlers with the same main id, sub id and method.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_MATCH_RES, S0a50_FinalMatchInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_BATTLEFIELD_RES, S0a51_BattlefieldInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_CHALLENGE_RES, S0a52_ChallengeInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_ResetCD, S0a52_OnResetLoseCD);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_POINTFIGHTRECORD_RES, S0a5a_FightRecordList);

        hasShowTip = false;
        // Timer named GuildFinalStartTip, set up with a 1-second interval to call
        // CheckGuildFinalTip; Clear stops it by that name.
        TimerCallBack.StartTimer("GuildFinalStartTip", 1f, true, true, CheckGuildFinalTip);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_MATCH_RES, S0a50_FinalMatchInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_BATTLEFIELD_RES, S0a51_BattlefieldInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_CHALLENGE_RES, S0a52_ChallengeInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_ResetCD, S0a52_OnResetLoseCD);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, (int)ProtMain_ixvetec.S_GW_FINALS_POINTFIGHTRECORD_RES, S0a5a_FightRecordList);

        TimerCallBack.StopTimer("GuildFinalStartTip");
    }
    //开始前1分钟开始提示
    public void CheckGuildFinalTip()
    {
        // Outside a waiting stage in which the own guild plays, the flag resets so the tip can
        // show again in the next waiting stage.
        if (!CheckSelfWaitMatch())
        {
            hasShowTip = false;
            return;
        }
        TimeSpan ts = matchInfo.dueTime.Subtract(PluginSingleton<VersionMgr>.Instance.Now);
        // The cast truncates toward zero: 60.9 seconds left gives 60 and shows the tip, 0.5
        // seconds gives 0 and does not, and a due time already passed gives a negative value.
        int second = (int)ts.TotalSeconds;
        // Example: with the match due in 45 seconds and the flag clear, the message shows once;
        // the later ticks at 44, 43 and so on are blocked by the flag.
        if (second <= 60 && second >0 && !hasShowTip)
        {
            GameMessage.ShowMessage("GuildWarStartTip");
            hasShowTip = true;
        }
    }

    /// <summary>
    /// True only in a waiting stage when the own guild is attacker or defender in one of that
    /// stage's two pairings.
    /// </summary>
    private bool CheckSelfWaitMatch()
    {
        if (matchInfo.matchState == GuildFinalState.WaitSemifinals)
            return matchInfo.semifinal14.SelfGuildMatch() || matchInfo.semifinal23.SelfGuildMatch();
        if (matchInfo.matchState == GuildFinalState.WaitFinals)
            return matchInfo.finalMatch.SelfGuildMatch() || matchInfo.thirdMatch.SelfGuildMatch();
        return false;
    }

    /// <summary>
    /// Semifinal types are valid from WaitSemifinals through WaitFinals, and the final and
    /// third-place types from WaitFinals through Close; any other type, such as a round match,
    /// returns false.
    /// </summary>
    public bool IsMatchValid(GuildMatchType _matchType)
    {
        switch(_matchType)
        {
            case GuildMatchType.Semifinals14:
            case GuildMatchType.Semifinals23:
                return matchInfo.matchState == GuildFinalState.WaitSemifinals || matchInfo.matchState == GuildFinalState.Semifinals || matchInfo.matchState == GuildFinalState.WaitFinals;
            case GuildMatchType.FinalsMatch:
            case GuildMatchType.ThirdMatch:
                return matchInfo.matchState == GuildFinalState.Finals || matchInfo.matchState == GuildFinalState.WaitFinals || matchInfo.matchState == GuildFinalState.Close;
        }
        return false;
    }
    /// <summary>
    /// Returns 0 before the match, 1 while it runs and 2 afterwards. For semifinals, WaitSemifinals
    /// gives 0, Semifinals gives 1 and any other stage gives 2. For the final and third-place
    /// matches, every stage up to WaitFinals gives 0, Finals gives 1 and the rest give 2. Other
    /// types give 0.
    /// </summary>
    public int GetMatchState(GuildMatchType _matchType)
    {
        switch (_matchType)
        {
            case GuildMatchType.Semifinals14:
            case GuildMatchType.Semifinals23:
                if (matchInfo.matchState == GuildFinalState.WaitSemifinals)
                    return 0;
                if (matchInfo.matchState == GuildFinalState.Semifinals)
                    return 1;
                return 2;
            case GuildMatchType.FinalsMatch:
            case GuildMatchType.ThirdMatch:
                if (matchInfo.matchState == GuildFinalState.WaitSemifinals
               || matchInfo.matchState == GuildFinalState.Semifinals
               || matchInfo.matchState == GuildFinalState.WaitFinals)
                    return 0;
                if (matchInfo.matchState == GuildFinalState.Finals)
                    return 1;

                return 2;
        }
        return 0;
    }
    /// <summary>
    /// True only during the running stage of the given match's round; types other than the four
    /// named matches return false.
    /// </summary>
    public bool IsMatchUnderway(GuildMatchType _matchType)
    {
        switch(_matchType)
        {
            case GuildMatchType.Semifinals14:
            case GuildMatchType.Semifinals23:
                return matchInfo.matchState == GuildFinalState.Semifinals;
            case GuildMatchType.FinalsMatch:
            case GuildMatchType.ThirdMatch:
                return matchInfo.matchState == GuildFinalState.Finals;
        }
        return false;
    }
    //获取当前赛程对应的MatchTeamInfo对象
    private MatchTeamInfo GetMatchTeamInfo(GuildMatchType _matchType)
    {
        switch (_matchType)
        {
            case GuildMatchType.Semifinals14:
                return matchInfo.semifinal14;
            case GuildMatchType.Semifinals23:
                return matchInfo.semifinal23;
            case GuildMatchType.FinalsMatch:
                return matchInfo.finalMatch;
            case GuildMatchType.ThirdMatch:
                return matchInfo.thirdMatch;
        }
        MatchTeamInfo round = null;
        matchInfo.roundMatch.TryGetValue(_matchType, out round);
        return round;
    }

    /// <summary>
    /// Runs every frame once S0a50_FinalMatchInfo adds it to Session.onUpdate. When the stored due
    /// time passes, it asks the server for fresh match info and removes itself from the update
    /// list.
    /// </summary>
    private void UpdateStageTime()
    {
        if (matchInfo.dueTime <= PluginSingleton<VersionMgr>.Instance.Now)
        {
            this.Send_GuildFinalMatchInfo();
            EventDelegate.Remove(Session.onUpdate, UpdateStageTime);
        }
    }
    //查询大厅界面是否被本公会参与
    public bool CheckHasSlefMatch()
    {
        if (matchInfo.matchState == GuildFinalState.Semifinals)
            return matchInfo.semifinal14.SelfGuildMatch() || matchInfo.semifinal23.SelfGuildMatch();
        if (matchInfo.matchState == GuildFinalState.Finals)
            return matchInfo.finalMatch.SelfGuildMatch() || matchInfo.thirdMatch.SelfGuildMatch();
        return false;
    }

    #region 通知
    private void S0a50_FinalMatchInfo(NetworkPacket _msg)
    {
        ixvetec.S_GuildFinals_QueryMatchInfo.data packet = _msg.GetPacketData<ixvetec.S_GuildFinals_QueryMatchInfo.data>();
        // Failed responses are ignored and leave the previous bracket in place.
        if (packet.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            matchInfo.SetData(packet.finalMatchInfo);
            // Only a future due time starts the per-frame check; a due time at or before now is
            // not polled, so no automatic re-query follows.
            if (matchInfo.dueTime > PluginSingleton<VersionMgr>.Instance.Now)
            {
                EventDelegate.Add(Session.onUpdate, UpdateStageTime);
            }
        }
    }
    private void S0a51_BattlefieldInfo(NetworkPacket _msg)
    {
        ixvetec.S_GuildFinals_BattlefieldInfo.data packet = _msg.GetPacketData<ixvetec.S_GuildFinals_BattlefieldInfo.data>();

        if (packet.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GuildBattlefield data = null;
            // The packet's integer match type is cast directly to the enum, so the server's values
            // must follow GuildMatchType's numbering.
            GuildMatchType type = (GuildMatchType)packet.matchType;
            if (!matchInfoMap.TryGetValue(type, out data))
            {
                data = new GuildBattlefield();
                matchInfoMap.Add(type, data);
            }
            // The pairing's guild ids from the current bracket decide which side each packet entry
            // fills, so bracket data should arrive before this response for either side to be
            // filled.
            matchInfoMap[type].SetDate(GetMatchTeamInfo(type), packet.guildBattleList);
            EventDelegate.Execute(GetBattlefieldCall);
        }
        else
        {
            GetBattlefieldCall.Clear();
        }
    }

    private void S0a52_ChallengeInfo(NetworkPacket _msg)
    {
        ixvetec.S_GuildFinals_ChallengeInfo.data packet = _msg.GetPacketData<ixvetec.S_GuildFinals_ChallengeInfo.data>();

        if (packet.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            winTimes = packet.winTimes;
            // Cooldowns arrive as remaining seconds and become absolute times against VersionMgr's
            // clock; for example, pvpCD 90 gives now plus 90 seconds.
            pvpCDTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(packet.pvpCD);
            pveExpireTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(packet.pveCD);
            // A zero or negative pvpCD leaves nothing pending; otherwise a challenge re-query is
            // added with its one-shot flag set.
            if(pvpCDTime > PluginSingleton<VersionMgr>.Instance.Now)
                EventDelegate.Add(PVPDueTimeCall, Send_QueryChallengeInfo, true);
        }
        else
        {
            PVPDueTimeCall.Clear();
        }
    }

    /// <summary>
    /// A failed reset is ignored and triggers no refresh.
    /// </summary>
    private void S0a52_OnResetLoseCD(NetworkPacket _msg)
    {
        ixvetec.S_GuildFinals_ResetLoseCD.data packet = _msg.GetPacketData<ixvetec.S_GuildFinals_ResetLoseCD.data>();

        if (packet.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            //重置CD成功刷新挑战界面信息
            Send_QueryChallengeInfo();
        }
    }

    private void S0a5a_FightRecordList(NetworkPacket _msg)
    {
        ixvetec.S_GuildFinals_PointFightRecords.data packet = _msg.GetPacketData<ixvetec.S_GuildFinals_PointFightRecords.data>();

        if (packet.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // The list is rebuilt from scratch rather than merged, then sorted with
            // ArenaRecordInfo.CompareRecord; a failed response keeps the old records.
            fightRecordList.Clear();

            for (int i = 0; i < packet.fightDetail.Count; i++)
            {
                ArenaRecordInfo recordInfo = new ArenaRecordInfo();
                recordInfo.SetData(packet.fightDetail[i]);

                fightRecordList.Add(recordInfo);
            }

            fightRecordList.Sort(ArenaRecordInfo.CompareRecord);
        }
    }
    #endregion

    #region 发送
    /// <summary>
    /// The reply is handled by S0a50_FinalMatchInfo, and UpdateStageTime also calls this when a
    /// stage is due.
    /// </summary>
    public void Send_GuildFinalMatchInfo()
    {
        Session.session.Send(make_C0a50_GuildFinals_QueryMatchInfo.Make());
    }
    /// <summary>
    /// The enum is sent as its integer value, and S0a51_BattlefieldInfo stores the reply under that
    /// same type.
    /// </summary>
    public void Send_QueryBattlefieldInfo(GuildMatchType _type)
    {
        Session.session.Send(make_C0a51_GuildFinals_BattlefieldInfo.Make((int)_type));
    }
    /// <summary>
    /// The reply is handled by S0a52_ChallengeInfo; a successful cooldown reset also calls this,
    /// and a remaining PvP cooldown adds it to PVPDueTimeCall.
    /// </summary>
    public void Send_QueryChallengeInfo()
    {
        Session.session.Send(make_C0a52_GuildFinals_ChallengeInfo.Make());
    }
    /// <summary>
    /// A successful result comes back through S0a52_OnResetLoseCD, which then queries the challenge
    /// info again.
    /// </summary>
    public void Send_ResetLoseCD()
    {
        Session.session.Send(make_C0a53_GuildFinals_ResetLoseCD.Make());
    }
    /// <summary>
    /// The reply replaces fightRecordList through S0a5a_FightRecordList.
    /// </summary>
    public void Send_PointFightRecords(GuildMatchType _type, long _guildId)
    {
        Session.session.Send(make_C0a5a_GuildFinals_PointFightRecords.Make((int)_type, _guildId));
    }
    public void Send_FightRecordDetail(GuildMatchType _type, long _fightID)
    {
        Session.session.Send(make_C0a5b_GuildFinals_PointFightDetail.Make((int)_type, _fightID));
    }
    #endregion
}

/// <summary>
/// Bracket snapshot holding the stage, the absolute due time, the ranked guild list and the
/// pairings of each knockout round.
/// </summary>
public class FinalMatchInfo
{
    public GuildFinalState matchState;
    /// <summary>
    /// Absolute end of the current stage, recomputed from the server's remaining seconds on each
    /// SetData.
    /// </summary>
    public DateTime dueTime = DateTime.Now;
    public List<GuildWarRankInfo> guildList = new List<GuildWarRankInfo>();
    public MatchTeamInfo semifinal14 = new MatchTeamInfo();
    public MatchTeamInfo semifinal23 = new MatchTeamInfo();
    public MatchTeamInfo finalMatch = new MatchTeamInfo();
    public MatchTeamInfo thirdMatch = new MatchTeamInfo();
    public Dictionary<GuildMatchType, MatchTeamInfo> roundMatch = new Dictionary<GuildMatchType, MatchTeamInfo>(); //八强/四强赛

    /// <summary>
    /// Replaces the contents from one server message. The lists and round entries are rebuilt,
    /// while the four named pairing objects are updated in place and keep their old values when
    /// their part of the packet is null.
    /// </summary>
    public void SetData(core.GWFinalMatchInfo.data _data)
    {
        matchState = (GuildFinalState)_data.state;
        dueTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.remainTime);
        guildList.Clear();
        for (int i = 0; i < _data.guildList.Count; i++)
        {
            GuildWarRankInfo twRankInfo = new GuildWarRankInfo();
            twRankInfo.SetData(_data.guildList[i]);
            guildList.Add(twRankInfo);
        }
        // Sorted with Guild.Sort after rebuilding, so GetMatchGuild scans the sorted list.
        guildList.Sort(Guild.Sort);
        semifinal14.SetData(_data.semifinal14, GuildMatchType.Semifinals14);
        semifinal23.SetData(_data.semifinal23, GuildMatchType.Semifinals23);
        finalMatch.SetData(_data.finalMatch, GuildMatchType.FinalsMatch);
        thirdMatch.SetData(_data.thirdMatch, GuildMatchType.ThirdMatch);
        // The array order must follow the GuildMatchType numbering, because index i maps to
        // EighthFinal1 + i. The eight eighth-final entries take the first eight consecutive
        // values, and quarterFinal1 gets EighthFinal1 + 8.
        core.GWFinalMatchInfo.matchTeam[] rounds = { _data.eighthFinal1, _data.eighthFinal2, _data.eighthFinal3, _data.eighthFinal4, _data.eighthFinal5, _data.eighthFinal6, _data.eighthFinal7, _data.eighthFinal8,
            _data.quarterFinal1, _data.quarterFinal2, _data.quarterFinal3, _data.quarterFinal4 };
        for (int i = 0; i < rounds.Length; i++)
        {
            // A fresh object for each round, so a null round in the packet leaves that entry with
            // zero guild ids and the enum's default matchType rather than old values; the indexer
            // then replaces any earlier entry.
            MatchTeamInfo round = new MatchTeamInfo();
            round.SetData(rounds[i], GuildMatchType.EighthFinal1 + i);
            roundMatch[GuildMatchType.EighthFinal1 + i] = round;
        }
    }
    //返回赛事对阵图，会场排名中的公会信息
    public GuildWarRankInfo GetMatchGuild(long _guildId)
    {
        for (int i = 0; i < guildList.Count; i++)
        {
            if (guildList[i].sid == _guildId)
                return guildList[i];
        }
        return null;
    }
}

/// <summary>
/// One pairing: the attacking and defending guild ids and the winner's id, as sent by the server.
/// </summary>
public class MatchTeamInfo
{
    public GuildMatchType matchType;
    public long attackGuild;
    public long defendGuild;
    public long winner;
    /// <summary>
    /// A null part of the packet is skipped and leaves every field, including matchType, unchanged.
    /// </summary>
    public void SetData(core.GWFinalMatchInfo.matchTeam _data, GuildMatchType _matchType)
    {
        if (_data == null)
            return;
        matchType = _matchType;
        attackGuild = _data.attackGuild;
        defendGuild = _data.defendGuild;
        winner = _data.winner;
    }

    //返回是否自己公会
    public bool SelfGuildMatch()
    {
        // Compares both sides with GuildMgr's current guild id, so either side counts as the own
        // guild.
        return attackGuild == PluginSingleton<GuildMgr>.Instance.longGuildId || defendGuild == PluginSingleton<GuildMgr>.Instance.longGuildId;
    }
}

//战场
public class GuildBattlefield
{
    /// <summary>
    /// Both sides start empty with the default challenge counts until SetDate fills them.
    /// </summary>
    public GuildBattleInfo attackGuild = new GuildBattleInfo();
    public GuildBattleInfo defendGuild = new GuildBattleInfo();

    /// <summary>
    /// Matches each packet entry to a side by guild id. Entries for neither guild are ignored, a
    /// later entry for the same guild overwrites an earlier one, and if both ids are equal only the
    /// attacking side is filled. _matchInfo must not be null when the list has entries.
    /// </summary>
    public void SetDate(MatchTeamInfo _matchInfo, List<core.GWBattlefieldInfo.data> _guildBattleInfo)
    {
        for (int i = 0; i < _guildBattleInfo.Count; i++)
        {
            if (_matchInfo.attackGuild == _guildBattleInfo[i].guildID)
                attackGuild.SetData(_guildBattleInfo[i]);
            else if (_matchInfo.defendGuild == _guildBattleInfo[i].guildID)
                defendGuild.SetData(_guildBattleInfo[i]);
        }
    }
    //计算显示排名
    public List<ArenaOpponentInfo> GetAllRank()
    {
        // Merges references to both sides' member objects, so the ranks set here also show through
        // each side's own memberList until GuildBattleInfo.GetAllRank renumbers that side.
        List<ArenaOpponentInfo> totalList = new List<ArenaOpponentInfo>();
        totalList.AddRange(attackGuild.memberList);
        totalList.AddRange(defendGuild.memberList);
        // Sorted with ArenaOpponentInfo.DescendingOrder and numbered from 1; for example, three
        // members in sorted order get ranks 1, 2 and 3.
        totalList.Sort(ArenaOpponentInfo.DescendingOrder);
        for (int i = 0; i < totalList.Count; i++)
        {
            totalList[i].ranking = i + 1;
        }
        return totalList;
    }
}
//公会
public class GuildBattleInfo
{
    public long guildId;
    //成员
    public List<ArenaOpponentInfo> memberList = new List<ArenaOpponentInfo>();
    //日志
    public List<GuildLogInfo> logList = new List<GuildLogInfo>();
    //单人挑战次数
    public int singleTrialCount = 4;
    //双人挑战次数
    public int multiTrialCount = 5;
    //pvp次数
    public int pvpCount = 6;
    /// <summary>
    /// Replaces members and logs with freshly built objects and takes the three counts from the
    /// packet, overwriting the defaults of 4, 5 and 6.
    /// </summary>
    public void SetData(core.GWBattlefieldInfo.data _data)
    {
        guildId = _data.guildID;
        memberList.Clear();
        for (int i = 0; i < _data.memberList.Count; i++)
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            core.PlayerRankInfo.data packetInfo = _data.memberList[i];
            info.SetData(packetInfo);
            memberList.Add(info);
        }

        logList.Clear();
        for (int i = 0; i < _data.logList.Count; i++)
        {
            GuildLogInfo log = new GuildLogInfo();
            log.SetData(_data.logList[i]);
            logList.Add(log);
        }

        singleTrialCount = _data.singleTrialCount;
        multiTrialCount = _data.multiTrialCount;
        pvpCount = _data.pvpCount;
    }
    //计算显示排名
    public List<ArenaOpponentInfo> GetAllRank()
    {
        // Sorts memberList itself in place and returns that same list, so callers hold the live
        // list; numbering restarts at 1 for this guild alone.
        memberList.Sort(ArenaOpponentInfo.DescendingOrder);
        for (int i = 0; i < memberList.Count; i++)
        {
            memberList[i].ranking = i + 1;
        }
        return memberList;
    }
    //获取PVP挑战阶级
    public int GetPVPCountLevel()
    {
        // Counts how many leading thresholds in the configured string array pvpCount reaches,
        // stopping at the first one it misses. Example: thresholds 2, 5 and 9 with pvpCount 6 give
        // 1, then 2, then stop at 9, so the level is 2. An empty array gives 0, and int.Parse
        // throws on a non-numeric entry.
        int lv = 0;
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalPVPCount.Length; i++)
        {
            int cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalPVPCount[i]);
            if (pvpCount >= cost)
                lv = i + 1;
            else
                break;
        }
        return lv;
    }
    //获取PVP下一挑战次数
    public int GetPVPNextCount()
    {
        // Returns the first threshold above pvpCount. Example: thresholds 2, 5 and 9 with pvpCount
        // 6 return 9. With pvpCount 10 the loop finishes and returns the last threshold, 9, which
        // is already reached. An empty array returns 0.
        int cost = 0;

        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalPVPCount.Length; i++)
        {
            cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalPVPCount[i]);
            if (pvpCount < cost)
                break;
        }
        return cost;
    }
    //获取多人挑战阶级
    public int GetMultiCountLevel()
    {
        // Same tier count as GetPVPCountLevel, using GuildFinalMultiCount and multiTrialCount.
        int lv = 0;
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalMultiCount.Length; i++)
        {
            int cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalMultiCount[i]);
            if (multiTrialCount >= cost)
                lv = i + 1;
            else
                break;
        }
        return lv;
    }
    //获取多人下一挑战次数
    public int GetMultiNextCount()
    {
        // Same rule as GetPVPNextCount: the first multi threshold above multiTrialCount, else the
        // last one, or 0 when none are configured.
        int cost = 0;

        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalMultiCount.Length; i++)
        {
            cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalMultiCount[i]);
            if (multiTrialCount < cost)
                break;
        }

        return cost;
    }
    //获取单人挑战阶级
    public int GetSingleCountLevel()
    {
        // Same tier count as GetPVPCountLevel, using GuildFinalSingleCount and singleTrialCount.
        int lv = 0;
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalSingleCount.Length; i++)
        {
            int cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalSingleCount[i]);
            if (singleTrialCount >= cost)
                lv = i + 1;
            else
                break;
        }
        return lv;
    }
    //获取单人下一挑战次数
    public int GetSingleNextCount()
    {
        // Same rule as GetPVPNextCount: the first single threshold above singleTrialCount, else
        // the last one, or 0 when none are configured.
        int cost = 0;

        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.GuildFinalSingleCount.Length; i++)
        {
            cost = int.Parse(PluginSingleton<GeneralDefine>.Instance.GuildFinalSingleCount[i]);
            if (singleTrialCount < cost)
                break;
        }
        return cost;
    }
}
