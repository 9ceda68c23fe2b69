/*
 * For each ItemTypeId, ItemCountList and DiscountOfCount are read as two lists that GetDiscount
 * pairs by position. GetRef returns null for an unknown ID without logging. GetDiscount turns a
 * purchase count into a discount value and falls back to 100.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefRandomCount : RefBase
{
    #region 成员变量、

    public int ItemTypeId;

    public PrizeType ItemType;

    public List<int> ItemCountList;

    public List<int> DiscountOfCount;


    #endregion

    #region 房间专用数据

    public static Dictionary<int, RefRandomCount> randomCounts = new Dictionary<int, RefRandomCount>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ItemTypeId";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ItemTypeId = GetInt("ItemTypeId");
        ItemType = (PrizeType)GetEnum("ItemType",typeof(PrizeType));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
        DiscountOfCount = GetList<int>("DiscountOfCount", typeof(int));
    }


    public static RefRandomCount GetRef(int _refId)
    {
        RefRandomCount dataRow = null;
        randomCounts.TryGetValue(_refId, out dataRow);


        return dataRow;
    }

    /// <summary>
    /// For example, with ItemCountList [1,10] and DiscountOfCount [100,90], a count of 10 is at
    /// index 1 and returns 90. A count of 5 is not listed and returns 100. A match past the end of
    /// DiscountOfCount logs an error and also returns 100.
    /// </summary>
    public int GetDiscount(int _itemCount)
    {
        int _discount = 100;

        int idx = ItemCountList.IndexOf(_itemCount);
        if (idx ==-1)
        {
            return _discount;
        }

        if (idx < DiscountOfCount.Count)
        {
            _discount = DiscountOfCount[idx];
        }
        else
        {
            Debug.LogError("idx:  "+idx+"\t\tDiscountOfCount.Count:  "+DiscountOfCount.Count);
        }

        return _discount;
    }
}
