/*
 * Holds one row of the star level-up cost table, keyed by ID, with the gold, card and item costs
 * of going from an initial star level to a target one. GetUpgradeInfo finds a row by that pair of
 * levels.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefStarLvlUpInfo : RefBase
{
    public int ID;
    public int InitStarLevel;
    public int StarLevel;
    public int GoldExpense;
    public int CardExpense;
    public int StarAdditionFactor;

    /// <summary>
    /// UseItemList and ItemCountList are read as parallel lists of item IDs and counts.
    /// </summary>
    public List<int> UseItemList;
    public List<int> ItemCountList;

    public static Dictionary<int, RefStarLvlUpInfo> starLvUpInfo = new Dictionary<int, RefStarLvlUpInfo>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        InitStarLevel = GetInt("InitStarLevel");
        StarLevel = GetInt("StarLevel");
        GoldExpense = GetInt("GoldExpense");
        CardExpense = GetInt("CardExpense");
        StarAdditionFactor = GetInt("StarAdditionFactor");

        UseItemList = GetList<int>("UseItemList", typeof(int));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
    }

    /// <summary>
    /// 根据现在的初始星级和想要升至的星级  获取消耗
    /// </summary>
    /// <param name="_initStartLevel"></param>
    /// <param name="_level"></param>
    /// <returns></returns>
    public static RefStarLvlUpInfo GetUpgradeInfo(int _initStartLevel, int _level)
    {
        // Linear scan that returns the first row matching both levels; a miss logs the two levels
        // and returns null.
        foreach (RefStarLvlUpInfo it in starLvUpInfo.Values)
        {
            if(it.InitStarLevel == _initStartLevel && it.StarLevel == _level)
            {
                return it;
            }
        }
        Debug.LogError("找不到初始星级:" + _initStartLevel + ",升星：" + _level + "的消耗");
        return null;
    }
}
