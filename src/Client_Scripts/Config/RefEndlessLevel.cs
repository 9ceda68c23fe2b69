/*
 * Holds endless-mode layer rows keyed by layer ID, each naming an editor level, clear conditions,
 * a pool of star-skill buffs and a group. GetBuffList draws up to three distinct buffs of one star
 * level from the pool. The static helpers check whether a layer is the last one, and find a
 * layer's position within its group by scanning the whole table.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEndlessLevel : RefBase
{
	/// <summary>
	/// 层ID
	/// </summary>
	public int ID;
	/// <summary>
	/// 编辑器关卡编号
	/// </summary>
	public int LevelID;
	/// <summary>
	/// 通关条件ID列表
	/// </summary>
	public List<int> ConditionIDList;
	/// <summary>
	/// 挑战奖励ID列表
	/// </summary>
	public List<int> EndlessBuffList;
	/// <summary>
	/// 通道组ID
	/// </summary>
	public int Group;

	/// <summary>
	/// 是否是boss层
	/// </summary>
	public bool IsBoss;

	/// <summary>
	/// 无尽奖励名称
	/// </summary>
	public string GroupName;


	
	public static Dictionary<int, RefEndlessLevel> endlessLevels = new Dictionary<int, RefEndlessLevel>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		LevelID = GetInt("LevelID");
		ConditionIDList = GetList<int>("ConditionIDList", typeof(int));
		EndlessBuffList = GetList<int>("EndlessBuffList", typeof(int));
		Group = GetInt("Group");
		IsBoss = GetBool("IsBoss");
		GroupName = GetString("GroupName");
	}

	/// <summary>
	/// 不重复3个Buff
	/// </summary>
	public List<RefEndlessStarSkill> GetBuffList(int star)
	{
		List<RefEndlessStarSkill> result = new List<RefEndlessStarSkill>();
		List<RefEndlessStarSkill> list = new List<RefEndlessStarSkill>();
		// Pool IDs that RefEndlessStarSkill cannot resolve are skipped, and only skills with the
		// requested Star are kept.
		for (int j = 0, lenJ = EndlessBuffList.Count; j < lenJ; j++)
		{
			int skillid = EndlessBuffList[j];
			RefEndlessStarSkill skill = RefEndlessStarSkill.GetRef(skillid);
			if (skill == null)
			{
				continue;
			}
			if (skill.Star == star)
			{
				list.Add(skill);
			}
		}
		// Three or fewer matches are returned whole, in pool order, with no randomness.
		if (list.Count <= 3)
		{
			result = list;
		}
		else
		{
			// Removing each pick keeps the three distinct. With 5 matches the index ranges are
			// 0–4, then 0–3, then 0–2.
			for (int i = 0; i < 3; i++)
			{
				int index = Random.Range(0, list.Count);
				var skill = list[index];
				list.RemoveAt(index);
				result.Add(skill);
			}
		}
		return result;
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEndlessLevel GetRef(int ID)
	{
		RefEndlessLevel result = null;
		endlessLevels.TryGetValue(ID, out result);
		return result;
	}

	/// <summary>
	/// 是否是最后一层
	/// </summary>
	public static bool IsLastLayer(int _idx)
	{
		// Layers are taken as consecutive IDs: a layer is last when ID + 1 has no row. GetRef
		// returns null without logging, so this check logs nothing.
		RefEndlessLevel _ref = RefEndlessLevel.GetRef(_idx + 1);
		if (_ref == null)
			return true;
		return false;
	}

	public static bool GetIsSingular(int id, int Group)
    {
		int count = 0;
		int curCount = 0;
		// count tracks how many group members have been seen so far in the dictionary's
		// enumeration order, and curCount captures that count at the row with the given ID.
		// Example: group rows 10, 11, 12 with id 11 give 2, so the result is false. An id that is
		// not found leaves 0, which is also false.
		foreach (var item in endlessLevels.Values)
        {
            if (item.Group == Group)
            {
				count++;
            }
			if (item.ID == id)
            {
				curCount = count;
            }
        }
		return curCount % 2 == 1;
    }
	
	public static EndlessType GetEndlessType(int id, int Group)
	{
		int count = 0;
		int curCount = 0;
		foreach (var item in endlessLevels.Values)
        {
            if (item.Group == Group)
            {
				count++;
            }
			if (item.ID == id)
            {
				curCount = count;
            }
        }
		// Uses the same position scan. The 1-based position becomes the EndlessType value, and 0
		// when id is absent.
		return (EndlessType)System.Enum.ToObject(typeof(EndlessType), curCount);
	}
}
