/*
 * Each row describes one RankSystemType: its rank name key, group name, group icon and UnlockType.
 * rankSystemMap is keyed by the enum itself and has no lookup helper here, so callers index it
 * directly.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefRankSystem : RefBase
{
    #region 成员变量、

    public core.ProtoEnum.RankSystemType RankType;

    public string RankName;

    public string GroupName;

    public string GroupIcon;

    public UnlockType UnlockType;


    #endregion

    #region 房间专用数据

    public static Dictionary<core.ProtoEnum.RankSystemType, RefRankSystem> rankSystemMap = new Dictionary<core.ProtoEnum.RankSystemType, RefRankSystem>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "RankType";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        RankType = (core.ProtoEnum.RankSystemType)GetEnum("RankType", typeof(core.ProtoEnum.RankSystemType));
        GroupName = GetString("GroupName");
        RankName = GetString("RankName");
        GroupIcon = GetString("GroupIcon");
        UnlockType = (UnlockType)GetEnum("UnlockType", typeof(UnlockType));
    }

    /// <summary>
    /// Only RankName goes through RefLanguage; GroupName and GroupIcon are used as stored.
    /// </summary>
    public string GetName()
    {
        return RefLanguage.GetLang(RankName);
    }
}
