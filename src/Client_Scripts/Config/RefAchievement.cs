/*
 * Achievement config row whose first key column is ID. GetRef looks an id up in the static
 * achievement table; when the id is absent it logs an error and returns null, so callers must
 * check.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefAchievement : RefBase
{
    public static Dictionary<int, RefAchievement> achievement = new Dictionary<int, RefAchievement>();

    public int ID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
    }

    public static RefAchievement GetRef(int _id)
    {
        RefAchievement _ref = null;
        achievement.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefAchievement : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
