/*
 * Gives the defender count for each stronghold quality. The key column is Quality rather than an
 * ID, so guildStrongHoldQuality uses the enum itself as its key and GetStrongHold looks a quality
 * up directly.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildStrongHoldQuality : RefBase
{
    /// <summary>
    /// LoadTables takes the key type from this field's first generic argument, so the loader is
    /// asked for StrongHoldQuality keys here rather than int.
    /// </summary>
    public static Dictionary<StrongHoldQuality, RefGuildStrongHoldQuality> guildStrongHoldQuality = new Dictionary<StrongHoldQuality, RefGuildStrongHoldQuality>();

    public StrongHoldQuality Quality;   //据点品质
    public int DefenderCount;           //防守人数

    public override string GetFirstKeyName()
    {
        return "Quality";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Quality = (StrongHoldQuality)GetEnum("Quality", typeof(StrongHoldQuality));
        DefenderCount = GetInt("DefenderCount");
    }

    public static RefGuildStrongHoldQuality GetStrongHold(StrongHoldQuality _quality)
    {
        RefGuildStrongHoldQuality _ref = null;
        guildStrongHoldQuality.TryGetValue(_quality, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildStrongHoldQuality : " + _quality + "不存在这个key");
        }
        return _ref;
    }
}
