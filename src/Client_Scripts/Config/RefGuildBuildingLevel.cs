/*
 * Links each guild building type and level to a reward ID. Rows load by ID into
 * guildBuildingLevel, and GetBuildingLevelData searches them by type and level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildBuildingLevel : RefBase
{
    public static Dictionary<int, RefGuildBuildingLevel> guildBuildingLevel = new Dictionary<int, RefGuildBuildingLevel>();

    public int ID;
    public GuildBuildingType Type;      //建筑类型
    public int Level;                   //建筑等级
    public int RewardID;                //奖励 (RefReward)

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (GuildBuildingType)GetEnum("Type", typeof(GuildBuildingType));
        Level = GetInt("Level");
        RewardID = GetInt("RewardID");
    }

    /// <summary>
    /// Searches all rows on Type and Level together and returns the first match. A missing pair
    /// logs the type name and the level, then returns null.
    /// </summary>
    public static RefGuildBuildingLevel GetBuildingLevelData(GuildBuildingType _type, int _level)
    {
        foreach (RefGuildBuildingLevel _ref in guildBuildingLevel.Values)
        {
            if (_ref.Type == _type && _ref.Level == _level)
            {
                return _ref;
            }
        }
        Debug.LogError(string.Format("RefGuildBuildingLevel : {0} {1} 不存在", _type, _level));
        return null;
    }
}
