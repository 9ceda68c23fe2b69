/*
 * Holds the element restraint matrix: one row per attacking ElementType, with a percentage column
 * for each of eight target types. GetValue looks up the attacker's row and turns the matching
 * percentage into a multiplier. It falls back to 1 when the row or the target column is absent.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefElementRestrain : RefBase
{
    /// <summary>
    /// 属性
    /// </summary>
    public ElementType Type;

    /// <summary>
    /// 土
    /// </summary>
    public int ToEarth;

    /// <summary>
    /// 水
    /// </summary>
    public int ToWater;

    /// <summary>
    /// 火
    /// </summary>
    public int ToFire;

    /// <summary>
    /// 风
    /// </summary>
    public int ToWind;

    /// <summary>
    /// 超级土
    /// </summary>
    public int ToSuperEarth;

    /// <summary>
    /// 超级水
    /// </summary>
    public int ToSuperWater;

    /// <summary>
    /// 超级火
    /// </summary>
    public int ToSuperFire;

    /// <summary>
    /// 超级风
    /// </summary>
    public int ToSuperWind;

    /// <summary>
    /// Keyed by the Type enum column rather than an int ID, matching GetFirstKeyName.
    /// </summary>
    public static Dictionary<ElementType, RefElementRestrain> elementrestrain = new Dictionary<ElementType, RefElementRestrain>();

    public override string GetFirstKeyName()
    {
        return "Type";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Type = (ElementType)GetEnum("Type", typeof(ElementType));
        ToEarth = GetInt("ToEarth");
        ToWater = GetInt("ToWater");
        ToFire = GetInt("ToFire");
        ToWind = GetInt("ToWind");
        ToSuperEarth = GetInt("ToSuperEarth");
        ToSuperWater = GetInt("ToSuperWater");
        ToSuperFire = GetInt("ToSuperFire");
        ToSuperWind = GetInt("ToSuperWind");
    }

    /// <summary>
    /// 获取配置
    /// </summary>
    public static RefElementRestrain GetRef(ElementType _Type)
    {
        RefElementRestrain cur = null;
        // TryGetValue leaves cur null on a miss, so the null check alone detects it.
        elementrestrain.TryGetValue(_Type, out cur);
        if (cur == null)
        {
            Debug.LogError("RefElementRestrain 表格找不到 key:" + _Type + "    找数值策划");
        }
        return cur;
    }

    /// <summary>
    /// 获取value
    /// </summary>
    public static float GetValue(ElementType _Type, ElementType _ToType)
    {
        RefElementRestrain cur = GetRef(_Type);
        // A missing attacker row gives a neutral multiplier of 1, so the calculation continues
        // unchanged.
        if (cur == null)
        {
            return 1;
        }
        // Columns hold whole percentages, and dividing by 100f gives the multiplier. For example,
        // ToFire 150 becomes 1.5 and 50 becomes 0.5.
        switch (_ToType)
        {
            case ElementType.Earth:
                return cur.ToEarth / 100f;
            case ElementType.Water:
                return cur.ToWater / 100f;
            case ElementType.Fire:
                return cur.ToFire / 100f;
            case ElementType.Wind:
                return cur.ToWind / 100f;
            case ElementType.SuperEarth:
                return cur.ToSuperEarth / 100f;
            case ElementType.SuperWater:
                return cur.ToSuperWater / 100f;
            case ElementType.SuperFire:
                return cur.ToSuperFire / 100f;
            case ElementType.SuperWind:
                return cur.ToSuperWind / 100f;
        }
        // Target types with no column here are treated as neutral.
        return 1.0f;
    }
}
