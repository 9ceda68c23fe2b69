/*
 * Holds one row of the suit bonus table: for a SuitID, the bonus that applies once EquipedCount
 * pieces are worn, plus an extra value tied to red parts. GetSuitAttrList gathers a suit's rows
 * sorted by EquipedCount, and GetSuitAttribute picks the highest tier that the worn count reaches.
 * The three string methods start from the SuitEquipedCount language entry and hand the first
 * attribute pair to SuitAttr for formatting. Only index 0 of each list is read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 卡牌套装属性
/// </summary>
public class RefSuitAttribute : RefBase
{
    public int ID;
    public int SuitID;
    public int EquipedCount;
    public List<BuffType> AttrType;
    public List<int> AttrValue;
    public List<int> ExtraAttrValue;

    public static Dictionary<int, RefSuitAttribute> suitAttribute = new Dictionary<int, RefSuitAttribute>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        SuitID = GetInt("SuitID");
        EquipedCount = GetInt("EquipedCount");
        AttrType = GetList<BuffType>("AttrType", typeof(BuffType));
        AttrValue = GetList<int>("AttrValue", typeof(int));
        ExtraAttrValue = GetList<int>("ExtraAttrValue", typeof(int));
    }

    /// <summary>
    /// 传入装备件数 获得该件数可生效的属性
    /// </summary>
    /// <param name="_suitID">套装ID</param>
    /// <param name="_equipedCount">装备件数</param>
    /// <returns>属性列表</returns>
    public static RefSuitAttribute GetSuitAttribute(int _suitID, int _equipedCount)
    {
        // Relies on attrList being sorted ascending by EquipedCount.
        List<RefSuitAttribute> attrList = GetSuitAttrList(_suitID);
        RefSuitAttribute data = null;
        int count = attrList.Count;
        if (count == 0)
        {
            return data;
        }
        // Fewer pieces than the lowest tier gives no bonus: with tiers 2, 4 and 6, a count of 1
        // returns null.
        if (_equipedCount < attrList[0].EquipedCount)
        {
            return data;
        }
        // A count at or above the top tier returns the top row, so a count of 7 gets the 6 tier.
        if (_equipedCount >= attrList[count - 1].EquipedCount)
        {
            return attrList[count - 1];
        }
        // Between tiers the lower bound wins: a count of 5 matches 4 <= 5 < 6 and returns the 4
        // tier. The top-tier return above ensures a match is found before i + 1 passes the end.
        for (int i = 0; i < count; i++)
        {
            if (_equipedCount >= attrList[i].EquipedCount && _equipedCount < attrList[i + 1].EquipedCount)
            {
                return attrList[i];
            }
        }
        return data;
    }

    /// <summary>
    /// 传入套装id，获取该装备的属性列表
    /// </summary>
    /// <param name="_suitID">套装ID</param>
    /// <returns>属性列表</returns>
    public static List<RefSuitAttribute> GetSuitAttrList(int _suitID)
    {
        List<RefSuitAttribute> list = new List<RefSuitAttribute>();
        foreach (RefSuitAttribute item in suitAttribute.Values)
        {
            if (item.SuitID == _suitID)
            {
                list.Add(item);
            }
        }
        // Rows come back ascending by EquipedCount, the order GetSuitAttribute depends on.
        list.Sort(new Comparison<RefSuitAttribute>(Sort));
        return list;
    }

    public static int Sort(RefSuitAttribute x, RefSuitAttribute y)
    {
        return x.EquipedCount.CompareTo(y.EquipedCount);
    }

    /// <summary>
    /// 获取属性字符串
    /// </summary>
    /// <param name="_quality">激活品质类型</param>
    /// <returns>属性字符显示串</returns>
    public string GetAttrString(CardQuality_Type _quality)
    {
        // The text always begins with SuitEquipedCount formatted with EquipedCount; on empty
        // config only that header is returned, after logging.
        string descString = RefLanguage.GetLang("SuitEquipedCount", EquipedCount);
        if (AttrType.Count == 0 || AttrValue.Count == 0)
        {
            Debug.LogError("suitAttribute.txt 配置错！ suit:  " + SuitID);
            return descString;
        }
        SuitAttr suit = new SuitAttr();
        suit.SetValue(AttrType[0], AttrValue[0]);
        // The extra value is shown only for red quality with a positive first ExtraAttrValue;
        // otherwise it is switched off and zeroed.
        if (_quality == CardQuality_Type.Quality_Red && ExtraAttrValue.Count > 0 && ExtraAttrValue[0] > 0)
        {
            suit.fireExtra = true;
            suit.extraAttrValue = ExtraAttrValue[0];
        }
        else
        {
            suit.fireExtra = false;
            suit.extraAttrValue = 0;
        }
        descString += suit.GetSuitDesc();
        return descString;
    }

    /// <summary>
    /// 获取属性字符串
    /// </summary>
    /// <param name="_card">卡牌</param>
    /// <param name="_suidId">套装</param>
    /// <param name="_userColr">是否要着色</param>
    /// <returns>属性字符显示串</returns>
    public string GetAttrString(CardInfo _card, int _suidId, bool _userColr)
    {
        string descString = RefLanguage.GetLang("SuitEquipedCount", EquipedCount);
        // Unlike the quality overload, this one also requires a non-empty ExtraAttrValue, because
        // ExtraAttrValue[0] is read unconditionally below.
        if (AttrType.Count == 0 || AttrValue.Count == 0 || ExtraAttrValue.Count == 0)
        {
            Debug.LogError("suitAttribute.txt 配置错！ suit:  " + SuitID);
            return descString;
        }
        // equiped means the card's suit count reaches EquipedCount; fireExtra additionally needs
        // GetSuitPartCount_Red to reach it and a positive extra value.
        bool equiped = _card.GetSuitEquipedCount(_suidId) >= EquipedCount;
        bool fireExtra = (_card.GetSuitPartCount_Red(_suidId) >= EquipedCount) && ExtraAttrValue[0] > 0;
        // Header colour uses inline [rrggbb]...[-] tags with red for fireExtra taking precedence,
        // then green for equiped, otherwise grey.
        if (_userColr)
        {
            if (fireExtra)
            {
                descString = string.Format("[ff0000]{0}[-]", descString);
            }
            else if (equiped)
            {
                descString = string.Format("[00ff00]{0}[-]", descString);
            }
            else
            {
                descString = string.Format("[999999]{0}[-]", descString);
            }
        }
        SuitAttr suit = new SuitAttr();
        suit.SetValue(AttrType[0], AttrValue[0]);
        // When ExtraAttrValue[0] is 0, fireExtra and extraAttrValue are not set on suit here.
        if (ExtraAttrValue[0] > 0)
        {
            suit.fireExtra = fireExtra;
            suit.extraAttrValue = ExtraAttrValue[0];
        }
        descString += suit.GetSuitAttrDesc(equiped, _userColr);
        return descString;
    }

    /// <summary>
    /// 获取套装属性
    /// </summary>
    /// <param name="_card">卡牌</param>
    /// <param name="_suidId">套装ID</param>
    /// <returns></returns>
    public string GetSuitAttrTip(CardInfo _card, int _suidId)
    {
        string descString = RefLanguage.GetLang("SuitEquipedCount", EquipedCount);
        if (AttrType.Count == 0 || AttrValue.Count == 0)
        {
            Debug.LogError("suitAttribute.txt 配置错！ suit:  " + SuitID);
            return descString;
        }
        bool equiped = _card.GetSuitEquipedCount(_suidId) >= EquipedCount;
        // Here fireExtra does not check that the extra value is positive, and an empty
        // ExtraAttrValue is treated as 0.
        bool fireExtra = _card.GetSuitPartCount_Red(_suidId) >= EquipedCount;
        SuitAttr suit = new SuitAttr();
        suit.SetValue(AttrType[0], AttrValue[0]);
        suit.fireExtra = fireExtra;
        suit.extraAttrValue = ExtraAttrValue.Count > 0 ? ExtraAttrValue[0] : 0;
        descString += suit.GetSuitDesc();
        return descString;
    }
}
