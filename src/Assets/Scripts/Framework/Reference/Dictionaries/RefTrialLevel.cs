/*
 * Describes a trial stage entry: its trial type, the stage, difficulty and team level lists, a
 * challenge count and a reward. The two GetRef overloads read the shared traillevel dictionary,
 * one by ID and one by trial type. Both log an error and return null when nothing matches, so
 * callers must check for null.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 试炼关卡表
/// </summary>
public class RefTrialLevel : RefBase
{
    /// <summary>
    /// 关卡索引
    /// </summary>
    public int ID;
    /// <summary>
    /// 试炼类型
    /// </summary>
    public TrialLevelType TrialLevelType;
    /// <summary>
    /// 关卡Id列表
    /// </summary>
    public List<int> LevelIDList;

    /// <summary>
    /// 难度列表
    /// </summary>
    public List<int> DifficultyList;

    /// <summary>
    /// 角色等级列表
    /// </summary>
    public List<int> TeamLevelList;

    /// <summary>
    /// 挑战次数
    /// </summary>
    public int ChallengeCount;
    /// <summary>
    /// 奖励Id
    /// </summary>
    public int RewardID;
    
    /// <summary>
    /// 数据字典
    /// </summary>
    public static Dictionary<int, RefTrialLevel> traillevel = new Dictionary<int, RefTrialLevel>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        // The value from GetEnum is cast to TrialLevelType.
        TrialLevelType = (TrialLevelType)GetEnum("TrialLevelType", typeof(TrialLevelType));
        LevelIDList = GetList<int>("LevelIDList", typeof(int));
        DifficultyList = GetList<int>("DifficultyList", typeof(int));
        TeamLevelList = GetList<int>("TeamLevelList", typeof(int));
        ChallengeCount = GetInt("ChallengeCount");
        RewardID = GetInt("RewardID");
    }

    /// <summary>
    /// 获取id对应的配置
    /// </summary>
    /// <param name="_id"></param>
    public static RefTrialLevel GetRef(int _id)
    {
        RefTrialLevel trialLevel = null;
        // TryGetValue leaves trialLevel null for a missing ID, and that null is what triggers the
        // log.
        traillevel.TryGetValue(_id, out trialLevel);
        if (trialLevel == null)
        {
            Debug.LogError("error RefTrialLevel key:" + _id);
        }
        return trialLevel;
    }
    /// <summary>
    /// 获取试炼类型对应的配置
    /// </summary>
    /// <param name="_levelType"></param>
    public static RefTrialLevel GetRef(TrialLevelType _levelType)
    {
        // A linear scan that returns the first row of the type in dictionary enumeration order. If
        // several rows share a type, which one wins depends on that order.
        foreach (var dicValue in traillevel.Values)
        {
            if (dicValue.TrialLevelType == _levelType)
            {
                return dicValue;
            }
        }
        Debug.LogError("error RefTrialLevel key:" + _levelType);
        return null;
    }
}
