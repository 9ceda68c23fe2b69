/*
 * Defines a card fate bond: its text keys, the cards and equipment it needs, and flat and ratio
 * bonuses to HP, attack and defense. GetCardFate fetches a row by id and logs on a miss. RefCard
 * reads NeedEquipID from these rows when it gathers fate equipment.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCardFate : RefBase
{
    public static Dictionary<int, RefCardFate> cardFate = new Dictionary<int, RefCardFate>();

    public int ID;
    public string Name;             //缘分名
    public string Description;      //缘分说明
    public List<int> NeedCardID;    //所需卡牌
    public List<int> NeedEquipID;   //所需装备
    public int HPFixed;
    public int HPRatio;
    public int ATKFixed;
    public int ATKRatio;
    public int DEFFixed;
    public int DEFRatio;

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
        // NeedCardID and NeedEquipID are separate lists; only NeedEquipID is read by
        // RefCard.GetCardFateEquipList.
        NeedCardID = GetList<int>("NeedCardID", typeof(int));
        NeedEquipID = GetList<int>("NeedEquipID", typeof(int));
        HPFixed = GetInt("HPFixed");
        HPRatio = GetInt("HPRatio");
        ATKFixed = GetInt("ATKFixed");
        ATKRatio = GetInt("ATKRatio");
        DEFFixed = GetInt("DEFFixed");
        DEFRatio = GetInt("DEFRatio");
    }

    public static RefCardFate GetCardFate(int _id)
    {
        RefCardFate _ref = null;
        cardFate.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCardFate : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    /// <summary>
    /// Returns the localized description text under a different getter name.
    /// </summary>
    public string GetFateViewString() { return RefLanguage.GetLang(Description); }
}
