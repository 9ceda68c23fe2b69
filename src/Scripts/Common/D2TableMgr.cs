/*
 * Turns tab-separated text tables into dictionaries of row objects. LoadTable reads the text asset
 * from Resources. LoadTableByText splits it into per-line maps of column name to cell, keyed by
 * one-based line number. LoadByTable makes one RefBase-derived object per row and files it under
 * the value in that row's key column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// 配置表读取: tab 分隔的文本, 第1行中文说明, 第 namesLine 行列名, 从第 firstDataLine 行起是数据 (行号从1开始)
/// </summary>
public static class D2TableMgr
{
    //返回 行号 -> (列名 -> 单元格)
    public static Dictionary<string, Dictionary<string, string>> LoadTableByText(string _name, string _text, int _namesLine, int _firstDataLine)
    {
        Dictionary<string, Dictionary<string, string>> _table = new Dictionary<string, Dictionary<string, string>>();
        // Splitting on '\n' and trimming '\r' from each line lets Unix and Windows line endings
        // load alike.
        string[] _lines = _text.Split('\n');
        if (_lines.Length < _namesLine)
        {
            Debug.LogError(_name + " 表格没有列名行");
            return _table;
        }
        string[] _names = _lines[_namesLine - 1].TrimEnd('\r').Split('\t');
        for (int i = _firstDataLine - 1; i < _lines.Length; i++)
        {
            string _line = _lines[i].TrimEnd('\r');
            // Blank lines are skipped but keep their numbers, so the row keys can have gaps.
            if (_line.Trim().Length == 0) continue;
            string[] _cells = _line.Split('\t');
            Dictionary<string, string> _row = new Dictionary<string, string>();
            for (int j = 0; j < _names.Length; j++)
            {
                // Short rows get empty cells. Cells beyond the last column name are dropped, and a
                // repeated column name keeps its last cell.
                _row[_names[j].Trim()] = j < _cells.Length ? _cells[j] : string.Empty;
            }
            _table[(i + 1).ToString()] = _row;
        }
        return _table;
    }

    //每行 new 一个 T, LoadByLine 后按 GetFirstKeyName 那一列做 key 放入 _dict
    public static void LoadByTable<TKey, TRef>(Dictionary<TKey, TRef> _dict, Dictionary<string, Dictionary<string, string>> _table) where TRef : RefBase, new()
    {
        foreach (KeyValuePair<string, Dictionary<string, string>> _pair in _table)
        {
            TRef _ref = new TRef();
            _ref.LoadByLine(_pair.Value, int.Parse(_pair.Key));
            string _key;
            _pair.Value.TryGetValue(_ref.GetFirstKeyName(), out _key);
            // A missing or blank key cell makes the enum or numeric parse below throw. That stops
            // the load with the earlier rows already added. String keys accept a blank cell.
            _key = (_key ?? string.Empty).Trim();
            if (typeof(TKey).IsEnum)
            {
                _dict[(TKey)Enum.Parse(typeof(TKey), _key, true)] = _ref;
            }
            else
            {
                // Rows with equal keys overwrite each other, so only one survives.
                _dict[(TKey)Convert.ChangeType(_key, typeof(TKey), CultureInfo.InvariantCulture)] = _ref;
            }
        }
    }

    //读取 Resources/Table/<name>.txt 到 _dict
    public static void LoadTable<TKey, TRef>(string _name, Dictionary<TKey, TRef> _dict) where TRef : RefBase, new()
    {
        TextAsset _asset = Resources.Load<TextAsset>("Table/" + _name);
        if (_asset == null)
        {
            Debug.LogError("表格不存在 : Table/" + _name);
            return;
        }
        LoadByTable<TKey, TRef>(_dict, LoadTableByText(_name, _asset.text, 2, 3));
    }
}
