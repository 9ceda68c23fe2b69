/*
 * Holds equipment suit rows keyed by SuitID, each with a name key, a list of member equipment IDs
 * and a description. GetSuitEquipList resolves each member through RefEquipInfo and returns one
 * equipment reward per member.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipSuit : RefBase
{
	/// <summary>
	/// 套装ID
	/// </summary>
	public int SuitID;
	/// <summary>
	/// 套装名称
	/// </summary>
	public string SuitName;
	/// <summary>
	/// 套装列表
	/// </summary>
	public List<int> EquipList;
	/// <summary>
	/// 描述
	/// </summary>
	public string Description;
	
	public static Dictionary<int, RefEquipSuit> equipsuits = new Dictionary<int, RefEquipSuit>();
	
	public override string GetFirstKeyName()
	{
		return "SuitID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		SuitID = GetInt("SuitID");
		SuitName = GetString("SuitName");
		EquipList = GetList<int>("EquipList", typeof(int));
		Description = GetString("Description");
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipSuit GetRefEquipSuit(int _id)
	{
		RefEquipSuit cur = null;
		// A missing suit ID logs an error and returns null.
		if (!equipsuits.TryGetValue(_id, out cur))
        {
			Debug.LogError("RefEquipSuit,没有配置装备SuitID：" + _id);
        }
		return cur;
	}

	public string GetName()
    {
		return RefLanguage.GetLang(SuitName);
    }

    /// <summary>
    /// 获取套装物品列表
    /// </summary>
    public List<RewardStruct> GetSuitEquipList(bool red = false)
    {
        var list = new List<RewardStruct>();
        // Every ID in EquipList must have a RefEquipInfo row, because info is dereferenced
        // directly. With red set, each entry uses the member's ConnectionID in place of its
        // EquipId. Each reward has count 1.
        for (int i = 0; i < EquipList.Count; i++)
        {
            var info = RefEquipInfo.GetRefEquip(EquipList[i]);
            list.Add(new RewardStruct(PrizeType.Equip, red ? info.ConnectionID : info.EquipId, 1)); 
        }
        return list;
    }
}
