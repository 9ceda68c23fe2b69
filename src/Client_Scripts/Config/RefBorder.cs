/*
 * Holds one row of border config. LoadByLine fills the fields from a row given as column name to
 * text. GetBorder fetches a row by id from the shared static table and logs an error when the id
 * is absent, returning null. The name and description getters pass the stored keys through
 * RefLanguage to get display text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefBorder : RefBase
{
    public static Dictionary<int, RefBorder> border = new Dictionary<int, RefBorder>();

    public int ID;
    public string Name;             //名称
    public string Description;      //描述
    public string IconID;           //图标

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
    }

    public static RefBorder GetBorder(int _id)
    {
        RefBorder _ref = null;
        border.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefBorder : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetDesc() { return RefLanguage.GetLang(Description); }
}
