/*
 * Holds one condition row per equipment wash type, giving the VIP level, the team level and the
 * list of equipment qualities it requires. The rows sit in a static dictionary keyed by the
 * EquipWashType enum.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipWashConditions : RefBase
{
	/// <summary>
	/// 洗练类型
	/// </summary>
	public EquipWashType WashType;
	/// <summary>
	/// vip限制
	/// </summary>
	public int VipLevel;
	/// <summary>
	/// 等级限制
	/// </summary>
	public int TeamLevel;
	/// <summary>
	/// 品质限制
	/// </summary>
	public List<CardQuality_Type> Qualities;
	
	public static Dictionary<EquipWashType, RefEquipWashConditions> eqwashconditions = new Dictionary<EquipWashType, RefEquipWashConditions>();
	
	public override string GetFirstKeyName()
	{
		return "WashType";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		WashType = (EquipWashType)GetEnum("WashType", typeof(EquipWashType));
		VipLevel = GetInt("VipLevel");
		TeamLevel = GetInt("TeamLevel");
		Qualities = GetList<CardQuality_Type>("Qualities", typeof(CardQuality_Type));
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipWashConditions GetEquipWashConditions(EquipWashType _WashType)
	{
		RefEquipWashConditions cur = null;
		// An unconfigured wash type logs an error and returns null. This class compares none of
		// these limits against a player.
		if (!eqwashconditions.TryGetValue(_WashType, out cur))
        {
			Debug.LogError("RefEquipWashConditions 没有配置装备ID：" + _WashType);
        }
		return cur;
	}
}
