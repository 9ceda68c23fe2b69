/*
 * Holds rows that give a gold amount for each group, along with a digit column. GetCurAddNum reads
 * the shared treasurecount dictionary to find the largest amount in a group.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefTreasureCount : RefBase
{
    public int ID;
    public int Group;
    public int Digit;
    public int AddedGoldNum;
    public static Dictionary<int, RefTreasureCount> treasurecount = new Dictionary<int, RefTreasureCount>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Group = GetInt("Group");
        Digit = GetInt("Digit"); 
        AddedGoldNum = GetInt("AddedGoldNum"); 
    }

    public static int GetCurAddNum(int group)
    {
        int num = 0;
        // Scans every row. Starting from 0 means a group with no rows, or with only negative
        // amounts, yields 0. For rows of 50 and 80 in group 2, the result is 80.
        List<RefTreasureCount> datas = new List<RefTreasureCount>(treasurecount.Values);
        for (int i = 0; i < datas.Count; i++)
        {
            RefTreasureCount reftmp = datas[i];
            if (reftmp.Group == group)
            {
                num = Mathf.Max(num, reftmp.AddedGoldNum);
            }
        }
        return num;
    }
}
