/*
 * Base class for one table row. LoadByLine stores the row's column-to-cell map and line number.
 * The typed getters read a cell by column name and convert it through Parse. GetFirstKeyName picks
 * the column that D2TableMgr keys rows by.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// 配置表行的基类: 保存一行的列值, 按列名取值
/// </summary>
public class RefBase
{
    protected Dictionary<string, string> m_value;   //列名 -> 单元格
    protected int m_line;                           //行号

    public virtual string GetFirstKeyName()
    {
        return "ID";
    }

    public virtual void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        m_value = _value;
        m_line = _line;
    }

    public string GetString(string _key)
    {
        string _str;
        // An unknown column, a null cell or a row not yet loaded all read as empty, never null.
        if (m_value == null || !m_value.TryGetValue(_key, out _str) || _str == null)
        {
            return string.Empty;
        }
        return _str;
    }

    public int GetInt(string _key)
    {
        return (int)Parse(GetString(_key), typeof(int));
    }

    public float GetFloat(string _key)
    {
        return (float)Parse(GetString(_key), typeof(float));
    }

    public bool GetBool(string _key)
    {
        return (bool)Parse(GetString(_key), typeof(bool));
    }

    public object GetEnum(string _key, Type _type)
    {
        return Parse(GetString(_key), _type);
    }

    public List<T> GetList<T>(string _key, Type _type)
    {
        return GetList<T>(GetString(_key), _type, ';');
    }

    public List<T> GetList<T>(string _text, Type _type, char _split)
    {
        List<T> _list = new List<T>();
        // Empty pieces are dropped, so "1;;2;" split on ';' gives two items. Each piece then goes
        // through Parse.
        foreach (string _s in _text.Split(new char[] { _split }, StringSplitOptions.RemoveEmptyEntries))
        {
            _list.Add((T)Parse(_s, _type));
        }
        return _list;
    }

    //单元格转换: 空为默认值, 枚举可填名字或数字, bool 可填 1/0 或 true/false
    private static object Parse(string _s, Type _type)
    {
        _s = _s.Trim();
        if (_type == typeof(string)) return _s;
        // An empty cell gives the enum value 0, even if no member has that value.
        if (_type.IsEnum) return _s.Length == 0 ? Enum.ToObject(_type, 0) : Enum.Parse(_type, _s, true);
        // Anything else, such as "yes" or an empty cell, is false.
        if (_type == typeof(bool)) return _s == "1" || _s.Equals("true", StringComparison.OrdinalIgnoreCase);
        if (_s.Length == 0) return Convert.ChangeType(0, _type);
        // Invariant culture makes "1.5" parse as one and a half on every device. A malformed
        // number throws FormatException.
        return Convert.ChangeType(_s, _type, CultureInfo.InvariantCulture);
    }
}
