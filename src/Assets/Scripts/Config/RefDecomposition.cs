/*
 * Holds one row of the decomposition table, pairing consumed item IDs with counts, and keeps a
 * static dictionary of rows keyed by ID. GetRef looks up a row. GetDcCost walks the paired lists,
 * resolving each item through RefUniformItem, and sums the counts of the dream-coin items.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefDecomposition : RefBase
{
    /// <summary>
    /// 序号
    /// </summary>
    public int ID;
    /// <summary>
    /// 消耗物品ID
    /// </summary>
    public List<int> ConsumptionID = new List<int>();
    /// <summary>
    /// 消耗物品数量
    /// </summary>
    public List<int> ConsumptionNum = new List<int>();

    public static Dictionary<int, RefDecomposition> decompositions = new Dictionary<int, RefDecomposition>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ConsumptionID = GetList<int>("ConsumptionID", typeof(int));
        ConsumptionNum = GetList<int>("ConsumptionNum", typeof(int));
    }

    /// <summary>
    /// 获取相关表格信息
    /// </summary>
    public static RefDecomposition GetRef(int _id)
    {
        RefDecomposition cur = null;
        // A missing ID logs an error and returns null, so callers must check the result.
        if (!decompositions.TryGetValue(_id, out cur))
        {
            Debug.LogError("RefDecomposition,没有配置_id：" + _id);
        }
        return cur;
    }

    /// <summary>
    /// 分解获取梦境币的数量
    /// </summary>
    public int GetDcCost()
    {
        int count = 0;
        // ConsumptionID and ConsumptionNum are parallel: entry i of one pairs with entry i of the
        // other, so ConsumptionNum needs at least as many entries. Example: IDs [A, B] with counts
        // [50, 3], where only A is a dream-coin item, gives 50.
        for (int i = 0; i < ConsumptionID.Count; i++)
        {
            var item = RefUniformItem.GetRef(ConsumptionID[i]);
            // IDs that RefUniformItem cannot resolve add nothing to the total.
            if (item == null)
            {
                continue;
            }
            if (item.ItemType == PrizeType.DreamCoin)
            {
                count += ConsumptionNum[i];
            }
        }
        return count;
    }

}
