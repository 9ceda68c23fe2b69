/*
 * PointInfo holds a stronghold's id, owner and its stronghold and quality config rows.
 * StrongHoldInfo fills these plus state, timers, challenger and registrations from a stronghold
 * packet. GuildWarMgr keeps one StrongHoldInfo for each hold in its list.
 */
using System.Collections.Generic;

public class PointInfo
{
    public int id;
    public long guildID;
    public string ownerGuildName = string.Empty;

    // 据点配置
    public RefGuildStrongHold strongHold;
    // 据点品阶配置
    public RefGuildStrongHoldQuality strongHoldQuality;

    public bool selfPoint;
    public int serverId;

    public PointInfo()
    {

    }

    /// <summary>
    /// Subclasses call this first; if no stronghold config exists for _id, strongHoldQuality is
    /// left as it was.
    /// </summary>
    protected void SetData(int _id)
    {
        id = _id;
        strongHold = RefGuildStrongHold.GetStrongHold(_id);
        if (strongHold == null)
        {
            return;
        }
        strongHoldQuality = RefGuildStrongHoldQuality.GetStrongHold(strongHold.Quality);
    }
}

public class StrongHoldInfo : PointInfo
{
    public StrongHoldState state;
    public int surplusTime;
    public core.PlayerRankInfo.data challenger;
    public int garrisonCount;
    public List<long> signGuildList = new List<long>();

    public StrongHoldInfo()
    {

    }

    public void SetData(core.GuildStrongHold.data _data)
    {

        SetData(_data.id);
        state = (StrongHoldState)_data.state;
        guildID = _data.guildID;

        ownerGuildName = _data.guildName;
        surplusTime = _data.leftSec;
        challenger = _data.challenger;
        // Assignment shares the packet's list object rather than copying it.
        signGuildList = _data.registedGuildId;
        garrisonCount = _data.garrisonCount;
        serverId = _data.serverId;
        // Recomputed on every update from the player's current guild id.
        selfPoint = guildID == PluginSingleton<GuildMgr>.Instance.longGuildId;
    }
}
