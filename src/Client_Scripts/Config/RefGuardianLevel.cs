/*
 * Holds guardian data for each level, keyed by level: the experience needed to reach the next
 * level and how many passive skills are unlocked. GetGuardianLevel looks up a level and logs an
 * error when it is absent.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardianLevel : RefBase
{
    public static Dictionary<int, RefGuardianLevel> guardianLevelMap = new Dictionary<int, RefGuardianLevel>();

    public int Level;               //等级
    public int UpgradeExp;          //升级所需经验, 负数为满级
    public int UnlockSkillCount;    //已解锁的被动技能数

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        UpgradeExp = GetInt("UpgradeExp");
        UnlockSkillCount = GetInt("UnlockSkillCount");
    }

    public static RefGuardianLevel GetGuardianLevel(int _level)
    {
        RefGuardianLevel _ref = null;
        // A level missing from the table returns null, so callers that read UpgradeExp need that
        // check.
        guardianLevelMap.TryGetValue(_level, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuardianLevel : " + _level + "不存在这个key");
        }
        return _ref;
    }
}
