/*
 * Lists what items a hallow node cost group spends to reach each level. GetRef finds the row for a
 * group and target level, and GetItemList turns that row's item and count lists into RewardStruct
 * entries.
 */
using System.Collections.Generic;

public class RefHallowNodeUp : RefBase
{
    public static Dictionary<int, RefHallowNodeUp> hallowNodeUp = new Dictionary<int, RefHallowNodeUp>();

    public int ID;
    public int CostID;                  //消耗组
    public int Level;                   //升到的等级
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
        CostID = GetInt("CostID");
        Level = GetInt("Level");
        CostItemList = GetList<int>("CostItemList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
    }

    //消耗组 _costId 升到 _level 级, 没有 (已满级) 则为 null
    public static RefHallowNodeUp GetRef(int _costId, int _level)
    {
        // Scans every row for the CostID and Level pair. Unlike most lookups here, it logs nothing
        // on a miss.
        foreach (RefHallowNodeUp _ref in hallowNodeUp.Values)
        {
            if (_ref.CostID == _costId && _ref.Level == _level)
            {
                return _ref;
            }
        }
        return null;
    }

    public List<RewardStruct> GetItemList()
    {
        List<RewardStruct> _list = new List<RewardStruct>();
        // Pairs items with counts up to the shorter list and skips IDs that RefUniformItem.GetRef
        // returns null for. For example, items [2001, 2002] with counts [5] yield one entry: item
        // 2001 with count 5.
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
