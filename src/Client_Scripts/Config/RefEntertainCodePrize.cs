/*
 * Holds entertainment-code prize rows keyed by ID, each with a prize ID, a level, a use count and
 * language keys for name and description. Besides the lookup and the localized text, two static
 * scans derive use limits from the Count of the rows in a level band.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEntertainCodePrize : RefBase
{
	/// <summary>
	/// id
	/// </summary>
	public int ID;
	/// <summary>
	/// 奖励id
	/// </summary>
	public int PrizeId;
	/// <summary>
	/// 附属等级
	/// </summary>
	public int Level;
	/// <summary>
	/// 使用次数
	/// </summary>
	public int Count;
	/// <summary>
	/// 名称
	/// </summary>
	public string Name;
	/// <summary>
	/// 描述
	/// </summary>
	public string Desc;
	/// <summary>
	/// icon显示
	/// </summary>
	public string IconId;
	
	public static Dictionary<int, RefEntertainCodePrize> entertaincodeprize = new Dictionary<int, RefEntertainCodePrize>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		PrizeId = GetInt("PrizeId");
		Name = GetString("Name");
		Desc = GetString("Desc");
		IconId = GetString("IconId");
		Level = GetInt("Level");
		Count = GetInt("Count");
	}

	public string GetName()
    {
		// Name and Desc are RefLanguage keys, resolved to text here.
		return RefLanguage.GetLang(Name);
    }

	public string GetDesc()
	{
		return RefLanguage.GetLang(Desc);
	}

	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEntertainCodePrize GetRef(int _id)
	{
		RefEntertainCodePrize cur = null;
		// A missing ID logs an error and returns null.
		if (!entertaincodeprize.TryGetValue(_id, out cur))
        {
			Debug.LogError("RefEntertainCodePrize 表格找不到 key:" + _id + "    找数值策划");
        }
		return cur;
	}

    public static int GetNormalLimit()
    {
        int limit = 0;
        // Takes the largest Count among rows with Level 1 or below, and 0 if there are none.
        // Example: such rows with Count 3 and 5 give 5.
        foreach (var item in entertaincodeprize.Values)
        {
            if (item == null)
            {
                continue;
            }
            if (item.Level <= 1)
            {
                limit = Mathf.Max(item.Count, limit);
            }
        }
        return limit;
    }

    public static int GetLevelTenLimit()
    {
        int limit = 0;
        // Takes the same maximum over rows with Level 10 or above. Rows with levels 2 to 9 count
        // toward neither limit.
        foreach (var item in entertaincodeprize.Values)
        {
            if (item == null)
            {
                continue;
            }
            if (item.Level >= 10)
            {
                limit = Mathf.Max(item.Count, limit);
            }
        }
        return limit;
    }
}
