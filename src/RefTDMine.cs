/*
 * Holds one mine row keyed by ID: type, icon, output item and amount, output time, unlock level,
 * elite flag and a few more numbers. Static helpers fetch a mine by ID, list mines by type and
 * elite flag, and turn OutputNumber into a factor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefTDMine : RefBase
{
    public int ID;
    public MineType Type;
    public string Icon;
    public int UniformId;
    public int OutputNumber;
    public int Time;
    public int Level;
    public int Gate;
    public bool IsElite;
    public int Power;

    public static Dictionary<int, RefTDMine> tdMines = new Dictionary<int, RefTDMine>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (MineType)(int)GetEnum("Type", typeof(MineType));
        Icon = GetString("Icon");
        UniformId = GetInt("UniformId");
        OutputNumber = GetInt("OutputNumber");
        Time = GetInt("Time"); //产出时间
        Level = GetInt("Level");  //解锁等级
        Gate = GetInt("Gate");
        IsElite = GetBool("IsElite");
        Power = GetInt("Power");
    }

    public static RefTDMine GetRef(int _id)
    {
        RefTDMine refData = null;
        // A miss returns null, but the error is logged only for positive IDs, so 0 or a negative
        // ID can be passed without a log entry.
        if (!tdMines.TryGetValue(_id, out refData))
        {
            if (_id > 0)
                Debug.LogError("TD里面没有这个矿ID, 你是在搞笑吗, RefTDMine表ID ： " + _id);
        }
        return refData;
    }

    /// <summary>
    /// 通过类型获取 RefTDMine
    /// </summary>
    /// <returns></returns>
    public static List<RefTDMine> GetRefTDMineList(MineType _type, bool _isElite)
    {
        // Results come in dictionary enumeration order; the Sort comparison below orders by ID if
        // a caller needs it.
        List<RefTDMine> result = new List<RefTDMine>();
        foreach (RefTDMine it in tdMines.Values)
        {
            if (it.Type == _type && it.IsElite == _isElite)
            {
                result.Add(it);
            }
        }
        return result;
    }

    public static int Sort(RefTDMine a, RefTDMine b)
    {
        return a.ID.CompareTo(b.ID);
    }

    /// <summary>
    /// 获得等效系数
    /// </summary>
    /// <param name="_mine"></param>
    public static float GetOutputNumberFactor(RefTDMine _mine)
    {
        // OutputNumber is scaled by 10000 with float division: 15000 gives 1.5 and 10000 gives
        // 1.0. A null _mine throws.
        return _mine.OutputNumber / 10000f;
    }
}
