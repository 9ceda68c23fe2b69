/*
 * Stores, per feature id, one on/off flag for each language column listed in STRING_LANGUAGE, and
 * a blank language cell inherits the CN flag. Rows are held in versionFeatures by Id.
 * GetValueByKey indexes a row's flags by the integer value of ENUM_LANGUAGE, so those values must
 * follow the STRING_LANGUAGE column order.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefVersionFeatures : RefBase
{
    public static Dictionary<string, RefVersionFeatures> versionFeatures = new Dictionary<string, RefVersionFeatures>();

    // Autogen
    public string Id;
    public bool[] items;
    // Autogen

    public static string[] STRING_LANGUAGE = new string[]{
        "CN",
        "JP",
        "KR",
        "EN",
        "TW",
        "RU",
        "XMT",
        "TUR",
        "ARAB",
    };


    public override string GetFirstKeyName()
    {
        return "Id";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Id = GetString("Id");

        // The array is allocated once per instance, and a later load of the same instance
        // overwrites it in place.
        if (items == null)
        {
            items = new bool[STRING_LANGUAGE.Length];
        }

        // CN is the default column: a cell of 1 is true and any other number is false.
        items[0] = (GetInt(STRING_LANGUAGE[0]) == 1 ? true : false);

        for (int i = 1; i < STRING_LANGUAGE.Length; i++)
        {
            // Example: CN = 1 with a blank JP cell makes JP true, while a KR cell of 0 makes KR
            // false.
            if (GetString(STRING_LANGUAGE[i]).Equals(string.Empty))
            {
                items[i] = items[0];
            }
            else
            {
              items[i] = (GetInt(STRING_LANGUAGE[i]) == 1 ? true : false);
            }
        }
    }
    /// <summary>
    /// Returns false and leaves bRtn untouched when the id is missing or the language index is past
    /// the array's end. Otherwise it writes the flag to bRtn and returns true.
    /// </summary>
    public static bool GetValueByKey(string _id, ENUM_LANGUAGE lang, ref bool bRtn)
    {
        bool bRet = false;
        RefVersionFeatures refItem = null;

        versionFeatures.TryGetValue(_id, out refItem);

        if (!(refItem != null && refItem.items != null))
        {
            return false;
        }

        if (refItem.items.Length <= (int)lang)
        {
            return false;
        }

        bRtn = refItem.items[(int)lang];
        bRet = true;
        return bRet;
    }

    public static RefVersionFeatures GetRef(string _id)
    {
        RefVersionFeatures item = null;
        versionFeatures.TryGetValue(_id, out item);

        if (item == null)
        {
            Debug.LogError("error VersionFeatures key:" + _id);
        }

        return item;
    }

}
