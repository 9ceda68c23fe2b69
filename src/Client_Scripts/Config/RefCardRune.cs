/*
 * Holds one rune group, a list of rune ids, looked up by id through GetRef, which logs an error on
 * a miss. RefCard picks a group for each quality and indexes RuneList by slot.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCardRune : RefBase
{
    public static Dictionary<int, RefCardRune> cardRune = new Dictionary<int, RefCardRune>();

    public int ID;
    public List<int> RuneList;      //所需符文

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        RuneList = GetList<int>("RuneList", typeof(int));
    }

    public static RefCardRune GetRef(int _id)
    {
        RefCardRune _ref = null;
        cardRune.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCardRune : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
