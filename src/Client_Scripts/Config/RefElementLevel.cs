/*
 * Holds element level rows, each linking an element type and difficulty to an editor level, a
 * reward list, a level limit and a sweep group. The rows sit in a static dictionary keyed by ID.
 * GetRef looks up a row and ComparerLevel orders rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefElementLevel : RefBase
{
	/// <summary>
	/// 编号ID
	/// </summary>
	public int ID;
	/// <summary>
	/// 元素类型
	/// </summary>
	public ElementType Element;
	/// <summary>
	/// 难度编号
	/// </summary>
	public int Diff;
	/// <summary>
	/// 编辑器关卡编号
	/// </summary>
	public int LevelID;
	/// <summary>
	/// 奖励ID列表 ，出三个种一个
	/// </summary>
	public List<int> RewardIDList;
	/// <summary>
	/// 缩小进入限制
	/// </summary>
	public int LvLimit;
	/// <summary>
	/// 扫荡组
	/// </summary>
	public int Group;
	
	public static Dictionary<int, RefElementLevel> elementLevels = new Dictionary<int, RefElementLevel>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		Element = (ElementType)GetEnum("Element", typeof(ElementType));
		Diff = GetInt("Diff");
		LevelID = GetInt("LevelID");
		RewardIDList = GetList<int>("RewardIDList", typeof(int));
		LvLimit = GetInt("LvLimit");
		Group = GetInt("Group");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefElementLevel GetRef(int _id)
	{
		RefElementLevel result = null;
		if (elementLevels.TryGetValue(_id, out result))
			return result;
		Debug.LogError(string.Format("RefElementLevel doesn't exist key : {0}", _id));
		// result is still null here, because TryGetValue failed.
		return result;
	}

	public static int ComparerLevel(RefElementLevel c1, RefElementLevel c2)
	{
		// Sorts ascending by ID, in the Comparison<T> shape that List.Sort accepts; both arguments
		// must be non-null. Example: IDs 12 and 7 give a positive result, so 7 sorts first.
		return c1.ID.CompareTo(c2.ID);
	}
}
