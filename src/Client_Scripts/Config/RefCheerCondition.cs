/*
 * Each row's No and TeamOrder are read from a config line. SortTeamOrder compares slot numbers by
 * the TeamOrder found for them in the static cheerCondition table.
 */
using System.Collections.Generic;

public class RefCheerCondition : RefBase
{
    public static Dictionary<int, RefCheerCondition> cheerCondition = new Dictionary<int, RefCheerCondition>();

    public int No;              //助威位编号
    public int TeamOrder;       //在阵容中的显示顺序

    public override string GetFirstKeyName()
    {
        return "No";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        No = GetInt("No");
        TeamOrder = GetInt("TeamOrder");
    }

    //助威位编号按 TeamOrder 排序
    public static int SortTeamOrder(int _no1, int _no2)
    {
        RefCheerCondition _ref1 = null;
        RefCheerCondition _ref2 = null;
        cheerCondition.TryGetValue(_no1, out _ref1);
        cheerCondition.TryGetValue(_no2, out _ref2);
        // A slot missing from the table sorts by its own number: with slot 2 at TeamOrder 1 and
        // slot 7 absent, slot 7 compares as 7 and goes after slot 2.
        int _order1 = _ref1 == null ? _no1 : _ref1.TeamOrder;
        int _order2 = _ref2 == null ? _no2 : _ref2.TeamOrder;
        return _order1.CompareTo(_order2);
    }
}
