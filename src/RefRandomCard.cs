/*
 * Each row describes one RandomCard_Type: its cost item, free draws and free interval, single and
 * ten-draw costs, and extra dust. The table key is the "Type" column. GetRandomCardInfo finds a
 * row by scanning for its Type and never returns null.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefRandomCard : RefBase
{
	#region 成员变量、

    public int ID;

    public RandomCard_Type Type;

    public int CostItemID;

    public int FreeTimes;

    public int FreeInterval;

    public int OneCost;

    public int TenCost;

    public int ExtraExpDust;


    #endregion

    #region 房间专用数据

    

    public static Dictionary<int, RefRandomCard> randomCard = new Dictionary<int, RefRandomCard>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "Type";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        // ID and Type are both read from the same "Type" column, which matches the key named by
        // GetFirstKeyName.
        ID = GetInt("Type");
        Type = (RandomCard_Type)GetEnum("Type", typeof(RandomCard_Type));
        CostItemID = GetInt("CostItemID");
        FreeTimes = GetInt("FreeTimes");
        FreeInterval = GetInt("FreeInterval");
        OneCost = GetInt("OneCost");
        TenCost = GetInt("TenCost");
        ExtraExpDust = GetInt("ExtraExpDust");
    }


    public static RefRandomCard GetRandomCardInfo( RandomCard_Type _type)
    {
        foreach (RefRandomCard _refRandomCard in randomCard.Values)
        {
            if (_refRandomCard.Type == _type)
            {
                return _refRandomCard;
            }
        }
        // When no row has the requested type, a fresh, unregistered instance is returned, so
        // callers get default fields (0 for the ints) instead of a null reference.
        return new RefRandomCard();
    }
}
