/*
 * Defines items: name and description keys, icon, quality tier, whether and how an item can be
 * used, and the rewards it gives. Rows load by ID into the static item map. GetRefItem reads that
 * map, and GetName and GetDescription resolve text through RefLanguage.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefItem : RefBase
{
    //品阶, 与 CardQuality_Type 的数值相同
    public enum QualityType
    {
        /// <summary>
        /// none takes the value 0, so a Quality of 1 through 6 casts to white through red.
        /// </summary>
        none,
        white,
        green,
        blue,
        purple,
        gold,
        red,
    }

    public static Dictionary<int, RefItem> item = new Dictionary<int, RefItem>();

    public int ID;
    public string Name;             //名称
    public string Description;      //描述
    public string IconID;           //图标
    public int Quality;             //品阶
    public bool CanUse;             //是否可使用
    public ItemUseType ItemUseType; //使用类型
    public List<int> RewardList;    //使用后获得的奖励 (RefReward)

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Description = GetString("Description");
        IconID = GetString("IconID");
        Quality = GetInt("Quality");
        CanUse = GetBool("CanUse");
        ItemUseType = (ItemUseType)GetEnum("ItemUseType", typeof(ItemUseType));
        RewardList = GetList<int>("RewardList", typeof(int));
    }

    /// <summary>
    /// An unknown ID logs an error and returns null, so callers must check the result.
    /// </summary>
    public static RefItem GetRefItem(int _id)
    {
        RefItem _ref = null;
        item.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefItem : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetDescription() { return RefLanguage.GetLang(Description); }
}
