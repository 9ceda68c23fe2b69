/*
 * Describes a guardian fragment: the guardian it belongs to, its text keys and its quality.
 * GetRefGuardianchip fetches a row by id and logs an error on a miss, and GetGuardianChipName
 * returns the localized name.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardianchip : RefBase
{
    public static Dictionary<int, RefGuardianchip> guardianchip = new Dictionary<int, RefGuardianchip>();

    public int ID;
    public int CardID;              //对应的守护者
    public string Name;             //名称
    public string Description;      //描述
    public int Quality;             //品阶

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardID = GetInt("CardID");
        Name = GetString("Name");
        Description = GetString("Description");
        Quality = GetInt("Quality");
    }

    public static RefGuardianchip GetRefGuardianchip(int _id)
    {
        RefGuardianchip _ref = null;
        // On a miss the out value is null, and that null is returned after logging.
        guardianchip.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuardianchip : " + _id + "不存在这个key");
        }
        return _ref;
    }

    public string GetGuardianChipName() { return RefLanguage.GetLang(Name); }
}
