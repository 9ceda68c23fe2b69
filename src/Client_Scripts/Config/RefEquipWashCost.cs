/*
 * Holds the gold, crystal and item cost of each equipment wash type, keyed by EquipWashType. It
 * adds a comparer that orders rows by type and a parser for the item count.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipWashCost : RefBase
{
	/// <summary>
	/// 洗练类型
	/// </summary>
	public EquipWashType WashType;
	/// <summary>
	/// 金币消耗
	/// </summary>
	public int Gold;
	/// <summary>
	/// 元宝消耗
	/// </summary>
	public int Crystal;
	/// <summary>
	/// 物品消耗
	/// </summary>
	public string Items;
	
	public static Dictionary<EquipWashType, RefEquipWashCost> eqwashcost = new Dictionary<EquipWashType, RefEquipWashCost>();
	
	public override string GetFirstKeyName()
	{
		return "WashType";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		WashType = (EquipWashType)GetEnum("WashType", typeof(EquipWashType));
		Gold = GetInt("Gold");
		Crystal = GetInt("Crystal");
		Items = GetString("Items");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipWashCost GetEquipWashCost(EquipWashType _WashType)
	{
		RefEquipWashCost cur = null;
		if (!eqwashcost.TryGetValue(_WashType, out cur))
        {
			Debug.LogError("RefEquipWashCost 没有配置装备ID：" + _WashType);
        }
		return cur;
	}

	/// <summary>
	/// 针对后面加钱
	/// </summary>
	public static int Sort(RefEquipWashCost _c1, RefEquipWashCost _c2)
    {
		// Orders rows by the enum's declared order, in the Comparison<T> shape that List.Sort
		// accepts.
		return _c1.WashType.CompareTo(_c2.WashType);
    }

	/// <summary>
	/// 获取
	/// </summary>
	public int GetCostItemNum()
    {
		if (string.IsNullOrEmpty(Items))
        {
			return 0;
        }
		// Items is read as "id:count", and the part after the first colon is parsed, so "2001:3"
		// gives 3. Null, empty, or text without a colon gives 0. A second part that is not an
		// integer makes int.Parse throw.
		var strs = Items.Split(':');
		if (strs.Length >= 2)
        {
			return int.Parse(strs[1]);
        }
		return 0;
    }
}
