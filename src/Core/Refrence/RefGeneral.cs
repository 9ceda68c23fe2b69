/*
 * Holds general settings as strings by key in the static general map and reads them as string,
 * int, float or bool. Every getter returns the caller's default, without logging, when the key has
 * no row.
 */
using System.Collections.Generic;

/// <summary>
/// 通用参数表: Key -> Value, 取不到时用调用者给的默认值
/// </summary>
public class RefGeneral : RefBase
{
    public static Dictionary<string, RefGeneral> general = new Dictionary<string, RefGeneral>();

    public string Key;
    public string Value;

    public override string GetFirstKeyName()
    {
        return "Key";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Key = GetString("Key");
        Value = GetString("Value");
    }

    public static string GetStringValue(string _key, string _default)
    {
        RefGeneral _ref = null;
        if (!general.TryGetValue(_key, out _ref))
        {
            return _default;
        }
        return _ref.Value;
    }

    public static int GetIntValue(string _key, int _default)
    {
        RefGeneral _ref = null;
        if (!general.TryGetValue(_key, out _ref))
        {
            return _default;
        }
        // The row's Value column is parsed through RefBase's GetInt on every call, since only the
        // raw string is stored. The float and bool getters work the same way.
        return _ref.GetInt("Value");
    }

    public static float GetFloatValue(string _key, float _default)
    {
        RefGeneral _ref = null;
        if (!general.TryGetValue(_key, out _ref))
        {
            return _default;
        }
        return _ref.GetFloat("Value");
    }

    public static bool GetBoolValue(string _key, bool _default)
    {
        RefGeneral _ref = null;
        if (!general.TryGetValue(_key, out _ref))
        {
            return _default;
        }
        return _ref.GetBool("Value");
    }
}
