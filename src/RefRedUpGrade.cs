/*
 * Each row describes upgrade data for a card: attribute types and values read as two index-aligned
 * lists, item costs, and a card cost with its count. Item costs are kept as the raw column strings
 * and are also split into nested lists during LoadByLine. GetSingleAttrInfo builds an AttrInfo
 * from one position of the attribute lists.
 */
using System;
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefRedUpGrade : RefBase
{
    #region 成员变量、

    public int ID;

    public int CardID;

    public List<BuffType> AttributeTypeList;

    public List<int> AttributeValueList;

    public string CostItemListStr;

    public string CostItemCountListStr;

    public int CostCard;

    public int CostCardCount;

    /// <summary>
    /// Both nested lists are created with the object, so they are never null, even when LoadByLine
    /// returns early.
    /// </summary>
    public List<List<int>> CostItemList = new List<List<int>>();

    public List<List<int>> CostItemCountList = new List<List<int>>();

    #endregion

    #region 房间专用数据

    public static Dictionary<int, RefRedUpGrade> redUpGrade =
        new Dictionary<int, RefRedUpGrade>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardID = GetInt("CardID");
        AttributeTypeList = GetList<BuffType>("AttributeTypeList", typeof(BuffType));
        AttributeValueList = GetList<int>("AttributeValueList", typeof(int));
        CostItemListStr = GetString("CostItemList");
        CostItemCountListStr = GetString("CostItemCountList");
        CostCard = GetInt("CostCard");
        CostCardCount = GetInt("CostCardCount");

        // If either cost string is empty, the method logs the CostItemList text and returns before
        // parsing, so the nested lists stay as they were, which is empty for a new row.
        if (string.IsNullOrEmpty(CostItemListStr) || string.IsNullOrEmpty(CostItemCountListStr))
        {
            Debug.LogError(string.Format("数据配置错误.RefRedUpGrade 表的字段CostItemList{0}", CostItemListStr));
            return;
        }
        // ';' separates groups and RemoveEmptyEntries drops empty pieces, so "1,2;3;" yields the
        // pieces "1,2" and "3". Each piece is then passed to GetList with ',' as the separator.
        string[] _sIdList = CostItemListStr.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        string[] _sCountList = CostItemCountListStr.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        // Clearing first stops repeated loads from appending onto old groups. An exception while
        // parsing is logged and swallowed, which leaves the lists holding only the groups added
        // before it.
        try
        {
            CostItemList.Clear();
            CostItemCountList.Clear();

            for (int i = 0; i < _sIdList.Length; i++)
            {
                List<int> _itemIdList = GetList<int>(_sIdList[i], typeof(int), ',');
                CostItemList.Add(_itemIdList);
            }
            for (int i = 0; i < _sCountList.Length; i++)
            {
                List<int> _itemCountList = GetList<int>(_sCountList[i], typeof(int), ',');
                CostItemCountList.Add(_itemCountList);
            }
        }
        catch (Exception _e)
        {
            Debug.LogError(_e.ToString());
        }
    }


    public static RefRedUpGrade GetRef(int _refId)
    {
        RefRedUpGrade _redHeroSkill = null;

        if (!redUpGrade.TryGetValue(_refId, out _redHeroSkill))
        {
            Debug.LogError("RefRedUpGrade表没有配置_refId：" + _refId);
        }
        return _redHeroSkill;
    }

    /// <summary>
    /// The language key is "RedUpStage" followed by the number, so stage 2 looks up "RedUpStage2".
    /// </summary>
    public static string GetStageName(int _stage)
    {
        return GameMessage.GetLang("RedUpStage" + _stage);
    }

    public AttrInfo GetSingleAttrInfo(int _level)
    {
        // _level is a zero-based index into both attribute lists and must be below both counts, or
        // the List indexer throws ArgumentOutOfRangeException.
        BuffType _type = AttributeTypeList[_level];
        int _value = AttributeValueList[_level];
        AttrInfo _attr = new AttrInfo();
        _attr.SetValue(_type, _value);
        return _attr;
    }
}
