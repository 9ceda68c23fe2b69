/*
 * Holds element difficulty rows (name key, icon and color string) in a static dictionary keyed by
 * ID, with a lookup and a localized name.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefElementDiff : RefBase
{
	/// <summary>
	/// 编号
	/// </summary>
	public int ID;
	/// <summary>
	/// 命名
	/// </summary>
	public string Name;
	/// <summary>
	/// 图标
	/// </summary>
	public string Icon;
	/// <summary>
	/// 关卡颜色
	/// </summary>
	public string Color;
	
	public static Dictionary<int, RefElementDiff> elementDiffs = new Dictionary<int, RefElementDiff>();
	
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
		Color = GetString("Color");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefElementDiff GetRef(int _id)
	{
		RefElementDiff result = null;
		// A missing ID logs an error with the key and returns null.
		if (elementDiffs.TryGetValue(_id, out result))
			return result;
		Debug.LogError(string.Format("RefElementDiff doesn't exist key : {0}", _id));
		return null;
	}

	public string GetName()
	{
		// Name is a language key that RefLanguage resolves, not display text.
		return RefLanguage.GetLang(Name);
	}
}
