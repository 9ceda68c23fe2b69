/*
 * Holds equipment fragment rows keyed by ID: name and description keys, icon, quality, the
 * equipment the fragments form, how many are needed and the gold cost. Rows can be found by their
 * own ID or by EquipID. The description fills ChipCount into localized text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipChip : RefBase
{
	/// <summary>
	/// 序列号
	/// </summary>
	public int ID;
	/// <summary>
	/// 名称
	/// </summary>
	public string Name;
	/// <summary>
	/// 头像
	/// </summary>
	public string Icon;
	/// <summary>
	/// 品阶
	/// </summary>
	public int Quality;
	/// <summary>
	/// 装备ID
	/// </summary>
	public int EquipID;
	/// <summary>
	/// 合成所需碎片数量
	/// </summary>
	public int ChipCount;
	/// <summary>
	/// 合成一件所需金币数量
	/// </summary>
	public int CostGold;
	/// <summary>
	/// 要换成魂晶数量
	/// </summary>
	public int SoulStone;
	/// <summary>
	/// 材料描述
	/// </summary>
	public string Description;
	
	public static Dictionary<int, RefEquipChip> equipChip = new Dictionary<int, RefEquipChip>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		Name = GetString("Name");
		Icon = GetString("Icon");
		Quality = GetInt("Quality");
		EquipID = GetInt("EquipID");
		ChipCount = GetInt("ChipCount");
		CostGold = GetInt("CostGold");
		SoulStone = GetInt("SoulStone");
		Description = GetString("Description");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipChip GetRef(int _id)
	{
		RefEquipChip cur = null;
		// A miss leaves cur null, and that case is logged.
		equipChip.TryGetValue(_id, out cur);
		if (cur == null)
		{
			Debug.LogError("error RefEquipChip key:" + _id);
		}
		return cur;
	}

	/// <summary>
	/// 获取相关表格信息 装备ID
	/// </summary>
	public static RefEquipChip GetEquipChipByEquipId(int _id)
    {
		// A linear scan that returns the first row whose EquipID matches, in dictionary
		// enumeration order. It returns null when none matches, without logging.
		foreach (var item in equipChip.Values)
        {
			if (item.EquipID == _id)
            {
				return item;
            }
        }
		return null;
    }

	public string GetName()
	{
		return RefLanguage.GetLang(Name);
    }

	public string GetDescription()
    {
		// The localized description is a format string whose {0} receives ChipCount, so a template
		// with {0} and ChipCount 30 shows 30.
		return string.Format(RefLanguage.GetLang(Description), ChipCount);
    }
}
