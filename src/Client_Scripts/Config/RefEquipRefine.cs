/*
 * Holds equipment refine rows keyed by ID: the next equipment ID, parallel material ID and count
 * lists, and attribute lists. GetCostItems turns the material lists into RewardStruct entries.
 * GetCostCount sums the counts of those entries after dropping the ones a predicate matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipRefine : RefBase
{
	/// <summary>
	/// ID
	/// </summary>
	public int ID;
	/// <summary>
	/// 精炼升级后装备ID
	/// </summary>
	public int NextId;
	/// <summary>
	/// 消耗材料ID
	/// </summary>
	public List<int> Consume;
	/// <summary>
	/// 消耗材料数量
	/// </summary>
	public List<int> Count;
	/// <summary>
	/// 属性类型
	/// </summary>
	public List<BuffType> AttributeType;
	/// <summary>
	/// 基础值
	/// </summary>
	public List<int> BaseValue;
	/// <summary>
	/// 值上限
	/// </summary>
	public List<int> UpValue;
	
	public static Dictionary<int, RefEquipRefine> equipRefines = new Dictionary<int, RefEquipRefine>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		NextId = GetInt("NextId");
		Consume = GetList<int>("Consume", typeof(int));
		Count = GetList<int>("Count", typeof(int));
		AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
		BaseValue = GetList<int>("BaseValue", typeof(int));
		UpValue = GetList<int>("UpValue", typeof(int));
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipRefine GetRef(int _id)
	{
		RefEquipRefine cur = null;
		// A miss returns null without an error log.
		equipRefines.TryGetValue(_id, out cur);
		return cur;
	}

	/// <summary>
	/// 获取消耗物品项
	/// </summary>
	public List<RewardStruct> GetCostItems()
    {
		var list = new List<RewardStruct>();
		// Consume and Count are parallel by index; IDs that RefUniformItem cannot resolve are
		// skipped.
		for (int i = 0; i < Consume.Count; i++)
		{
			var item = RefUniformItem.GetRef(Consume[i]);
			if (item == null)
			{
				continue;
			}
			list.Add(new RewardStruct(item, Count[i]));
		}
		return list;
	}

	/// <summary>
	/// 获取相应的物品数量：传入lambda
	/// </summary>
	public int GetCostCount(System.Predicate<RewardStruct> _predicate)
    {
		int count = 0;
		List<RewardStruct> list = GetCostItems();
		// RemoveAll drops the entries the predicate matches, so the predicate names what to
		// exclude, not what to include. Example: entries with counts 5 and 200 and a predicate
		// matching the 200 entry sum to 5. A null predicate sums all entries.
		if (_predicate != null)
        {
			list.RemoveAll(_predicate);
		}
		foreach (var item in list)
        {
			count += item.count;
        }
		return count;
	}
}
