/*
 * Holds the full config of one card: identity and text keys, awaken links, star range, skill ids,
 * fate ids, per-quality rune group ids and base combat stats with growth. GetCardData fetches a
 * row by id and logs on a miss. The helper methods resolve related tables. GetNeedRuneId goes
 * through RefCardRune, and GetCardFateEquipList gathers equipment from RefCardFate rows; both skip
 * missing entries instead of failing.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCard : RefBase
{
    public static Dictionary<int, RefCard> card = new Dictionary<int, RefCard>();

    public int ID;                          //卡牌ID
    public string Name;                     //名称
    public string Description;              //描述
    public int ConnectionID;                //觉醒前/后对应的卡牌ID
    public int AwakenID;                    //觉醒ID
    public bool IsAwaken;                   //是否觉醒卡
    public bool Star8Break;                 //是否可8星突破
    public bool IsShowCardManual;           //是否在图鉴显示
    public int CardLevel;                   //卡牌等级
    public int CardExp;                     //被吃时提供的经验
    public int ModelID;                     //模型ID
    public ElementType ElementID;           //五行
    public CampType CampType;               //阵营
    public List<int> StarLevel;             //星级 [初始, 最大]
    public int LeaderSkillID;               //队长技能
    public int ActiveSkillID;               //主动技能
    public List<int> PassiveSkillID;        //被动技能
    public List<int> FateID;                //缘分
    /// <summary>
    /// Indexed by quality minus 1 in GetNeedRuneId, so entry 0 serves quality 1.
    /// </summary>
    public List<int> QualityUpRuneList;     //每个品质所需的符文组 (RefCardRune)
    public List<int> ConvergenceHeroID;     //融合英雄
    public int MaxHp;
    public int Attack;
    public int Defense;
    public int CritRate;
    public int CritResistRate;
    public int Dodge;
    public int Parry;
    public int Percision;
    public int BreakParry;
    public float GrowMaxHp;                 //成长
    public float GrowAttack;
    public float GrowDefense;
    public int FinalDamage;                 //最终伤害
    public int FinalDamageUp;               //每级最终伤害
    public int FinalDefense;                //最终免伤
    public int FinalDefenseUp;              //每级最终免伤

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
        ConnectionID = GetInt("ConnectionID");
        AwakenID = GetInt("AwakenID");
        IsAwaken = GetBool("IsAwaken");
        Star8Break = GetBool("Star8Break");
        IsShowCardManual = GetBool("IsShowCardManual");
        CardLevel = GetInt("CardLevel");
        CardExp = GetInt("CardExp");
        ModelID = GetInt("ModelID");
        ElementID = (ElementType)GetEnum("ElementID", typeof(ElementType));
        CampType = (CampType)GetEnum("CampType", typeof(CampType));
        StarLevel = GetList<int>("StarLevel", typeof(int));
        LeaderSkillID = GetInt("LeaderSkillID");
        ActiveSkillID = GetInt("ActiveSkillID");
        PassiveSkillID = GetList<int>("PassiveSkillID", typeof(int));
        FateID = GetList<int>("FateID", typeof(int));
        QualityUpRuneList = GetList<int>("QualityUpRuneList", typeof(int));
        ConvergenceHeroID = GetList<int>("ConvergenceHeroID", typeof(int));
        MaxHp = GetInt("MaxHp");
        Attack = GetInt("Attack");
        Defense = GetInt("Defense");
        CritRate = GetInt("CritRate");
        CritResistRate = GetInt("CritResistRate");
        Dodge = GetInt("Dodge");
        Parry = GetInt("Parry");
        Percision = GetInt("Percision");
        BreakParry = GetInt("BreakParry");
        GrowMaxHp = GetFloat("GrowMaxHp");
        GrowAttack = GetFloat("GrowAttack");
        GrowDefense = GetFloat("GrowDefense");
        FinalDamage = GetInt("FinalDamage");
        FinalDamageUp = GetInt("FinalDamageUp");
        FinalDefense = GetInt("FinalDefense");
        FinalDefenseUp = GetInt("FinalDefenseUp");
    }

    public static RefCard GetCardData(int _id)
    {
        RefCard _ref = null;
        card.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCard : " + _id + "不存在这个key");
        }
        return _ref;
    }

    //超级五行归到对应的基础五行
    public static ElementType GetAttachType(ElementType _type)
    {
        // Subtracts the fixed gap between SuperWind and Wind. Each super element therefore maps to
        // its basic counterpart only while the super elements are declared after the basic ones
        // and in the same order. SuperWind becomes Wind, and anything ordered before SuperWind
        // passes through unchanged.
        if (_type >= ElementType.SuperWind)
        {
            return _type - (ElementType.SuperWind - ElementType.Wind);
        }
        return _type;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetDescription() { return RefLanguage.GetLang(Description); }

    public int GetFinalDamage(int _level)
    {
        // Grows linearly from level 1. For example, FinalDamage 50 with FinalDamageUp 5 at level 3
        // gives 50 + 5*2 = 60. GetFinalDefense below uses the same rule.
        return FinalDamage + FinalDamageUp * (_level - 1);
    }

    public int GetFinalDefense(int _level)
    {
        return FinalDefense + FinalDefenseUp * (_level - 1);
    }

    //当前品质第 _idx 个符文位所需的符文
    public int GetNeedRuneId(int _quality, int _idx)
    {
        // Quality is 1-based. A quality out of range, a missing rune group or an index past the
        // end of the group's list all give 0 instead of throwing. For example, quality 2 with
        // index 1 reads the second rune of the group whose id is QualityUpRuneList[1].
        if (_quality < 1 || _quality > QualityUpRuneList.Count)
        {
            return 0;
        }
        // GetRef logs an error when the group id is absent, even though this method then quietly
        // returns 0.
        RefCardRune _cardRune = RefCardRune.GetRef(QualityUpRuneList[_quality - 1]);
        if (_cardRune == null || _idx >= _cardRune.RuneList.Count)
        {
            return 0;
        }
        return _cardRune.RuneList[_idx];
    }

    //缘分所需的全部装备
    public List<int> GetCardFateEquipList()
    {
        // Concatenates the NeedEquipID lists of the fates in FateID order. Duplicates across fates
        // are kept, and unknown fate ids are skipped after GetCardFate logs them.
        List<int> _list = new List<int>();
        for (int i = 0; i < FateID.Count; i++)
        {
            RefCardFate _fate = RefCardFate.GetCardFate(FateID[i]);
            if (_fate != null)
            {
                _list.AddRange(_fate.NeedEquipID);
            }
        }
        return _list;
    }
}
