/*
 * Holds search level rows with NextID, OpenLv and reward tip values, looked up by ID, with the
 * name read through RefLanguage.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefSearchLevel : RefBase
{
	public int ID;

	public int NextID;

	public string Name;

	public int OpenLv;

	public string LevelRewardTip;

	public string BossRewradTip;

	public static Dictionary<int, RefSearchLevel> searchLevel = new Dictionary<int, RefSearchLevel>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.NextID = this.GetInt("NextID");
		this.Name = this.GetString("Name");
		this.OpenLv = this.GetInt("OpenLv");
		this.LevelRewardTip = this.GetString("LevelRewardTip");
		// The field BossRewradTip is filled from the column spelled "BossRewardTip".
		this.BossRewradTip = this.GetString("BossRewardTip");
	}

	public static RefSearchLevel GetSearchLevel(int _id)
	{
		RefSearchLevel result = null;
		// A missing ID logs an error and returns null.
		if (!RefSearchLevel.searchLevel.TryGetValue(_id, out result))
		{
			Debug.LogError("SearchLevel  ID = " + _id + " 不存在");
		}
		return result;
	}

	public string GetName()
	{
		return RefLanguage.GetLang(this.Name);
	}
}
