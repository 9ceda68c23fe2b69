/*
 * Lists cheer star tiers, each needing a number of stars and granting a skill. GetBuffByAmount
 * picks the tier that a star count reaches.
 */
using System.Collections.Generic;

public class RefCheerStarBuff : RefBase
{
    public static Dictionary<int, RefCheerStarBuff> cheerStarBuff = new Dictionary<int, RefCheerStarBuff>();

    public int ID;
    public int NeedAmount;      //所需助威星数
    public int SkillID;         //获得的技能

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        NeedAmount = GetInt("NeedAmount");
        SkillID = GetInt("SkillID");
    }

    //星数达到的最高一档, 没有则为 null
    public static RefCheerStarBuff GetBuffByAmount(int _amount)
    {
        RefCheerStarBuff _result = null;
        foreach (RefCheerStarBuff _ref in cheerStarBuff.Values)
        {
            // Keeps the matching row with the largest NeedAmount that is not above the amount.
            // Tiers at 5 and 12 with 9 stars give the 5 tier, and below 5 the result is null, with
            // nothing logged.
            if (_ref.NeedAmount <= _amount && (_result == null || _ref.NeedAmount > _result.NeedAmount))
            {
                _result = _ref;
            }
        }
        return _result;
    }
}
