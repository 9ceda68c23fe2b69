/*
 * Holds loading-tip rows keyed by a string ID and picks one at random for display.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefDownloadTip : RefBase
{
	/// <summary>
	/// 编码ID
	/// </summary>
	public string ID;
	/// <summary>
	/// 加载提示
	/// </summary>
	public string Tip;
	
	public static Dictionary<string, RefDownloadTip> downloadtip = new Dictionary<string, RefDownloadTip>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetString("ID");
		Tip = GetString("Tip");
	}
	/// <summary>
	/// 随机获取Tips
	/// </summary>
	public static RefDownloadTip RandomTips()
	{
		RefDownloadTip result = null;
		// Copies the values into a list so one can be chosen by index. Unity's integer
		// Random.Range excludes its upper bound, so with 4 tips the index is 0 to 3. An empty
		// table yields null.
		List<RefDownloadTip> cur = new List<RefDownloadTip>(downloadtip.Values);
		if (cur.Count > 0)
        {
			result = cur[Random.Range(0, cur.Count)];
        } 
		return result;
	}
}
