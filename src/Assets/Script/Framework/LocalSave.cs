/*
 * Each setter calls PlayerPrefs.Save right away, so the value is written before the call returns;
 * getters return an empty string, 0 or false for missing keys.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 本地存档: 键值存PlayerPrefs, 文件直接读写
/// </summary>
public static class LocalSave
{
    public static bool HasKey(string _key)
    {
        return PlayerPrefs.HasKey(_key);
    }

    public static void DeleteKey(string _key)
    {
        PlayerPrefs.DeleteKey(_key);
    }

    public static string GetString(string _key)
    {
        return PlayerPrefs.GetString(_key, string.Empty);
    }

    public static void SetString(string _key, string _value)
    {
        PlayerPrefs.SetString(_key, _value);
        PlayerPrefs.Save();
    }

    public static int GetInt(string _key)
    {
        return PlayerPrefs.GetInt(_key, 0);
    }

    public static void SetInt(string _key, int _value)
    {
        PlayerPrefs.SetInt(_key, _value);
        PlayerPrefs.Save();
    }

    public static bool GetBool(string _key)
    {
        // Bools are stored as 1 or 0, and any nonzero int reads back as true.
        return GetInt(_key) != 0;
    }

    public static void SetBool(string _key, bool _value)
    {
        SetInt(_key, _value ? 1 : 0);
    }

    public static void SaveFile(string _path, string _text)
    {
        // Creates or overwrites the whole file; a missing directory makes it throw.
        File.WriteAllText(_path, _text);
    }

    public static byte[] GetFileByBytes(string _path)
    {
        return File.ReadAllBytes(_path);
    }
}
