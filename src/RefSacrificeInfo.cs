/*
 * Holds sacrifice rows keyed by FrequencyID, each with a crystal cost, gold gained and critical
 * values. The totals sum those rows across a run of consecutive frequencies and fall back to the
 * last row for frequencies past the table.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefSacrificeInfo : RefBase
{
	public int FrequencyID;

	public int CrystalCost;

	public int GoldCount;

	public int CriticalChance;

	public int CriticalTimes;

	public static Dictionary<int, RefSacrificeInfo> sacrificeInfo = new Dictionary<int, RefSacrificeInfo>();

	public override string GetFirstKeyName()
	{
		return "FrequencyID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.FrequencyID = this.GetInt("FrequencyID");
		this.CrystalCost = this.GetInt("CrystalCost");
		this.GoldCount = this.GetInt("GoldCount");
		this.CriticalChance = this.GetInt("CriticalChance");
		this.CriticalTimes = this.GetInt("CriticalTimes");
	}

	public static RefSacrificeInfo GetRefSacrificeInfo(int _frequencyID)
	{
		RefSacrificeInfo result = null;
		RefSacrificeInfo.sacrificeInfo.TryGetValue(_frequencyID, out result);
		// A missing key falls back to the last value in the map's enumeration order, so
		// frequencies beyond the table reuse that row; only an empty map logs and returns null.
		if (result == null)
		{
			List<RefSacrificeInfo> list = new List<RefSacrificeInfo>(RefSacrificeInfo.sacrificeInfo.Values);
			int count = list.Count;
			if (count != 0)
			{
				result = list[count - 1];
			}
			else
			{
				Debug.LogError("RefSacrificeInfo 表格找不到 key:" + _frequencyID + "    找数值策划");
			}
		}
		return result;
	}

	public static int GetSacrificeTotalCost(int _frequencyID, int _multi)
	{
		int num = 0;
		// A multiplier of 0 costs nothing, and a negative one also totals 0 because the loop below
		// never runs.
		if (_multi == 0)
		{
			return num;
		}
		if (_multi == 1)
		{
			RefSacrificeInfo refSacrificeInfo = RefSacrificeInfo.GetRefSacrificeInfo(_frequencyID);
			num = refSacrificeInfo.CrystalCost;
		}
		else
		{
			// Sums rows _frequencyID through _frequencyID + _multi − 1. Example: frequency 3 with
			// multi 3 adds rows 3, 4 and 5; if the table stops at 4, row 5 resolves to the last
			// row.
			for (int i = _frequencyID; i < _frequencyID + _multi; i++)
			{
				RefSacrificeInfo refSacrificeInfo = RefSacrificeInfo.GetRefSacrificeInfo(i);
				num += refSacrificeInfo.CrystalCost;
			}
		}
		return num;
	}

	public static int GetGetSacrificeTotalGain(int _frequencyID, int _multi)
	{
		int num = 0;
		if (_multi == 0)
		{
			return num;
		}
		if (_multi == 1)
		{
			RefSacrificeInfo refSacrificeInfo = RefSacrificeInfo.GetRefSacrificeInfo(_frequencyID);
			num = refSacrificeInfo.GoldCount;
		}
		else
		{
			// Uses the same range and fallback as the cost total, but sums GoldCount instead.
			for (int i = _frequencyID; i < _frequencyID + _multi; i++)
			{
				RefSacrificeInfo refSacrificeInfo = RefSacrificeInfo.GetRefSacrificeInfo(i);
				num += refSacrificeInfo.GoldCount;
			}
		}
		return num;
	}
}
