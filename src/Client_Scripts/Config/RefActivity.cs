/*
 * Activity config row: LoadByLine reads ID, the Type column as an ActivityType, and Name after the
 * base fields. GetRef finds a row in the static activity table, logging an error and returning
 * null for an unknown id.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefActivity : RefBase
{
    public static Dictionary<int, RefActivity> activity = new Dictionary<int, RefActivity>();

    public int ID;
    public ActivityType Type;       //活动类型
    public string Name;             //活动名称

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (ActivityType)GetEnum("Type", typeof(ActivityType));
        Name = GetString("Name");
    }

    public static RefActivity GetRef(int _id)
    {
        RefActivity _ref = null;
        activity.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefActivity : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
