/*
 * Builds the defender roster of one stronghold held by the player's guild from a point team
 * packet. Empty positions up to the quality's DefenderCount are filled with placeholder teams, and
 * the method notes whether the player is among the defenders. Lookups then read defenderList.
 */
using System.Collections.Generic;

public class GuildPointInfo : PointInfo
{
    /// <summary>
    /// selfSignup and selfPointTeam are set together by SetData, so whenever selfSignup is true,
    /// selfPointTeam is the player's own team.
    /// </summary>
    public bool selfSignup;
    public PointTeamInfo selfPointTeam;
    public int reviveAmount;

    public List<PointTeamInfo> defenderList = new List<PointTeamInfo>();

    public GuildPointInfo()
    {

    }

    public void SetData(core.GuildPointTeam.data _data)
    {

        // Must run first: it loads strongHold and strongHoldQuality, and the fill loop below reads
        // DefenderCount from that quality row.
        SetData(_data.id);

        selfSignup = false;
        selfPointTeam = null;

        // The owner fields come from the player's guild, not from the packet.
        guildID = PluginSingleton<GuildMgr>.Instance.longGuildId;
        ownerGuildName = PluginSingleton<GuildMgr>.Instance.guildInfo.name;
        // 防守队伍的位置信息
        Dictionary<int, PointTeamInfo> posData = new Dictionary<int, PointTeamInfo>();
        for (int index = 0; index < _data.teamList.Count; index++)
        {
            PointTeamInfo info = new PointTeamInfo();
            info.SetData(id, _data.teamList[index]);
            if (_data.teamList[index].ownerCid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
            {
                selfSignup = true;
                selfPointTeam = info;
            }
            // Positions must be unique within teamList, because Dictionary.Add throws on a
            // repeated key.
            posData.Add(_data.teamList[index].position, info);

        }
        // 添加位置信息
        for (int i = 0; i < strongHoldQuality.DefenderCount; i++)
        {
            // E.g. DefenderCount 5 with teams at positions 0 and 3 adds placeholders at 1, 2 and
            // 4, giving 5 entries.
            if (!posData.ContainsKey(i))
            {
                PointTeamInfo info = new PointTeamInfo();
                info.SetData(id, i);
                posData.Add(i, info);
            }
        }
        defenderList.Clear();
        defenderList = new List<PointTeamInfo>(posData.Values);
        // Dictionary value order is not defined, so this sort is what fixes the list order.
        defenderList.Sort(PointTeamInfo.Sort);

        reviveAmount = _data.reviveAmount;
    }

    public bool IsSignupPointDefend(long _cid)
    {
        for (int index = 0; index < defenderList.Count; index++)
        {
            if (defenderList[index].cid == _cid)
            {
                return true;
            }
        }
        return false;
    }

    public List<int> GetPosList()
    {
        List<int> result = new List<int>();
        for (int index = 0; index < defenderList.Count; index++)
        {
            result.Add(defenderList[index].position);
        }
        return result;
    }

    public List<long> GetCidList()
    {
        List<long> result = new List<long>();
        for (int index = 0; index < defenderList.Count; index++)
        {
            result.Add(defenderList[index].cid);
        }
        return result;
    }
}
