/*
 * Gives each guardian growth step, found by growth level together with guardian rating, its growth
 * rate, required guardian level, chip count and item costs. LoadByLine fills the static
 * guardiangrowup map keyed by ID, so getGuardiangrowupBylevel has to search it by the level and
 * rating pair.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardiangrowup : RefBase
{
    public static Dictionary<int, RefGuardiangrowup> guardiangrowup = new Dictionary<int, RefGuardiangrowup>();

    public int ID;
    public int GrowLevel;               //成长等级
    public int Rating;                  //守护者评级
    public int GrowthRate;              //成长率 (万分比)
    public int NeedLevel;               //所需守护者等级
    public int cardChipCount;           //所需碎片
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
        GrowLevel = GetInt("GrowLevel");
        Rating = GetInt("Rating");
        GrowthRate = GetInt("GrowthRate");
        NeedLevel = GetInt("NeedLevel");
        cardChipCount = GetInt("cardChipCount");
        costItemList = GetList<int>("costItemList", typeof(int));
        costItemCount = GetList<int>("costItemCount", typeof(int));
    }

    /// <summary>
    /// Walks every row because the map is keyed by ID, and returns the first row yielded whose
    /// GrowLevel and Rating both match. For example, (3, 2) returns the row with GrowLevel 3 and
    /// Rating 2. No match logs an error and returns null, so callers must check the result.
    /// </summary>
    public static RefGuardiangrowup getGuardiangrowupBylevel(int _growLevel, int _rating)
    {
        foreach (RefGuardiangrowup _ref in guardiangrowup.Values)
        {
            if (_ref.GrowLevel == _growLevel && _ref.Rating == _rating)
            {
                return _ref;
            }
        }
        Debug.LogError(string.Format("RefGuardiangrowup : growLevel {0} rating {1} 不存在", _growLevel, _rating));
        return null;
    }
}
