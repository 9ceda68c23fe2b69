/*
 * Each row describes a spawn entry for a dungeon: a list of mob IDs, a list of position strings, a
 * group, a creation wave and delay, and a reward ID. GetRefreshMob looks up by ID and logs an
 * error and returns null when the ID is absent.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefRefreshMob : RefBase
{
	#region 成员变量、

    public int ID;

    public int DungeonID;

    public List<int> MobID;

    public List<string> Pos;

    public int Group;

    public int CreatWave;

    public int CreatDelay;

    public int RewardID;


    #endregion

    #region 房间专用数据

    

    public static Dictionary<int, RefRefreshMob> refreshMob = new Dictionary<int, RefRefreshMob>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        DungeonID = GetInt("DungeonID");
        MobID = GetList<int>("MobID", typeof(int));
        // Positions are kept as raw strings; nothing here parses them into coordinates.
        Pos = GetList<string>("Pos", typeof(string));
        Group = GetInt("Group");
        CreatWave = GetInt("CreatWave");
        CreatDelay = GetInt("CreatDelay");
        RewardID = GetInt("RewardID");
    }


    public static RefRefreshMob GetRefreshMob(int _id)
    {
        RefRefreshMob _refreshMob = null;
        if (!refreshMob.TryGetValue(_id,out _refreshMob))
        {
            Debug.LogError("RefRefreshMob doesn't exsit id : " + _id);
        }
        return _refreshMob;
    }
}
