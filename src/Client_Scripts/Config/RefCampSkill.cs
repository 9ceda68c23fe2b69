/*
 * Lists camp bonus tiers: each row ties a camp to the number of unlocked cards it needs and the
 * skill and skill level it grants. GetRef looks a row up by id and logs on a miss, while
 * GetCampSkill scans all rows to find the best tier a camp has reached.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCampSkill : RefBase
{
    public static Dictionary<int, RefCampSkill> campSkill = new Dictionary<int, RefCampSkill>();

    public int ID;
    public CampType Camp;       //阵营
    public int NeedCount;       //所需该阵营已解锁卡牌数
    public int SkillId;         //技能
    public int BuffLevel;       //技能等级

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Camp = (CampType)GetEnum("Camp", typeof(CampType));
        NeedCount = GetInt("NeedCount");
        SkillId = GetInt("SkillId");
        BuffLevel = GetInt("BuffLevel");
    }

    public static RefCampSkill GetRef(int _id)
    {
        RefCampSkill _ref = null;
        campSkill.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCampSkill : " + _id + "不存在这个key");
        }
        return _ref;
    }

    //阵营 _camp 已解锁 _unlockCount 张卡时达到的最高一档, 没有则为 null
    public static RefCampSkill GetCampSkill(CampType _camp, int _unlockCount)
    {
        RefCampSkill _result = null;
        foreach (RefCampSkill _ref in campSkill.Values)
        {
            // Keeps the matching row with the largest NeedCount that is not above the unlock
            // count. For example, tiers needing 3, 6 and 10 with 7 unlocked give the 6 tier. Below
            // the lowest tier the result stays null and nothing is logged.
            if (_ref.Camp == _camp && _ref.NeedCount <= _unlockCount && (_result == null || _ref.NeedCount > _result.NeedCount))
            {
                _result = _ref;
            }
        }
        return _result;
    }
}
