/*
 * Holds one skill-effect row: action, audio, camera-shake and phase names plus follow, stop and UI
 * flags. LoadByLine fills it field by field, and the static skillEffect dictionary keyed by
 * EffectId serves the lookups. GetSkillEffect never returns null, so callers can read its fields
 * without a check.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefSkillEffect : RefBase
{
	public static Dictionary<int, RefSkillEffect> skillEffect = new Dictionary<int, RefSkillEffect>();

	public int EffectId;

	/// <summary>
	/// String fields start empty, so the default instance handed out for a missing id has no null
	/// names.
	/// </summary>
	public string SkillAction = string.Empty;

	public string SkillAudio = string.Empty;

	public int AmlifyMotionStartTime;

	public int AmplifyMotionTime;

	public string ShakeCameraName = string.Empty;

	public string RangeWarning = string.Empty;

	public string AttackPhase = string.Empty;

	public bool AttackPhaseFollow;

	public bool AttackPhaseNeedStop;

	public string CritAttackPhase = string.Empty;

	public string FlyPhase = string.Empty;

	public string FlyAudio = string.Empty;

	public string CritFlyPhase = string.Empty;

	public string CritFlyAudio = string.Empty;

	public string HitTargetPhase = string.Empty;

	public string HitPhase = string.Empty;

	public string CritHitPhase = string.Empty;

	public bool HitPhaseFollow;

	public string HitAudio = string.Empty;

	public string CritHitAudio = string.Empty;

	public bool UseToUI;

	public bool CritUseToUI;

	public override string GetFirstKeyName()
	{
		return "EffectId";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		EffectId = GetInt("EffectId");
		SkillAction = GetString("SkillAction");
		SkillAudio = GetString("SkillAudio");
		ShakeCameraName = GetString("ShakeCameraName");
		AmlifyMotionStartTime = GetInt("AmlifyMotionStartTime");
		AmplifyMotionTime = GetInt("AmplifyMotionTime");
		RangeWarning = GetString("RangeWarning");
		AttackPhase = GetString("AttackPhase");
		AttackPhaseFollow = GetBool("AttackPhaseFollow");
		AttackPhaseNeedStop = GetBool("AttackPhaseNeedStop");
		CritAttackPhase = GetString("CritAttackPhase");
		FlyPhase = GetString("FlyPhase");
		CritFlyPhase = GetString("CritFlyPhase");
		FlyAudio = GetString("FlyAudio");
		CritFlyAudio = GetString("CritFlyAudio");
		HitTargetPhase = GetString("HitTargetPhase");
		HitPhase = GetString("HitPhase");
		CritHitPhase = GetString("CritHitPhase");
		HitPhaseFollow = GetBool("HitPhaseFollow");
		HitAudio = GetString("HitAudio");
		CritHitAudio = GetString("CritHitAudio");
		UseToUI = GetBool("UseToUI");
		CritUseToUI = GetBool("CritUseToUI");
	}

	public static RefSkillEffect GetSkillEffect(int _effectId)
	{
		RefSkillEffect value = null;
		skillEffect.TryGetValue(_effectId, out value);
		// A missing id yields a fresh, unregistered instance with default values; id 0 is not
		// logged, any other missing id is.
		if (value == null)
		{
			if (_effectId != 0)
			{
				Debug.LogError("RefSkillEffect 表格找不到 key:" + _effectId + "    找数值策划");
			}
			value = new RefSkillEffect();
		}
		return value;
	}
}
