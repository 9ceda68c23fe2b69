/*
 * Wraps one card break result and formats it for display. The constructor copies the server record
 * and resolves the quality of proValue from the break table. For new-skill breaks it also resolves
 * the skill. GetBreakProName and GetBreakProDetail build text according to the break type, and the
 * detail is wrapped in a color code from GetQualityColor.
 */
using System;
using UnityEngine;

public class CardBreakInfo
{
	public CardBreakInfo(core.CardBreakInfo.data _data)
	{
		this.bId = _data.bId;
		this.cardSid = _data.cardSid;
		this.breakTypeID = _data.breakTypeID;
		this.breakType = (BreakType)_data.breakType;
		this.breakPro = _data.breakPro;
		this.proValue = _data.proValue;
		RefCardBreak @ref = RefCardBreak.GetRef(this.breakTypeID);
		// Without a break table entry, proQuality stays at its default value.
		if (@ref != null)
		{
			this.proQuality = @ref.GetQuality(this.proValue);
		}
		// refSkill is resolved only for NewSkill; other types leave it null.
		if (this.breakType == BreakType.NewSkill)
		{
			this.refSkill = RefSkillInfo.GetRefSkillInfo(this.breakPro);
		}
	}

	public string GetBreakProName()
	{
		string result = string.Empty;
		// Break types not listed below return an empty string.
		switch (this.breakType)
		{
		case BreakType.AddBuff:
			result = RefUniformItem.GetBreakSkillAttName((BuffType)this.breakPro);
			break;
		case BreakType.NewSkill:
			if (this.refSkill != null)
			{
				result = this.refSkill.GetSkillName();
			}
			break;
		case BreakType.AddPassive1:
		case BreakType.AddPassive2:
		case BreakType.AddPassive3:
		case BreakType.AddPassive4:
			// The language key is built from the enum name, for example
			// "BreakType_AddPassive1_Title".
			result = GameMessage.GetLang(string.Format("BreakType_{0}_Title", this.breakType));
			break;
		}
		return result;
	}

	public string GetBreakProDetail()
	{
		string str = string.Empty;
		switch (this.breakType)
		{
		case BreakType.AddBuff:
		{
			BuffType breakType = (BuffType)this.breakPro;
			if (GeneralDefine.IsPercentBuff(breakType))
			{
				// proValue is rounded up to whole tens and shown with one decimal. Example: 123
				// gives ceil(12.3) = 13, then 1.3, shown as "+1.3%".
				int num = Mathf.CeilToInt((float)this.proValue / 10f);
				float d = (float)num / 10f;
				str = RefUniformItem.GetAttributeName((BuffType)this.breakPro) + "+" + string.Format("{0:N1}", d) + "%";
			}
			else
			{
				str = RefUniformItem.GetAttributeName((BuffType)this.breakPro) + "+" + this.proValue;
			}
			break;
		}
		case BreakType.NewSkill:
		{
			RefSkillInfo refSkillInfo = RefSkillInfo.GetRefSkillInfo(this.breakPro);
			if (refSkillInfo != null)
			{
				// The description level is at least 1, so a proValue of 0 or less shows the
				// level-1 text.
				int num2 = Mathf.Max(1, this.proValue);
				str = refSkillInfo.GetSkillDesc(num2);
			}
			break;
		}
		case BreakType.AddPassive1:
		case BreakType.AddPassive2:
		case BreakType.AddPassive3:
		case BreakType.AddPassive4:
			str = GameMessage.GetLang(string.Format("BreakType_{0}", this.breakType)) + "+" + this.proValue.ToString();
			break;
		}
		// "[-]" closes the color tag, so the whole text takes the quality color, and an empty str
		// still gets the tags.
		str = string.Format("{0}{1}[-]", CardBreakInfo.GetQualityColor((int)this.proQuality), str);
		return str;
	}

	public static int Sort(CardBreakInfo x, CardBreakInfo y)
	{
		return x.bId.CompareTo(y.bId);
	}

	/// <summary>
	/// Each known quality reads its color prefix from general config; any other value gets a fixed
	/// white tag.
	/// </summary>
	public static string GetQualityColor(int _quality)
	{
		switch ((CardQuality_Type)_quality)
		{
		case CardQuality_Type.Quality_White:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_White", string.Empty);
		case CardQuality_Type.Quality_Green:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_Green", string.Empty);
		case CardQuality_Type.Quality_Blue:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_Blue", string.Empty);
		case CardQuality_Type.Quality_Purple:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_Purple", string.Empty);
		case CardQuality_Type.Quality_Orange:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_Orange", string.Empty);
		case CardQuality_Type.Quality_Red:
			return RefGeneral.GetStringValue("BreakQualityColor_Quality_Red", string.Empty);
		default:
			return "[FFFFFF]";
		}
	}

	/// <summary>
	/// Unknown qualities return the same value as White.
	/// </summary>
	public static Color GetQualityEffectColor(CardQuality_Type quality)
	{
		switch (quality)
		{
		case CardQuality_Type.Quality_White:
			return Unity.Uint2Color(1193412351u);
		case CardQuality_Type.Quality_Green:
			return Unity.Uint2Color(122230271u);
		case CardQuality_Type.Quality_Blue:
			return Unity.Uint2Color(37765887u);
		case CardQuality_Type.Quality_Purple:
			return Unity.Uint2Color(1292194047u);
		case CardQuality_Type.Quality_Orange:
			return Unity.Uint2Color(1192887551u);
		case CardQuality_Type.Quality_Red:
			return Unity.Uint2Color(1141966335u);
		default:
			return Unity.Uint2Color(1193412351u);
		}
	}

	public int bId;

	public long cardSid;

	public int breakTypeID;

	public BreakType breakType;

	public int breakPro;

	public int proValue;

	/// <summary>
	/// Set by the constructor from the break table and used to color the detail text.
	/// </summary>
	public CardQuality_Type proQuality;

	public RefSkillInfo refSkill;
}
