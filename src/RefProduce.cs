/*
 * Maps one table row to an ID, a description language key, a background icon name and a
 * DungeonType, and LoadByLine fills these after the base class has handled the row. GetRef reads
 * the shared static dictionary, which this class never fills, so lookups only work once it has
 * been populated.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefProduce : RefBase
{
    #region 成员变量、

    public int ID;

    public string Desc;

    public string BgIcon;

    public DungeonType DungeonType;

    #endregion

    #region 房间专用数据

    public static Dictionary<int, RefProduce> produce = new Dictionary<int, RefProduce>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Desc = GetString("Desc");
        BgIcon = GetString("BgIcon");
        DungeonType = (DungeonType)GetEnum("DungeonType", typeof(DungeonType));
    }

    public string GetDesc()
    {
        return RefLanguage.GetLang(Desc);
    }

    public static RefProduce GetRef(int _ID)
    {
        RefProduce _dataRow = null;
        produce.TryGetValue(_ID, out _dataRow);
        // ID 0 counts as "none" and returns null without logging, while any other missing ID logs
        // an error and then returns null.
        if (_dataRow == null && _ID != 0)
        {
            Debug.LogError("error RefProduce key:" + _ID);
        }
        return _dataRow;
    }
}
