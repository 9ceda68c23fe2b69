/*
 * Holds the gold cost of each enhancement level, keyed by IndexID.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipUp : RefBase
{
	/// <summary>
	/// 强化等级
	/// </summary>
	public int IndexID;
	/// <summary>
	/// 金币消耗
	/// </summary>
	public int CostGold;
	
	public static Dictionary<int, RefEquipUp> equipUp = new Dictionary<int, RefEquipUp>();
	
	public override string GetFirstKeyName()
	{
		return "IndexID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		IndexID = GetInt("IndexID");
		CostGold = GetInt("CostGold");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipUp GetRefEquipUp(int _id)
	{
		RefEquipUp cur = null;
		// A found row is returned at once; otherwise the miss is logged and null is returned.
		if (equipUp.TryGetValue(_id, out cur))
		{
			return cur;
		}
        Debug.LogError("策划哥哥们,没有配置RefEquipUp的数据,对应ID：" + _id);
		return cur;
    }
}
