/*
 * Holds the experience needed to go from each card level to the next, keyed by level, and sums
 * those steps in GetTotalExp.
 */
using System.Collections.Generic;

public class RefCardExp : RefBase
{
    public static Dictionary<int, RefCardExp> cardExp = new Dictionary<int, RefCardExp>();

    public int Level;       //等级
    public int UpExp;       //升到下一级所需经验

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        UpExp = GetInt("UpExp");
    }

    /// <summary>
    /// 从1级升到 _level 级所需的总经验
    /// </summary>
    public static int GetTotalExp(int _level)
    {
        int totalExp = 0;
        RefCardExp _ref = null;
        // Adds UpExp for levels 1 through _level - 1, so _level 3 sums levels 1 and 2. Levels
        // missing from the table add nothing, and a _level of 1 or less gives 0.
        for (int i = 1; i < _level; i++)
        {
            if (cardExp.TryGetValue(i, out _ref))
            {
                totalExp += _ref.UpExp;
            }
        }
        return totalExp;
    }
}
