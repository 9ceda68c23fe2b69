/*
 * Gives the member cap for each guild level. The key column is Level, so guildLevel is keyed by
 * level and GetGuildLevelInfo reads it without a scan.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildLevel : RefBase
{
    public static Dictionary<int, RefGuildLevel> guildLevel = new Dictionary<int, RefGuildLevel>();

    public int Level;               //公会等级
    public int MaxMemberAmount;     //成员上限

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        MaxMemberAmount = GetInt("MaxMemberAmount");
    }

    /// <summary>
    /// A level with no row, such as one above the highest in the table, logs an error and returns
    /// null.
    /// </summary>
    public static RefGuildLevel GetGuildLevelInfo(int _level)
    {
        RefGuildLevel _ref = null;
        guildLevel.TryGetValue(_level, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildLevel : " + _level + "不存在这个key");
        }
        return _ref;
    }
}
