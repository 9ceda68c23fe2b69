/*
 * Describes one gem: text keys, quality level, the next gem in its upgrade chain, the experience
 * it gives when consumed, its element list, and parallel lists of attribute types and values.
 * GetRef looks a gem up by id and logs a miss only when asked to. GetAttrs turns the attribute
 * lists into AttrInfo objects, and IsMixGem treats more than one element as a mixed gem.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGem : RefBase
{
    public static Dictionary<int, RefGem> gem = new Dictionary<int, RefGem>();

    public int ID;
    public string Name;                 //名称
    public string Description;          //描述
    public string Icon;                 //图标
    public int Level;                   //等级 (即品阶)
    public int NextID;                  //下一级宝石, -1 为满级
    public int BeseExp;                 //被吞噬时提供的经验
    public int SameTypeAddExp;          //同类型额外经验
    public List<ElementType> Type;      //五行, 多个为混合宝石
    public List<BuffType> AttrType;     //属性
    public List<int> AttrValue;         //属性值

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
        Icon = GetString("Icon");
        Level = GetInt("Level");
        NextID = GetInt("NextID");
        BeseExp = GetInt("BeseExp");
        SameTypeAddExp = GetInt("SameTypeAddExp");
        Type = GetList<ElementType>("Type", typeof(ElementType));
        AttrType = GetList<BuffType>("AttrType", typeof(BuffType));
        AttrValue = GetList<int>("AttrValue", typeof(int));
    }

    /// <summary>
    /// Pass false for _log when a missing id is expected, so the lookup returns null without
    /// logging.
    /// </summary>
    public static RefGem GetRef(int _id, bool _log)
    {
        RefGem _ref = null;
        gem.TryGetValue(_id, out _ref);
        if (_ref == null && _log)
        {
            Debug.LogError("RefGem : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetDesc() { return RefLanguage.GetLang(Description); }

    //宝石的属性 (镶嵌在第 _equipedIdx 个孔时)
    public List<AttrInfo> GetAttrs(int _equipedIdx)
    {
        List<AttrInfo> _list = new List<AttrInfo>();
        // Pairs each type with the value at the same index and stops at the shorter list, so
        // unmatched entries are dropped.
        for (int i = 0; i < AttrType.Count && i < AttrValue.Count; i++)
        {
            AttrInfo _attr = new AttrInfo();
            _attr.SetValue(AttrType[i], AttrValue[i]);
            _list.Add(_attr);
        }
        return _list;
    }

    public bool IsMixGem()
    {
        return Type.Count > 1;
    }

    public string QualityLevelIconString()
    {
        // Level doubles as the quality index passed to GeneralDefine to get the icon.
        return PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(Level);
    }
}
