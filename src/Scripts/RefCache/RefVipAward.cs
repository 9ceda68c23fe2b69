/*
 * Reads VIP reward rows, each holding an ID, the VIP level it belongs to, and two integer lists
 * read from the ItemList and ItemCountList columns. Rows are kept in vipAwards.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Vip礼包表
/// 一个vip等级有多个Award
/// </summary>
public class RefVipAward : RefBase
{
    // Autogen
    public int ID;
    public int VipLV;
    public List<int> ItemList;
    public List<int> ItemCountList;
    // Autogen

    public static Dictionary<int, RefVipAward> vipAwards = new Dictionary<int, RefVipAward>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        ID = GetInt("ID");
        VipLV = GetInt("VipLV");
        ItemList = GetList<int>("ItemList", typeof(int));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
        //Autogen
    }

    /// <summary>
    /// Looks a reward up by its ID, not by VIP level. A missing ID is logged as an error and null
    /// is returned.
    /// </summary>
    public static RefVipAward GetVipAward(int _id)
    {
        RefVipAward ret = null;
        if (!vipAwards.TryGetValue(_id, out ret))
        {
            Debug.LogError("vip礼包奖励没有配置 ID: " + _id);
        }
        return ret;
    }
}
