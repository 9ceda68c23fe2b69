/*
 * Maps a guild job ID to its GuildJob enum value. Rows load into guildJobInfo keyed by GuildJobID,
 * the column that GetFirstKeyName names.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildJobInfo : RefBase
{
    public static Dictionary<int, RefGuildJobInfo> guildJobInfo = new Dictionary<int, RefGuildJobInfo>();

    public int GuildJobID;          //职位ID
    public GuildJob GuildJob;       //职位

    public override string GetFirstKeyName()
    {
        return "GuildJobID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        GuildJobID = GetInt("GuildJobID");
        GuildJob = (GuildJob)GetEnum("GuildJob", typeof(GuildJob));
    }

    /// <summary>
    /// Looks the row up directly by job ID; an unknown ID is logged and yields null.
    /// </summary>
    public static RefGuildJobInfo GetGuildJobInfo(int _id)
    {
        RefGuildJobInfo _ref = null;
        guildJobInfo.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildJobInfo : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
