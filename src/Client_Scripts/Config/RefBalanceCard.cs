/*
 * Config row for a balance arena card. After the base fields, LoadByLine reads levels, quality,
 * red state and skill levels as ints, and the passive skill and three equipment columns as int
 * lists. GetBalanceCard looks rows up by ID in the static balanceFreeCard table.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefBalanceCard : RefBase
{
    public static Dictionary<int, RefBalanceCard> balanceFreeCard = new Dictionary<int, RefBalanceCard>();

    public int ID;
    public int CardId;                          //卡牌ID
    public int Level;                           //等级
    public int StarLevel;                       //星级
    public int Quality;                         //品阶
    public int RedStateLevel;                   //红阶
    public int RedRankLevel;                    //红阶等级
    public int LeaderSkillLV;                   //队长技能等级
    public int ActiveSkillLv;                   //主动技能等级
    public List<int> PassiveSkillLvList;        //被动技能等级
    public List<int> EquipSimulationIdList;     //装备
    public List<int> EquipEnhanceList;          //装备强化等级
    public List<int> EquipWashList;             //装备洗练

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardId = GetInt("CardId");
        Level = GetInt("Level");
        StarLevel = GetInt("StarLevel");
        Quality = GetInt("Quality");
        RedStateLevel = GetInt("RedStateLevel");
        RedRankLevel = GetInt("RedRankLevel");
        LeaderSkillLV = GetInt("LeaderSkillLV");
        ActiveSkillLv = GetInt("ActiveSkillLv");
        // List columns go through GetList<int>, which takes the element type both as the type
        // argument and as a Type.
        PassiveSkillLvList = GetList<int>("PassiveSkillLvList", typeof(int));
        EquipSimulationIdList = GetList<int>("EquipSimulationIdList", typeof(int));
        EquipEnhanceList = GetList<int>("EquipEnhanceList", typeof(int));
        EquipWashList = GetList<int>("EquipWashList", typeof(int));
    }

    public static RefBalanceCard GetBalanceCard(int _id)
    {
        RefBalanceCard _ref = null;
        balanceFreeCard.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            // An unknown id is logged with its value and null is returned, so callers must check
            // before use.
            Debug.LogError("RefBalanceCard : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
