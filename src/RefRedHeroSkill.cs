/*
 * Each row belongs to one card ID and holds skill name and description keys, an icon, a list of
 * skill IDs and an Activation list. GetRef logs an error and returns null for an unconfigured
 * card. The name and description getters resolve their keys through GameMessage rather than
 * RefLanguage.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefRedHeroSkill : RefBase
{
    #region 成员变量、

    public int CardID;

    public string SkillName;

    public string SkillDesc;

    public string Icon;

    public List<int> SkillIdList;

    public List<int> Activation;


    #endregion

    #region 房间专用数据



    public static Dictionary<int, RefRedHeroSkill> redHeroSkill = new Dictionary<int, RefRedHeroSkill>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "CardID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        CardID = GetInt("CardID");
        SkillName = GetString("SkillName");
        SkillDesc = GetString("SkillDesc");
        Icon = GetString("Icon");
        SkillIdList = GetList<int>("SkillIdList", typeof(int));
        Activation = GetList<int>("Activation", typeof(int));
    }


    /// <summary>
    /// Because the key is CardID, each card has at most one skill row in the dictionary.
    /// </summary>
    public static RefRedHeroSkill GetRef(int _refId)
    {
        RefRedHeroSkill _redHeroSkill = null;

        if (!redHeroSkill.TryGetValue(_refId, out _redHeroSkill))
        {
            Debug.LogError("RefRedHeroSkill表没有配置_refId：" + _refId);
        }
        return _redHeroSkill;
    }

    public string GetSkillName()
    {
        return GameMessage.GetLang(SkillName);
    }

    public string GetSkillDesc()
    {
        return GameMessage.GetLang(SkillDesc);
    }
}
