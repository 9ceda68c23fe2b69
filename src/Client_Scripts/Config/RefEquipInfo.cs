/*
 * Holds equipment rows keyed by EquipId, with slot, quality, and parallel lists of attribute types
 * with base and upper values. Each row also carries suit, refine, decomposition and connection
 * IDs. Loading rescales red-quality values. The helpers localize text and build attribute
 * summaries by pairing AttributeType with BaseValue or UpValue by index. GetEquipSuitRealId maps a
 * red item to its ConnectionID.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEquipInfo : RefBase
{
	/// <summary>
	/// 装备ID
	/// </summary>
	public int EquipId;
    /// <summary>
    /// 装备名字
    /// </summary>
    public string Name;
	/// <summary>
	/// 装备栏位类型
	/// </summary>
	public EquipType Index;
	/// <summary>
	/// 图标
	/// </summary>
	public string Icon;
	/// <summary>
	/// 品质
	/// </summary>
    public CardQuality_Type Quality;
	/// <summary>
	/// 属性类型
	/// </summary>
	public List<BuffType> AttributeType;
	/// <summary>
	/// 基础值
	/// </summary>
	public List<float> BaseValue;
	/// <summary>
	/// 值上限
	/// </summary>
	public List<float> UpValue;
	/// <summary>
	/// 分解获得魂晶数
	/// </summary>
	public int SoulStone;
	/// <summary>
	/// 套装ID
	/// </summary>
	public int SuitID;
	/// <summary>
	/// 描述
	/// </summary>
	public string Description;
	/// <summary>
	/// 可洗练属性
	/// </summary>
	public List<BuffType> WashTypes;
	/// <summary>
	/// 相关精炼ID
	/// </summary>
	public List<int> RefineID;
	/// <summary>
	/// 拆分获得材料的ID
	/// </summary>
	public int DecompositionID;
	/// <summary>
	/// 是否显示图鉴
	/// </summary>
	public bool IsShowManual;
    /// <summary>
    /// 连带ID
    /// </summary>
    public int ConnectionID;
    /// <summary>
    /// 升红字段ID
    /// </summary>
    public int RaiseToRedID;

    public static Dictionary<int, RefEquipInfo> equipInfo = new Dictionary<int, RefEquipInfo>();
	
	public override string GetFirstKeyName()
	{
		return "EquipId";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		EquipId = GetInt("EquipId");
		Name = GetString("Name");
		Index = (EquipType)GetEnum("Index", typeof(EquipType));
		Icon = GetString("Icon");
		Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
		AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
		BaseValue = GetList<float>("BaseValue", typeof(float));
		UpValue = GetList<float>("UpValue", typeof(float));
		SoulStone = GetInt("SoulStone");
		SuitID = GetInt("SuitID");
		Description = GetString("Description");
        WashTypes = GetList<BuffType>("WashTypes", typeof(BuffType));
        RefineID = GetList<int>("RefineID", typeof(int));
        DecompositionID = GetInt("DecompositionID");
        IsShowManual = GetBool("IsShowManual");
        ConnectionID = GetInt("ConnectionID");
        RaiseToRedID = GetInt("RaiseToRedID");

        // Red-quality values are stored scaled by 100 and rounded to one decimal. For example,
        // 1234 becomes 12.34, is formatted with "0.0" to "12.3", and is parsed back as 12.3.
        // Values of other qualities stay as loaded.
        if (Quality == CardQuality_Type.Quality_Red)//策划要求红卡特殊计算
        {
            for (int i = 0; i < BaseValue.Count; i++)
            {
                BaseValue[i] = float.Parse((BaseValue[i] / 100).ToString("0.0"));
            }
            for (int i = 0; i < UpValue.Count; i++)
            {
                UpValue[i] = float.Parse((UpValue[i] / 100).ToString("0.0"));
            }
        }
    }

	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefEquipInfo GetRefEquip(int _id)
	{
		RefEquipInfo cur = null;
		// A missing ID logs an error and returns null; GetEquipSuitRealId relies on this null.
		if (!equipInfo.TryGetValue(_id, out cur))
        {
			Debug.LogError("策划哥哥们,没有配置装备ID：" + _id);
        }
		return cur;
	}

	public string GetName()
    {
		return RefLanguage.GetLang(Name);
    }

	public string GetDescription()
    {
		return RefLanguage.GetLang(Description);
    }

    /// <summary>
    /// 获取第一个精炼ID
    /// </summary>
    public int GetFirstRefineId()
    {
        int id = 0;
        // Returns 0 when no refine ID is configured.
        if (RefineID.Count > 0)
        {
            id = RefineID[0];
        }
        return id;
    }

    /// <summary>
    /// 获取属性描述
    /// </summary>
    public string GetAttrs()
    {
        string val = string.Empty;
        // AttributeType drives the loop, so BaseValue needs at least as many entries. Each value
        // is truncated to int, so a red 12.3 shows as 12. Every entry after the first is preceded
        // by a run of spaces, giving "name+12          name+5".
        for (int i = 0; i < AttributeType.Count; i++)
        {
            BuffType type = AttributeType[i];
            int value = (int)BaseValue[i];
            //记录
            string attr = string.Format("{0}+{1}", GeneralDefine.GetPropName(type), value);
            val += val.Length == 0 ? attr : ("          " + attr);
        }
        return val;
    }

    /// <summary>
    /// 获取属性突破描述
    /// </summary>
    public string GetAttrUp()
    {
        string val = string.Empty;
        // Same layout as GetAttrs, but reads UpValue instead of BaseValue.
        for (int i = 0; i < AttributeType.Count; i++)
        {
            BuffType type = AttributeType[i];
            int value = (int)UpValue[i];
            //记录
            string attr = string.Format("{0}+{1}", GeneralDefine.GetPropName(type), value);
            val += val.Length == 0 ? attr : ("          " + attr);
        }
        return val;
    }

    /// <summary>
    /// 获取换取亮卡Id
    /// </summary>
    public static int GetEquipSuitRealId(int _refId)
    {
        int outId = _refId;

        // An unknown ID is returned unchanged after GetRefEquip logs the miss.
        var refEquip = GetRefEquip(_refId);
        if (refEquip == null)
        {
            return outId;
        }

        // Only red quality maps to ConnectionID; every other quality returns the input ID.
        if (refEquip.Quality == CardQuality_Type.Quality_Red)
        {
            outId = refEquip.ConnectionID;
        }

        return outId;
    }
}
