/*
 * Ladder-mode opponent record: SetData copies one server playerInfo into the inherited opponent
 * fields plus four ladder counters, and flags whether the record is the local player.
 */
using UnityEngine;
using System;
using core;

public class LadderArenaInfo : ArenaOpponentInfo
{
    public int gradeProgress;
    public int totalWin;
    public int winRate;
    public int seasonWin;

    public void SetData(core.LadderArenaInfo.playerInfo _data)
    {
        serverId = _data.serverid;
        cid = _data.cid;
        name = _data.name;
        teamLevel = _data.teamLevel;
        guildName = _data.guildName;
        gradeProgress = _data.gradeProgress;
        score = _data.score;
        seasonWin = _data.seasonWin;
        ranking = _data.legendRank;
        totalWin = _data.totalWin;
        borderId = _data.borderId;
        vipLevel = _data.vipLv;
        icon = _data.icon;
        winRate = _data.winRate;
        // Self only when cid matches the logged-in player and serverId is either 0 or the selected
        // server; a matching cid on another server gives false.
        isSelf = (serverId == 0 || serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
    }

    /// <summary>
    /// Ascending by ranking for List.Sort, so rank 1 comes before rank 2.
    /// </summary>
    public static int Sort(LadderArenaInfo x, LadderArenaInfo y)
    {
        return x.ranking.CompareTo(y.ranking);
    }
}
