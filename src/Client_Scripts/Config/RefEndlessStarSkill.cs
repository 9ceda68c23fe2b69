/*
 * Holds endless star-skill rows keyed by ID, each giving a star level, a skill ID and a quality.
 * Icon, description and name come from the RefSkillInfo row for SkillId. The border icon comes
 * from Quality alone.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEndlessStarSkill : RefBase
{
	/// <summary>
	/// 编辑器技能表id
	/// </summary>
	public int ID;
	/// <summary>
	/// 星级
	/// </summary>
	public int Star;
	/// <summary>
	/// 技能组Id
	/// </summary>
	public int SkillId;
	/// <summary>
	/// 技能品质
	/// </summary>
	public CardQuality_Type Quality;
	
	public static Dictionary<int, RefEndlessStarSkill> endlessstarskill = new Dictionary<int, RefEndlessStarSkill>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		Star = GetInt("Star");
		SkillId = GetInt("SkillId");
		Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
	}

	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEndlessStarSkill GetRef(int _id)
	{
		RefEndlessStarSkill cur = null;
		endlessstarskill.TryGetValue(_id, out cur);
		// ID 0 returns null without an error log; any other miss logs an error and returns null.
		if (cur == null && _id != 0)
		{
			Debug.LogError("RefEndlessStarSkill 表格找不到 key:" + _id + "    找数值策划");
		}
		return cur;
	}

    public string GetIconId()
    {
        // An unknown SkillId yields an empty string rather than null, as it also does in GetDesc
        // and GetName.
        var refSkill = RefSkillInfo.GetRefSkillInfo(SkillId);
        if (refSkill == null)
        {
            return string.Empty;
        }
        return refSkill.IconId;
    }

    public string GetDesc()
    {
        var refSkill = RefSkillInfo.GetRefSkillInfo(SkillId);
        if (refSkill == null)
        {
            return string.Empty;
        }
        // Passes 1 as the argument to GetSkillDesc.
        return refSkill.GetSkillDesc(1);
    }

    public string GetBgIconId()
    {
        // Purple and orange each get their own border, and every other quality falls back to the
        // blue border.
        switch (Quality)
        {
            case CardQuality_Type.Quality_Purple:
                return "BuffPurpleBorder";
            case CardQuality_Type.Quality_Orange:
                return "BuffOrangeBorder";
            default:
                return "BuffBlueBorder";
        }
    }

    public string GetName()
    {
        RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(SkillId);
        if (refSkill == null)
        {
            return string.Empty;
        }
        return refSkill.GetSkillName();
    }
}
