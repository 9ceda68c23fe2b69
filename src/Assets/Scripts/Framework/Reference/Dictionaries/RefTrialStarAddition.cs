/*
 * Maps a range of team stars to a growth bonus. GetHeroStarAddtion scans the shared
 * trialStarAddtion dictionary for the range that holds a given star count.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 试炼成长表
/// </summary>
public class RefTrialStarAddition : RefBase
{
    /// <summary>
    /// 下限
    /// </summary>
    public int StarCount;

    /// <summary>
    /// 上限
    /// </summary>
    public int MaxStarCount;
    /// <summary>
    /// 星级成长加成
    /// </summary>
    public int StarAddition;

    /// <summary>
    /// 数据字典
    /// </summary>
    public static Dictionary<int, RefTrialStarAddition> trialStarAddtion = new Dictionary<int, RefTrialStarAddition>();

    public override string GetFirstKeyName()
    {
        return "StarCount";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        StarCount = GetInt("StarCount");
        MaxStarCount = GetInt("MaxStarCount");
        StarAddition = GetInt("StarAddition");
    }

    public static int GetHeroStarAddtion(int _teamStar)
    {
        foreach (var item in trialStarAddtion.Values)
        {
            // Both bounds are inclusive, and the first matching row in enumeration order wins.
            // With rows 1–5 giving 10 and 6–10 giving 20, star 6 gives 20, and star 0 falls
            // through to 0.
            if (_teamStar >= item.StarCount && _teamStar <= item.MaxStarCount)
            {
                return item.StarAddition;
            }
        }
        return 0;
    }
}
