/*
 * Maps a numeric ID to a URL string through a static dictionary filled from table rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEntertainCodeURL : RefBase
{
	/// <summary>
	/// 编号
	/// </summary>
	public int ID;
	/// <summary>
	/// 对应的url地址
	/// </summary>
	public string URL;
	
	public static Dictionary<int, RefEntertainCodeURL> entertainCodeURL = new Dictionary<int, RefEntertainCodeURL>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		URL = GetString("URL");
	}

	public static string GetURL(int _Id)
    {
		RefEntertainCodeURL val = null;
		// An unknown ID logs an error and returns null instead of a URL, so callers must handle
		// null.
		if (!entertainCodeURL.TryGetValue(_Id, out val))
        {
			Debug.LogError("该表不存在这个ID ： " + _Id);
			return null;
        }
		return val.URL;
    }
}
