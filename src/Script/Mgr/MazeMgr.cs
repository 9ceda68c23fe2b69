/*
 * Keeps the client's copy of the maze feature: the player's maze record, the levels of the current
 * view, and the prizes of the last small and big treasure claims. Init registers five reply
 * handlers and Clear removes the same five. The Send methods only send requests, and the S
 * handlers store the replies, keeping the level list sorted by each level's order. MazeLevelInfo
 * turns one level message into hp totals and a per-group mob lookup in which the boss comes last.
 */
using CrystalNetClient;
using System.Collections.Generic;
using UnityEngine;
using ixvetec;
/**
 * 副本管理器
 * 
 * 每5个小层归为一组Maze
 * */

public class MazeMgr : PluginSingleton<MazeMgr>
{
    public const int Level_Count_Per_Maze = 5;
    public const int Level_Count_Per_Treasure = 4;

    /// <summary>
    /// Replaced by S1905 with the protocol object itself; ClearCached resets it to an empty
    /// instance.
    /// </summary>
    public core.SearchLevelInfo.info mazeInfo;
    public List<MazeLevelInfo> levelInfos = new List<MazeLevelInfo>();
    /// <summary>
    /// Holds only the prizes of the latest successful small-treasure claim; bigRewardList does the
    /// same for big claims.
    /// </summary>
    public List<RewardStruct> smallRewardList = new List<RewardStruct>();
    public List<RewardStruct> bigRewardList = new List<RewardStruct>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_FetchBigTreasure, S1903_SearchLevel_FetchBigTreasure, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_FetchSmallTreasure, S1904_SearchLevel_FetchSmallTreasure, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_PlayerInfo, S1905_SearchLevel_PlayerInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_LevelInfo, S1906_SearchLevel_LevelInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_EnterLevel, S1907_SearchLevel_EnterLevel, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_FetchBigTreasure, S1903_SearchLevel_FetchBigTreasure);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_FetchSmallTreasure, S1904_SearchLevel_FetchSmallTreasure);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_PlayerInfo, S1905_SearchLevel_PlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_LevelInfo, S1906_SearchLevel_LevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Maze, (int)EMessageTypeMaze.S_SearchLevel_EnterLevel, S1907_SearchLevel_EnterLevel);
    }

    //
    // C -> S
    //
    //玩家地宫信息

    public void Send_C1905_SearchLevel_PlayerInfo()
    {
        Session.session.Send(make_C1905_SearchLevel_PlayerInfo.Make());
    }
    //获取地宫关卡信息

    public void Send_C1906_SearchLevel_LevelInfo()
    {
        Session.session.Send(make_C1906_SearchLevel_LevelInfo.Make());
    }
    //领取大宝箱（BOSS关开启）

    public void Send_C1903_SearchLevel_FetchBigTreasure(int _palaceID)
    {
        Session.session.Send(make_C1903_SearchLevel_FetchBigTreasure.Make(_palaceID));
    }
    //领取小宝箱

    public void Send_C1904_SearchLevel_FetchSmallTreasure(int _palaceID,int _pos)
    {
        Session.session.Send(make_C1904_SearchLevel_FetchSmallTreasure.Make(_palaceID,_pos));
    }
    //开启新关卡

    public void Send_C1901_SearchLevel_OpenNewLevel()
    {
        Session.session.Send(make_C1901_SearchLevel_OpenNewLevel.Make());
    }
    //开启小关卡

    public void Send_C1902_SearchLevel_OpenSmallLevel(int _levelID)
    {
        Session.session.Send(make_C1902_SearchLevel_OpenSmallLevel.Make(_levelID));
    }
    //打开面板

    public void Send_C1909_SearchLevel_OpenPanel()
    {
        Session.session.Send(make_C1909_SearchLevel_OpenPanel.Make());
    }

    //
    // S -> C
    //
    //领取大宝箱返回

    private void S1903_SearchLevel_FetchBigTreasure(NetworkPacket _msg)
    {
        ixvetec.S_SearchLevel_FetchBigTreasure.data data = _msg.GetPacketData<ixvetec.S_SearchLevel_FetchBigTreasure.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Rebuilt only on success; a failed claim leaves the previous prizes and shows no
            // message.
            bigRewardList.Clear();
            for (int i = 0; i < data.prizeList.Count; i++)
            {
                // Each prize row is looked up by its type and id and then paired with the amount.
                RefUniformItem cRow = RefUniformItem.GetRef((PrizeType)data.prizeList[i].prizeType, data.prizeList[i].prizeID, true);
                RewardStruct prize = new RewardStruct(cRow, data.prizeList[i].amount);
                bigRewardList.Add(prize);
            }
        }
    }
    //领取小宝箱返回

    private void S1904_SearchLevel_FetchSmallTreasure(NetworkPacket _msg)
    {
        ixvetec.S_SearchLevel_FetchSmallTreasure.data data = _msg.GetPacketData<ixvetec.S_SearchLevel_FetchSmallTreasure.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            smallRewardList.Clear();
            for (int i = 0; i < data.prizeList.Count; i++)
            {
                RefUniformItem cRow = RefUniformItem.GetRef((PrizeType)data.prizeList[i].prizeType, data.prizeList[i].prizeID, true);
                RewardStruct prize = new RewardStruct(cRow, data.prizeList[i].amount);
                smallRewardList.Add(prize);
            }
        }
    }
    //玩家地宫信息

    private void S1905_SearchLevel_PlayerInfo(NetworkPacket _msg)
    {
        ixvetec.S_SearchLevel_PlayerInfo.data data = _msg.GetPacketData<ixvetec.S_SearchLevel_PlayerInfo.data>();
        // Keeps a reference to the message's object instead of copying its fields.
        mazeInfo = data.info;
    }
    //获取地宫关卡信息返回

    private void S1906_SearchLevel_LevelInfo(NetworkPacket _msg)
    {
        ixvetec.S_SearchLevel_LevelInfo.data data = _msg.GetPacketData<ixvetec.S_SearchLevel_LevelInfo.data>();
        levelInfos.Clear();
        for (int i = 0; i < data.levelInfo.Count; i++)
        {
            MazeLevelInfo mazeLevelData = new MazeLevelInfo();
            mazeLevelData.SetData(data.levelInfo[i]);
            levelInfos.Add(mazeLevelData);
        }
        // Sorted by order ascending, so an index into levelInfos follows level order and not
        // message order.
        levelInfos.Sort(MazeLevelInfo.SortOrder);
    }
    //进入关卡返回

    private void S1907_SearchLevel_EnterLevel(NetworkPacket _msg)
    {
        // The reply is decoded but nothing is stored.
        ixvetec.S_SearchLevel_EnterLevel.data data = _msg.GetPacketData<ixvetec.S_SearchLevel_EnterLevel.data>();

    }

    public MazeLevelInfo GetMonsterInfo(int _index)
    {
        // _index is a position in the sorted list, not a refId; a value outside 0..Count-1 makes
        // List throw ArgumentOutOfRangeException.
        return levelInfos[_index];
    }

    public void ClearCached()
    {
        // New instances replace the old ones, so any list reference taken earlier keeps the old
        // contents.
        mazeInfo = new core.SearchLevelInfo.info();
        levelInfos = new List<MazeLevelInfo>();
        smallRewardList = new List<RewardStruct>();
        bigRewardList = new List<RewardStruct>();
    }
}

public class MazeLevelInfo
{
    public int refId;
    public bool isCleared;
    public bool isSearched;
    public List<GuildLevelMobInfo> allMoblist;
    public Dictionary<int, List<GuildLevelMobInfo>> mobList = new Dictionary<int, List<GuildLevelMobInfo>>();
    public int order;

    public RefLevel levelData;
    public int curHp;
    public int totalHp;

    public void SetData(core.SearchLevelInfo.levelInfo _data)
    {
        // Looked up first because the boss test below compares each mob against its BossID.
        levelData = RefLevel.GetRefLevel(_data.refId);
        refId = _data.refId;
        isCleared = _data.isCleared;
        isSearched = _data.isSearched;
        order = _data.order;
        // Reset so a repeated SetData does not add onto old totals.
        curHp = 0;
        totalHp = 0;

        mobList.Clear();
        allMoblist = new List<GuildLevelMobInfo>();
        int bossIdx = -1;
        for (int i = 0; i < _data.mobList.Count; i++)
        {
            GuildLevelMobInfo mobData = new GuildLevelMobInfo();
            mobData.SetData(_data.mobList[i]);
            // The hp sums include every mob, the boss included.
            curHp += _data.mobList[i].curHp;
            totalHp += _data.mobList[i].maxHp;

            // Non-boss mobs keep message order, while the boss's index is remembered instead. If
            // several mobs match BossID, bossIdx ends on the last of them and only that one is
            // appended.
            if (mobData.mobData.ID != levelData.BossID)
            {
                allMoblist.Add(mobData);
            }
            else
            {
                bossIdx = i;
            }
        }

        if (bossIdx >= 0)
        {
            // The boss gets a fresh object built from the same message entry. It is appended last,
            // so it follows all other mobs.
            GuildLevelMobInfo lastMobData = new GuildLevelMobInfo();
            lastMobData.SetData(_data.mobList[bossIdx]);
            allMoblist.Add(lastMobData);
        }

        // Groups mobs by refreshData.Group, keeping allMoblist order within each group. Example: A
        // (group 1), boss B (group 2) and C (group 1) give allMoblist A, C, B and mobList {1: [A,
        // C], 2: [B]}.
        for (int i = 0; i < allMoblist.Count; i++)
        {
            List<GuildLevelMobInfo> moblist = null;
            if (!mobList.TryGetValue(allMoblist[i].refreshData.Group, out moblist))
            {
                moblist = new List<GuildLevelMobInfo>();
                mobList.Add(allMoblist[i].refreshData.Group, moblist);
            }
            moblist.Add(allMoblist[i]);
        }
    }
    
    /// <summary>
    /// Ascending by order; used by S1906 after rebuilding levelInfos.
    /// </summary>
    public static int SortOrder(MazeLevelInfo c1, MazeLevelInfo c2)
    {
        return c1.order.CompareTo(c2.order);
    }
}
