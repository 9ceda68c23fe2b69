/*
 * Describes one card fragment: its text keys, icon, quality, the card it combines into and how
 * many fragments that takes. GetRefCardChip looks up a row by id and logs on a miss. GetRef is a
 * shorter alias for the same lookup, and the text getters pass the keys through RefLanguage.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCardChip : RefBase
{
    public static Dictionary<int, RefCardChip> cardChip = new Dictionary<int, RefCardChip>();

    public int ID;
    public string Name;             //名称
    public string Description;      //描述
    public string IconID;           //图标
    public int Quality;             //品阶
    public int CardID;              //合成的卡牌
    public int ChipCount;           //合成所需碎片数量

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
        IconID = GetString("IconID");
        Quality = GetInt("Quality");
        CardID = GetInt("CardID");
        ChipCount = GetInt("ChipCount");
    }

    public static RefCardChip GetRefCardChip(int _id)
    {
        RefCardChip _ref = null;
        cardChip.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCardChip : " + _id + "不存在这个key");
        }
        return _ref;
    }

    /// <summary>
    /// Gives the same result and the same logging as GetRefCardChip; either name can be used.
    /// </summary>
    public static RefCardChip GetRef(int _id) { return GetRefCardChip(_id); }

    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetDescription() { return RefLanguage.GetLang(Description); }
}
