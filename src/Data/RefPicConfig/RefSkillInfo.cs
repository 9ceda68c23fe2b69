/*
 * Holds one skill table row and derives level-scaled values from it. Most numeric stats pair a
 * base value with an Up increment, and the getters return base + Up × (level − 1), so level 1
 * yields the base. GetSkillDesc and GetSkillIntroduce format up to three scaled numbers into
 * localized text. GetAttackType classifies a skill through its linked RefSkillEffect row, and
 * AddBirthSkill sums the buff values of Birth-cast skills into caller dictionaries. Lookups read
 * the static skillInfo dictionary keyed by SkillId.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefSkillInfo : RefBase
{
	public static Dictionary<int, RefSkillInfo> skillInfo = new Dictionary<int, RefSkillInfo>();

	public int SkillId;

	public int AssociatedSkillId;

	public int EffectId;

	public int UpgradeCost;

	public int UpgradeCostUp;

	public int PowerScore;

	public int PowerScoreUp;

	public string SkillName;

	public string SkillIntroduce;

	public string SkillDesc = string.Empty;

	/// <summary>
	/// Stored in hundredths: the description getters divide each entry by 100, and DescNumUpList
	/// holds the per-level step at the same index.
	/// </summary>
	public List<int> DescNumList;

	public List<int> DescNumUpList;

	public string IconId;

	public int Skillcd;

	public int SkillcdUp;

	public int IntoBattlecd;

	public int IntoBattlecdUp;

	public int RageCost;

	public CastConditions CastConditions;

	public string AtkCheckType;

	public string AtkCheckParam;

	public int ConditionsParam;

	public int ConditionsParamUp;

	public CastTarget CastTarget;

	public int CastDistance;

	public int MoveActor;

	public int MoveDistance;

	public int FlySpeed;

	public int FlyTime;

	public RangeType RangeType;

	public SelectConditions SelectConditions;

	public SettlePos SettlePos;

	public int RangeParamOne;

	public string RangeParamTwo;

	public int SingleMaxHit;

	public int MaxHit;

	public SettleType SettleType;

	public int SettleCount;

	public int SettleInterval;

	public SourceType SourceType;

	public int OnceFactor;

	public int OnceFactorUp;

	public int OnceFixedValue;

	public int OnceFixedValueUp;

	public int ExtraDamagePer;

	public int ExtraDamagePerUp;

	public string ExtraParameter;

	public int BuffRandomNum;

	public List<int> BuffIdList;

	/// <summary>
	/// GetBuffChanceList adds BuffChanceUpList's per-level step to the entry at the same index.
	/// </summary>
	public List<int> BuffChanceList;

	public List<int> BuffChanceUpList;

	public List<int> ExtraBuffIdList;

	public List<int> ExtraBuffChanceList;

	public List<int> ExtraBuffChanceUpList;

	public int Hatred;

	public override string GetFirstKeyName()
	{
		return "SkillId";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		SkillId = GetInt("SkillId");
		AssociatedSkillId = GetInt("AssociatedSkillId");
		EffectId = GetInt("EffectId");
		UpgradeCost = GetInt("UpgradeCost");
		UpgradeCostUp = GetInt("UpgradeCostUp");
		PowerScore = GetInt("PowerScore");
		PowerScoreUp = GetInt("PowerScoreUp");
		SkillName = GetString("SkillName");
		SkillIntroduce = GetString("SkillIntroduce");
		SkillDesc = GetString("SkillDesc");
		DescNumList = GetList<int>("DescNumList", typeof(int));
		DescNumUpList = GetList<int>("DescNumUpList", typeof(int));
		IconId = GetString("IconId");
		Skillcd = GetInt("Skillcd");
		SkillcdUp = GetInt("SkillcdUp");
		IntoBattlecd = GetInt("IntoBattlecd");
		IntoBattlecdUp = GetInt("IntoBattlecdUp");
		RageCost = GetInt("RageCost");
		CastConditions = (CastConditions)(int)GetEnum("CastConditions", typeof(CastConditions));
		AtkCheckType = GetString("AtkCheckType");
		AtkCheckParam = GetString("AtkCheckParam");
		ConditionsParam = GetInt("ConditionsParam");
		ConditionsParamUp = GetInt("ConditionsParamUp");
		CastTarget = (CastTarget)(int)GetEnum("CastTarget", typeof(CastTarget));
		CastDistance = GetInt("CastDistance");
		MoveActor = GetInt("MoveActor");
		MoveDistance = GetInt("MoveDistance");
		FlySpeed = GetInt("FlySpeed");
		FlyTime = GetInt("FlyTime");
		RangeType = (RangeType)(int)GetEnum("RangeType", typeof(RangeType));
		SelectConditions = (SelectConditions)(int)GetEnum("SelectConditions", typeof(SelectConditions));
		SettlePos = (SettlePos)(int)GetEnum("SettlePos", typeof(SettlePos));
		RangeParamOne = GetInt("RangeParamOne");
		RangeParamTwo = GetString("RangeParamTwo");
		SingleMaxHit = GetInt("SingleMaxHit");
		MaxHit = GetInt("MaxHit");
		SettleType = (SettleType)(int)GetEnum("SettleType", typeof(SettleType));
		SettleCount = GetInt("SettleCount");
		SettleInterval = GetInt("SettleInterval");
		SourceType = (SourceType)(int)GetEnum("SourceType", typeof(SourceType));
		OnceFactor = GetInt("OnceFactor");
		OnceFactorUp = GetInt("OnceFactorUp");
		OnceFixedValue = GetInt("OnceFixedValue");
		OnceFixedValueUp = GetInt("OnceFixedValueUp");
		ExtraDamagePer = GetInt("ExtraDamagePer");
		ExtraDamagePerUp = GetInt("ExtraDamagePerUp");
		ExtraParameter = GetString("ExtraParameter");
		BuffRandomNum = GetInt("BuffRandomNum");
		BuffIdList = GetList<int>("BuffIdList", typeof(int));
		BuffChanceList = GetList<int>("BuffChanceList", typeof(int));
		BuffChanceUpList = GetList<int>("BuffChanceUpList", typeof(int));
		ExtraBuffIdList = GetList<int>("ExtraBuffIdList", typeof(int));
		ExtraBuffChanceList = GetList<int>("ExtraBuffChanceList", typeof(int));
		ExtraBuffChanceUpList = GetList<int>("ExtraBuffChanceUpList", typeof(int));
		Hatred = GetInt("Hatred");
	}

	public static RefSkillInfo GetRefSkillInfo(int _skillId)
	{
		RefSkillInfo value = null;
		// Returns null for a missing id; only nonzero ids are logged, so id 0 is a silent miss.
		if (skillInfo.TryGetValue(_skillId, out value))
		{
			return value;
		}
		if (value == null && _skillId != 0)
		{
			Debug.LogError("error skillinfo key:" + _skillId);
		}
		return value;
	}

	public static AttackType GetAttackType(int _skillId)
	{
		RefSkillInfo refSkillInfo = GetRefSkillInfo(_skillId);
		if (refSkillInfo == null)
		{
			// Unknown skills count as SpecAttack.
			return AttackType.SpecAttack;
		}
		// Any cast condition other than NormalAttack is reported as PassiveSkill without looking
		// at the effect row.
		if (refSkillInfo.CastConditions != CastConditions.NormalAttack)
		{
			return AttackType.PassiveSkill;
		}
		RefSkillEffect skillEffect = RefSkillEffect.GetSkillEffect(refSkillInfo.EffectId);
		// For a missing effect id, GetSkillEffect returns a default instance whose SkillAction is
		// empty, so that case also lands here as SpecAttack.
		if (skillEffect == null || (skillEffect != null && skillEffect.SkillAction == string.Empty))
		{
			return AttackType.SpecAttack;
		}
		AttackType result;
		try
		{
			// SkillAction is parsed as an AttackType name or number; text that fails to parse
			// throws and falls back to SpecAttack.
			AttackType attackType = (AttackType)(int)Enum.Parse(typeof(AttackType), skillEffect.SkillAction);
			result = attackType;
		}
		catch
		{
			result = AttackType.SpecAttack;
		}
		return result;
	}

	public string GetSkillName()
	{
		return RefLanguage.GetLang(SkillName);
	}

	public string GetSkillDesc(int _lv)
	{
		// Up to three values are built; a missing base entry leaves its placeholder empty, while a
		// missing Up entry just means no growth. Example: DescNumList [200] and DescNumUpList [50]
		// at level 3 give 2 + 0.5×2 = 3, shown as "3".
		int count = DescNumList.Count;
		int count2 = DescNumUpList.Count;
		float num = (float)((count >= 1) ? DescNumList[0] : 0) / 100f + (float)((count2 >= 1) ? DescNumUpList[0] : 0) / 100f * (float)(_lv - 1);
		float num2 = (float)((count >= 2) ? DescNumList[1] : 0) / 100f + (float)((count2 >= 2) ? DescNumUpList[1] : 0) / 100f * (float)(_lv - 1);
		float num3 = (float)((count >= 3) ? DescNumList[2] : 0) / 100f + (float)((count2 >= 3) ? DescNumUpList[2] : 0) / 100f * (float)(_lv - 1);
		// num % 1 tests for a fraction: whole numbers use F0, others use F1, so 2.5 is shown as
		// "2.5".
		string arg = ((count < 1) ? string.Empty : ((!(num % 1f != 0f)) ? num.ToString("F0") : num.ToString("F1")));
		string arg2 = ((count < 2) ? string.Empty : ((!(num2 % 1f != 0f)) ? num2.ToString("F0") : num2.ToString("F1")));
		string arg3 = ((count < 3) ? string.Empty : ((!(num3 % 1f != 0f)) ? num3.ToString("F0") : num3.ToString("F1")));
		// The three strings go to RefLanguage.GetLang as arguments for the SkillDesc text;
		// positions beyond the list count get empty strings.
		return RefLanguage.GetLang(SkillDesc, arg, arg2, arg3);
	}

	public bool IsNoCD(int _lv)
	{
		// A skill counts as having no cooldown at a level only if both the normal and the
		// into-battle cooldown scale to zero or below.
		return Skillcd + SkillcdUp * (_lv - 1) <= 0 && IntoBattlecd + IntoBattlecdUp * (_lv - 1) <= 0;
	}

	public string GetSkillIntroduce(int _lv)
	{
		// Same numbers and formatting as GetSkillDesc, applied to the SkillIntroduce text.
		int count = DescNumList.Count;
		int count2 = DescNumUpList.Count;
		float num = (float)((count >= 1) ? DescNumList[0] : 0) / 100f + (float)((count2 >= 1) ? DescNumUpList[0] : 0) / 100f * (float)(_lv - 1);
		float num2 = (float)((count >= 2) ? DescNumList[1] : 0) / 100f + (float)((count2 >= 2) ? DescNumUpList[1] : 0) / 100f * (float)(_lv - 1);
		float num3 = (float)((count >= 3) ? DescNumList[2] : 0) / 100f + (float)((count2 >= 3) ? DescNumUpList[2] : 0) / 100f * (float)(_lv - 1);
		string arg = ((count < 1) ? string.Empty : ((!(num % 1f != 0f)) ? num.ToString("F0") : num.ToString("F1")));
		string arg2 = ((count < 2) ? string.Empty : ((!(num2 % 1f != 0f)) ? num2.ToString("F0") : num2.ToString("F1")));
		string arg3 = ((count < 3) ? string.Empty : ((!(num3 % 1f != 0f)) ? num3.ToString("F0") : num3.ToString("F1")));
		return RefLanguage.GetLang(SkillIntroduce, arg, arg2, arg3);
	}

	public int GetUpgradeCost(int _level)
	{
		// Example: UpgradeCost 100 and UpgradeCostUp 20 at level 4 give 100 + 20×3 = 160; level 0
		// would subtract one step.
		return UpgradeCost + UpgradeCostUp * (_level - 1);
	}

	public int GetConditionsParam(int _level)
	{
		return ConditionsParam + ConditionsParamUp * (_level - 1);
	}

	public List<int> GetBuffChanceList(int _level)
	{
		// Works on a copy so the loaded list is not changed, and entries beyond the shorter list
		// keep their base chance. Example: [30, 50] with Up [5] at level 3 gives [40, 50].
		List<int> list = new List<int>(BuffChanceList);
		int num = Mathf.Min(list.Count, BuffChanceUpList.Count);
		for (int i = 0; i < num; i++)
		{
			list[i] += BuffChanceUpList[i] * (_level - 1);
		}
		return list;
	}

	public List<int> GetExtraBuffChanceList(int _level)
	{
		// Same scaling as GetBuffChanceList, applied to the extra buff lists.
		List<int> list = new List<int>(ExtraBuffChanceList);
		int num = Mathf.Min(list.Count, ExtraBuffChanceUpList.Count);
		for (int i = 0; i < num; i++)
		{
			list[i] += ExtraBuffChanceUpList[i] * (_level - 1);
		}
		return list;
	}

	public int GetOnceFactor(int _level)
	{
		return OnceFactor + OnceFactorUp * (_level - 1);
	}

	public int GetOnceFixedValue(int _level)
	{
		return OnceFixedValue + OnceFixedValueUp * (_level - 1);
	}

	public int GetExtraDamagePer(int _level)
	{
		return ExtraDamagePer + ExtraDamagePerUp * (_level - 1);
	}

	public int GetPowerScore(int _level)
	{
		return PowerScore + PowerScoreUp * (_level - 1);
	}

	public static void AddBirthSkill(RefSkillInfo refSkillInfo, int _skillLevel, Dictionary<BuffType, int> _fixedDic, Dictionary<BuffType, int> _ratioDic)
	{
		// Only skills cast at Birth contribute; all others leave both dictionaries unchanged.
		if (refSkillInfo.CastConditions != CastConditions.Birth)
		{
			return;
		}
		for (int i = 0; i < refSkillInfo.BuffIdList.Count; i++)
		{
			// Buff ids with no RefBuffInfo row are skipped. Otherwise the fixed value and the
			// proportion at this skill level are added to any total already stored for that
			// BuffType, so several buffs of one type accumulate.
			RefBuffInfo refBuffInfo = RefBuffInfo.GetRefBuffInfo(refSkillInfo.BuffIdList[i]);
			if (refBuffInfo != null)
			{
				if (_fixedDic.ContainsKey(refBuffInfo.BuffType))
				{
					_fixedDic[refBuffInfo.BuffType] += refBuffInfo.GetFixedValue(_skillLevel);
				}
				else
				{
					_fixedDic.Add(refBuffInfo.BuffType, refBuffInfo.GetFixedValue(_skillLevel));
				}
				if (_ratioDic.ContainsKey(refBuffInfo.BuffType))
				{
					_ratioDic[refBuffInfo.BuffType] += refBuffInfo.GetProportion(_skillLevel);
				}
				else
				{
					_ratioDic.Add(refBuffInfo.BuffType, refBuffInfo.GetProportion(_skillLevel));
				}
			}
		}
	}
}
