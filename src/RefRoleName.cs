/*
 * Builds random role names from a table of name parts: each row gives a prefix, a middle and a
 * suffix, and RandomName joins parts taken from rows that are chosen independently.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefRoleName : RefBase
{
	public int ID;

	public string PrefixName;

	public string MidName;

	public string SuffixName;

	public static Dictionary<int, RefRoleName> roleName = new Dictionary<int, RefRoleName>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.PrefixName = this.GetString("PrefixName");
		this.MidName = this.GetString("MidName");
		this.SuffixName = this.GetString("SuffixName");
	}

	public static string RandomName()
	{
		// Copies the keys so a row can be picked by position; Random.Range with int bounds
		// excludes the upper bound, so each index stays in range.
		List<int> list = new List<int>(RefRoleName.roleName.Keys);
		int index = list[UnityEngine.Random.Range(0, list.Count)];
		int index2 = list[UnityEngine.Random.Range(0, list.Count)];
		int index3 = list[UnityEngine.Random.Range(0, list.Count)];
		// The three picks are independent and may land on the same row; with 2 rows there are
		// 2×2×2 = 8 possible names.
		string result = RefRoleName.roleName[index].PrefixName + RefRoleName.roleName[index2].MidName + RefRoleName.roleName[index3].SuffixName;
		return result;
	}
}
