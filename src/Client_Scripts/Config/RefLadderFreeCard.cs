/*
 * Describes fixed card setups: the card, its level, star level, quality, passive skill levels,
 * equipment and equipment upgrade level. Rows load into ladderFreeCard by ID, and GetFreeCard
 * returns one of them.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefLadderFreeCard : RefBase
{
    public static Dictionary<int, RefLadderFreeCard> ladderFreeCard = new Dictionary<int, RefLadderFreeCard>();

    public int ID;
    public int CardID;              //卡牌ID
    public int Level;               //等级
    public int StarLevel;           //星级
    public int Quality;             //品阶
    public List<int> SkillLevel;    //被动技能等级
    public List<int> EquipList;     //装备
    public int EquipLevel;          //装备强化等级

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardID = GetInt("CardID");
        Level = GetInt("Level");
        StarLevel = GetInt("StarLevel");
        Quality = GetInt("Quality");
        SkillLevel = GetList<int>("SkillLevel", typeof(int));
        EquipList = GetList<int>("EquipList", typeof(int));
        EquipLevel = GetInt("EquipLevel");
    }

    /// <summary>
    /// An unknown ID logs an error and returns null.
    /// </summary>
    public static RefLadderFreeCard GetFreeCard(int _id)
    {
        RefLadderFreeCard _ref = null;
        ladderFreeCard.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefLadderFreeCard : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
