/*
 * Stores the items a card breakthrough costs. GetRef fetches a row by id and logs on a miss.
 * GetBreakCostItems turns the parallel id and count lists into RewardStruct entries through
 * RefUniformItem.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCardBreakCondition : RefBase
{
    public static Dictionary<int, RefCardBreakCondition> cardBreakCondition = new Dictionary<int, RefCardBreakCondition>();

    public int ID;                      //卡牌ConnectionID * 100 + 突破位
    public List<int> CostItemList;      //消耗物品 (RefUniformItem)
    public List<int> CostCountList;     //消耗数量

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CostItemList = GetList<int>("CostItemList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
    }

    public static RefCardBreakCondition GetRef(int _id)
    {
        RefCardBreakCondition _ref = null;
        cardBreakCondition.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCardBreakCondition : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public List<RewardStruct> GetBreakCostItems()
    {
        List<RewardStruct> _list = new List<RewardStruct>();
        // Stops at the shorter of the two lists, so an item id without a count, or a count without
        // an id, is dropped. Ids that RefUniformItem cannot resolve are skipped too, and their
        // counts go unused.
        for (int i = 0; i < CostItemList.Count && i < CostCountList.Count; i++)
        {
            RefUniformItem _item = RefUniformItem.GetRef(CostItemList[i]);
            if (_item != null)
            {
                _list.Add(new RewardStruct(_item, CostCountList[i]));
            }
        }
        return _list;
    }
}
