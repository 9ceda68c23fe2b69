/*
 * Holds rune table rows: a rune or a rune chip, with its level requirement, quality, stat bonuses
 * and crafting costs. Static helpers look runes up by id and add their stats into a buff
 * dictionary. Instance helpers find the rune that consumes a chip and read how many chips it
 * needs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefRune : RefBase
{
	public int ID;

	public string Name;

	public string Icon;

	public RuneMaterialType RuneType;

	public int NeedLevel;

	public CardQuality_Type Quality;

	public List<BuffType> AttributeType;

	public List<int> AttributeValue;

	public List<int> CostMaterialList;

	public List<int> CostCountList;

	public int CostGold;

	public static Dictionary<int, RefRune> rune = new Dictionary<int, RefRune>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.Name = this.GetString("Name");
		this.Icon = this.GetString("Icon");
		this.RuneType = (RuneMaterialType)((int)this.GetEnum("RuneType", typeof(RuneMaterialType)));
		this.NeedLevel = this.GetInt("NeedLevel");
		this.Quality = (CardQuality_Type)((int)this.GetEnum("Quality", typeof(CardQuality_Type)));
		this.AttributeType = this.GetList<BuffType>("AttributeType", typeof(BuffType));
		this.AttributeValue = this.GetList<int>("AttributeValue", typeof(int));
		this.CostMaterialList = this.GetList<int>("CostMaterialList", typeof(int));
		this.CostCountList = this.GetList<int>("CostCountList", typeof(int));
		this.CostGold = this.GetInt("CostGold");
	}

	public static RefRune GetRef(int _id)
	{
		RefRune result = null;
		// An id of -1 returns null silently; any other missing id is logged.
		if (_id == -1)
		{
			return result;
		}
		if (!RefRune.rune.TryGetValue(_id, out result))
		{
			Debug.LogError("符文表不存在这个ID ： " + _id);
		}
		return result;
	}

	public static int GetNeedLv(int _id)
	{
		RefRune refRune = null;
		// Unlike GetRef, a missing id yields 0 rather than null, and -1 gets no special handling.
		if (!RefRune.rune.TryGetValue(_id, out refRune))
		{
			Debug.LogError("符文表不存在这个ID ： " + _id);
			return 0;
		}
		return refRune.NeedLevel;
	}

	public bool IsChip()
	{
		return this.RuneType == RuneMaterialType.RuneChip;
	}

	/// <summary>
	/// Scans all runes and returns the first whose CostMaterialList contains this rune's ID, so if
	/// several runes use the same chip, the result depends on the map's enumeration order.
	/// </summary>
	public RefRune GetChipToRune()
	{
		using (Dictionary<int, RefRune>.ValueCollection.Enumerator enumerator = RefRune.rune.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				RefRune current = enumerator.Current;
				int num = current.CostMaterialList.Count;
				for (int i = 0; i < num; i++)
				{
					int b = current.CostMaterialList[i];
					if (b == this.ID)
					{
						return current;
					}
				}
			}
		}
		Debug.LogError("找不到该碎片合成的符文ID：" + this.ID);
		return null;
	}

	/// <summary>
	/// CostMaterialList and CostCountList are parallel: the count at the first matching index is
	/// returned, else 0. Example: materials [501, 502] with counts [10, 5] give 5 for 502.
	/// </summary>
	public int GetMergeNeedCount(int _runeId)
	{
		int num = this.CostMaterialList.Count;
		for (int i = 0; i < num; i++)
		{
			int num2 = this.CostMaterialList[i];
			if (num2 == _runeId)
			{
				return this.CostCountList[i];
			}
		}
		return 0;
	}

	public string GetName()
	{
		return RefLanguage.GetLang(this.Name);
	}

	public static void AddOneRuneValue(int runeId, Dictionary<BuffType, int> runeBuff)
	{
		// An id of 0 adds nothing, and a missing rune is skipped after GetRef logs it.
		if (runeId == 0)
		{
			return;
		}
		RefRune refRune = RefRune.GetRef(runeId);
		if (refRune == null)
		{
			return;
		}
		// Only pairs present in both lists count, so extra types or values at the end are ignored.
		int num = Mathf.Min(refRune.AttributeType.Count, refRune.AttributeValue.Count);
		for (int i = 0; i < num; i++)
		{
			BuffType key = refRune.AttributeType[i];
			int num2 = refRune.AttributeValue[i];
			// Values add to an existing entry: a key already at 10 plus a rune giving 5 for that
			// key ends at 15.
			if (runeBuff.ContainsKey(key))
			{
				runeBuff[key] = runeBuff[key] + num2;
			}
			else
			{
				runeBuff.Add(key, num2);
			}
		}
	}
}
