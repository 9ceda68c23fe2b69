/*
 * Turns text IDs into display strings through the static language map. GetLang looks an ID up
 * after trimming it, and GetLanguage takes the CN text or falls back to the ID. Marker rules then
 * apply: text starting with "*" becomes empty, an ID starting with "*" turns "/ " into a space,
 * and the VersionMgr ruSpaceReplace flag turns "^" into spaces. The params overload finally
 * formats the text with its arguments.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefLanguage:RefBase
{
    public static Dictionary <string, RefLanguage> language = new Dictionary< string, RefLanguage>();

    public string ID;                //id
    public List<MessageWindowType> Windows;    //出现在的地方
    public string CN;                //简体中文

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetString("ID");
        Windows = GetList<MessageWindowType>("Windows", typeof(MessageWindowType));                
        CN = GetString("CN");

    }

    public static string GetLang(string _id)
    {
        RefLanguage _ref = null;
        // A null or empty ID, or one with no row, comes back unchanged, so an untranslated ID is
        // shown as the raw ID.
        if (string.IsNullOrEmpty(_id) || !language.TryGetValue(_id.Trim(), out _ref))
        {
            return _id;
        }
        else
        {
            string _lang = GetLanguage(_ref);
            if (_lang != null)
            {

                // This check runs before any replacement, so text such as "*x" yields an empty
                // string even when its ID also starts with "*".
                if (_lang.StartsWith("*")) return string.Empty;
                // This check uses the untrimmed ID while the lookup trimmed it, so " *x" finds row
                // "*x" but skips this replacement.
                if (_id.StartsWith("*"))
                {
                    _lang = _lang.Replace("/ ", " ");
                }
                if (PluginSingleton<VersionMgr>.Instance.ruSpaceReplace)
                {
                    _lang = _lang.Replace("^", " ");
                    return _lang;
                }
                return _lang;
            }
            else
            {
                return _id;
            }

        }

    }

    

    public static string GetLanguage(RefLanguage _lang)
    {
        // The table stores line breaks as the two characters backslash and n, and they become real
        // newlines here. An empty CN falls back to the ID, so the result is null only when the ID
        // is null too.
        string _str = _lang.CN; ;         
        string _parse = !string.IsNullOrEmpty(_str) ? _str.Replace("\\n", "\n") : _lang.ID;

        return _parse;
    }

    public static string GetLang(string _id,params object[] _obj)
    {
        RefLanguage _ref = null;
        // Unlike the single-argument overload, a missing ID is logged as an error before it is
        // returned unchanged.
        if (string.IsNullOrEmpty(_id) || !language.TryGetValue(_id.Trim(), out _ref))
        {
            Debug.LogError("GetLang can not find id : " + _id);
            
            return _id;
            
        }
        else
        {
            string _lang = GetLanguage(_ref);
            if (_lang != null)
            {

                if (_lang.StartsWith("*")) return string.Empty;
                // _returnValue starts empty. If string.Format throws because the text has a
                // placeholder index beyond the supplied arguments or bad braces, the error is
                // logged and this empty string is returned. Example: text "{0} of {1}" with one
                // argument gives "".
                string _returnValue = string.Empty;
                if (_id.StartsWith("*"))
                {
                    _lang = _lang.Replace("/ ", " ");
                }
                if (PluginSingleton<VersionMgr>.Instance.ruSpaceReplace)
                {
                    _lang = _lang.Replace("^", " ");
                    try
                    {
                        _returnValue = string.Format(_lang, _obj);
                    }
                    catch
                    {
                        Debug.LogError(string.Format("language表格 ID : {0} 有问题,截图找版本策划",_id));
                    }

                    return _returnValue;
                }
                else
                {
                    try
                    {
                        _returnValue = string.Format(_lang, _obj);
                    }
                    catch
                    {
                        Debug.LogError(string.Format("language表格 ID : {0} 有问题,截图找版本策划", _id));
                    }
                    return _returnValue;
                }
            }
            else
            {
                return _lang;
            }
            
        }

    }
}
