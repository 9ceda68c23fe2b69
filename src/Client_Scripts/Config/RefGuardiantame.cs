/*
 * Gives the guardian taming rows: for each tame level and guardian rating, the attribute bonus,
 * the growth level it needs and its item costs. LoadByLine fills the static guardiantame map by
 * ID, and OnGetGuardiantameByLv searches it by rating and tame level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardiantame : RefBase
{
    public static Dictionary<int, RefGuardiantame> guardiantame = new Dictionary<int, RefGuardiantame>();

    public int ID;
    public int TameLevel;               //驯化等级
    public int Rating;                  //守护者评级
    public float ShieldAddition;        //属性加成 (万分比)
    public int NeedGrowLevel;           //所需成长等级
    public List<int> costItemList;      //消耗物品 (RefUniformItem)
    public List<int> costItemCount;     //消耗数量

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        TameLevel = GetInt("TameLevel");
        Rating = GetInt("Rating");
        ShieldAddition = GetFloat("ShieldAddition");
        NeedGrowLevel = GetInt("NeedGrowLevel");
        costItemList = GetList<int>("costItemList", typeof(int));
        costItemCount = GetList<int>("costItemCount", typeof(int));
    }

    /// <summary>
    /// Takes rating first and tame level second, the reverse order of RefGuardiangrowup's lookup.
    /// Scans all rows and returns the first match. When none matches, it logs an error and returns
    /// null.
    /// </summary>
    public static RefGuardiantame OnGetGuardiantameByLv(int _rating, int _tameLevel)
    {
        foreach (RefGuardiantame _ref in guardiantame.Values)
        {
            if (_ref.TameLevel == _tameLevel && _ref.Rating == _rating)
            {
                return _ref;
            }
        }
        Debug.LogError(string.Format("RefGuardiantame : rating {0} tameLevel {1} 不存在", _rating, _tameLevel));
        return null;
    }
}
