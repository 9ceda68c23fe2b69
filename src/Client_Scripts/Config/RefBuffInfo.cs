/*
 * Defines how strong a buff of a given BuffType is at each level: a base fixed amount and a base
 * ratio in ten-thousandths, each growing linearly for every level above 1. GetRefBuffInfo fetches
 * a row by id and logs on a miss, and the two level getters compute the scaled values.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefBuffInfo : RefBase
{
    public static Dictionary<int, RefBuffInfo> buffInfo = new Dictionary<int, RefBuffInfo>();

    public int ID;
    public BuffType BuffType;       //buff 类型
    public int FixedValue;          //固定值
    public int FixedValueUp;        //每级固定值
    public int Proportion;          //万分比
    public int ProportionUp;        //每级万分比

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        BuffType = (BuffType)GetEnum("BuffType", typeof(BuffType));
        FixedValue = GetInt("FixedValue");
        FixedValueUp = GetInt("FixedValueUp");
        Proportion = GetInt("Proportion");
        ProportionUp = GetInt("ProportionUp");
    }

    public static RefBuffInfo GetRefBuffInfo(int _id)
    {
        RefBuffInfo _ref = null;
        buffInfo.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefBuffInfo : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public int GetFixedValue(int _level)
    {
        // Level 1 gives the base value. For example, FixedValue 100 with FixedValueUp 20 at level
        // 4 gives 100 + 20*3 = 160; level 0 or below drops under the base. GetProportion follows
        // the same rule.
        return FixedValue + FixedValueUp * (_level - 1);
    }

    public int GetProportion(int _level)
    {
        return Proportion + ProportionUp * (_level - 1);
    }
}
