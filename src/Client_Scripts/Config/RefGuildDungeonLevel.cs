/*
 * Keeps only the ID of each guild dungeon stage, loaded into guildDungeonLevel and read back by ID
 * through GetGuildDungeonLevel. That lookup logs an error and returns null for an unknown ID.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildDungeonLevel : RefBase
{
    public static Dictionary<int, RefGuildDungeonLevel> guildDungeonLevel = new Dictionary<int, RefGuildDungeonLevel>();

    public int ID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
    }

    public static RefGuildDungeonLevel GetGuildDungeonLevel(int _id)
    {
        RefGuildDungeonLevel _ref = null;
        guildDungeonLevel.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildDungeonLevel : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
