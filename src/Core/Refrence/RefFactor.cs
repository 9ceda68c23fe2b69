/*
 * Holds the factor table, integer values under string keys, loaded into the static factor map
 * keyed by the Key column. GetRefFactor returns a row by key, or logs an error and returns null
 * when the key is missing.
 */
using System.Collections.Generic;

/// <summary>
/// 系数表: Key -> Value (比例为万分比)
/// </summary>
public class RefFactor : RefBase
{
    public static Dictionary<string, RefFactor> factor = new Dictionary<string, RefFactor>();

    public string Key;
    public int Value;

    public override string GetFirstKeyName()
    {
        return "Key";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Key = GetString("Key");
        Value = GetInt("Value");
    }

    public static RefFactor GetRefFactor(string _key)
    {
        RefFactor _ref = null;
        factor.TryGetValue(_key, out _ref);
        if (_ref == null)
        {
            UnityEngine.Debug.LogError("RefFactor : " + _key + "不存在这个key");
        }
        return _ref;
    }
}
