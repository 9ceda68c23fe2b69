/*
 * Gives each guild stronghold ID its quality. The defender count for a quality is kept separately
 * in RefGuildStrongHoldQuality, keyed by that quality.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildStrongHold : RefBase
{
    public static Dictionary<int, RefGuildStrongHold> guildStrongHold = new Dictionary<int, RefGuildStrongHold>();

    public int ID;
    public StrongHoldQuality Quality;   //据点品质

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Quality = (StrongHoldQuality)GetEnum("Quality", typeof(StrongHoldQuality));
    }

    /// <summary>
    /// Looks up by stronghold ID; an unknown ID is logged and returns null.
    /// </summary>
    public static RefGuildStrongHold GetStrongHold(int _id)
    {
        RefGuildStrongHold _ref = null;
        guildStrongHold.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildStrongHold : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
