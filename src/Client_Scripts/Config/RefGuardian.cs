/*
 * Holds a guardian's config: text keys, rating, the fragment cost to summon it, passive skills
 * with a flag per skill, growth attributes and team-wide attributes. Each group is kept as
 * parallel lists indexed together. GetGuardian fetches a row by id and logs on a miss. The
 * remaining methods zip those lists into dictionaries or pick single entries, clipping to the
 * shorter list instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardian : RefBase
{
    public static Dictionary<int, RefGuardian> guardian = new Dictionary<int, RefGuardian>();

    public int ID;
    public string Name;                     //名称
    public string Description;              //描述
    public string icon;                     //图标
    public int Rating;                      //评级
    public int Fragment;                    //召唤所需碎片
    public List<int> PassiveSkillIDList;    //被动技能
    public List<int> SkillUseUnlockList;    //被动技能是否生效 (1/0, 与 PassiveSkillIDList 对应)
    public List<BuffType> GrowUpAttrType;   //成长属性
    public List<int> GrowUpAttrValue;       //每级成长固定值
    public List<int> GrowUpAttrProportion;  //每级成长万分比
    public List<BuffType> TeamAttrType;     //全队属性
    public List<int> TeamBaseAttr;          //全队属性基础值
    public List<int> TeamGrowAttr;          //全队属性每驯化级成长

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Description = GetString("Description");
        icon = GetString("icon");
        Rating = GetInt("Rating");
        Fragment = GetInt("Fragment");
        PassiveSkillIDList = GetList<int>("PassiveSkillIDList", typeof(int));
        // The column is named SkillUseUnlock, while the field is SkillUseUnlockList.
        SkillUseUnlockList = GetList<int>("SkillUseUnlock", typeof(int));
        GrowUpAttrType = GetList<BuffType>("GrowUpAttrType", typeof(BuffType));
        GrowUpAttrValue = GetList<int>("GrowUpAttrValue", typeof(int));
        GrowUpAttrProportion = GetList<int>("GrowUpAttrProportion", typeof(int));
        TeamAttrType = GetList<BuffType>("TeamAttrType", typeof(BuffType));
        TeamBaseAttr = GetList<int>("TeamBaseAttr", typeof(int));
        TeamGrowAttr = GetList<int>("TeamGrowAttr", typeof(int));
    }

    public static RefGuardian GetGuardian(int _id)
    {
        RefGuardian _ref = null;
        guardian.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuardian : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    //被动技能ID -> 是否生效
    public Dictionary<int, bool> SkillUseUnlock()
    {
        Dictionary<int, bool> _dic = new Dictionary<int, bool>();
        for (int i = 0; i < PassiveSkillIDList.Count; i++)
        {
            // A skill counts as active only when its flag is exactly 1; a missing flag means
            // false. If the same skill id appears twice, the later entry's flag overwrites the
            // earlier one.
            _dic[PassiveSkillIDList[i]] = i < SkillUseUnlockList.Count && SkillUseUnlockList[i] == 1;
        }
        return _dic;
    }

    //成长固定值: 每级值 * 等级 * 成长率(万分比)
    public Dictionary<BuffType, int> GetCurGrowUpAttrDic(int _growthRate, int _level)
    {
        // Passes GrowUpAttrValue to the shared calculation in GetGrowUpDic. The proportion variant
        // below differs only in the list it passes.
        return GetGrowUpDic(GrowUpAttrValue, _growthRate, _level);
    }

    //成长万分比: 每级值 * 等级 * 成长率(万分比)
    public Dictionary<BuffType, int> GetCurGrowUpAttrProportionDic(int _growthRate, int _level)
    {
        return GetGrowUpDic(GrowUpAttrProportion, _growthRate, _level);
    }

    private Dictionary<BuffType, int> GetGrowUpDic(List<int> _values, int _growthRate, int _level)
    {
        Dictionary<BuffType, int> _dic = new Dictionary<BuffType, int>();
        for (int i = 0; i < GrowUpAttrType.Count && i < _values.Count; i++)
        {
            // Multiplies the per-level value by the level and by the growth rate in
            // ten-thousandths, then truncates toward zero. For example, value 12, level 5 and rate
            // 15000 give 12 * 5 * 1.5 = 90. If a type appears twice, its last entry is kept.
            _dic[GrowUpAttrType[i]] = (int)(_values[i] * _level * (_growthRate / 10000f));
        }
        return _dic;
    }

    //第 _index 个全队属性为 _type 时的基础值
    public int GetTeamBaseAttr(BuffType _type, int _tameLevel, int _index)
    {
        return GetTeamAttr(TeamBaseAttr, _type, _index);
    }

    //第 _index 个全队属性为 _type 时每驯化级的成长
    public int GetTeamGrowAttr(BuffType _type, int _tameLevel, int _index)
    {
        return GetTeamAttr(TeamGrowAttr, _type, _index);
    }

    private int GetTeamAttr(List<int> _values, BuffType _type, int _index)
    {
        // Gives 0 when the index is out of range for either list, or when the type stored at that
        // index differs from the one asked for. Callers must therefore pass a type and an index
        // that belong together.
        if (_index < 0 || _index >= TeamAttrType.Count || _index >= _values.Count || TeamAttrType[_index] != _type)
        {
            return 0;
        }
        return _values[_index];
    }
}
