/*
 * Each row holds a gold cost, an evolution stone cost, a star level and a CardQuality_NewType
 * level, keyed by ID. GetQualityUpInfo is the lookup: for an unknown ID it logs an error and
 * returns null rather than throwing, so callers must check for null.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefQualityUpInfo : RefBase
{
	#region 成员变量、

    public int ID;

    public int GoldCount;

    public int EvolutionStoneCount;

    public int StarLevel;

    public CardQuality_NewType QualityLevel;


    #endregion

    #region 房间专用数据

    

    public static Dictionary<int, RefQualityUpInfo> qualityUpInfo = new Dictionary<int, RefQualityUpInfo>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        GoldCount = GetInt("GoldCount");
        EvolutionStoneCount = GetInt("EvolutionStoneCount");
        StarLevel = GetInt("StarLevel");
        QualityLevel = (CardQuality_NewType)GetEnum("QualityLevel",typeof(CardQuality_NewType));
    }


    public static RefQualityUpInfo GetQualityUpInfo(int _id)
    {
        RefQualityUpInfo _refQualityUpInfo = null;
        if (!qualityUpInfo.TryGetValue(_id,out _refQualityUpInfo))
        {
            Debug.LogError("品质升级ID不存在："+_id);
        }
        return _refQualityUpInfo;
    }
}
