/*
 * Turns language-table ids into localized text and routes it to message windows through WinMsg.
 * Once Init has registered its handler, it also displays server broadcast packets. The current
 * language is persisted through LocalSave and restored in the constructor. The static
 * universeMessageType is written just before each broadcast or ShowMessage display, so window code
 * that reads it sees the type of the message being shown. GetRuLang and GetDesc pick one of three
 * plural forms from a count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameMessage : PluginSingleton<GameMessage>
{
    private Language curLanguage = Language.zhCN;

    /// <summary>
    /// Set to 1 by ShowMessage and to the packet's messageType for server broadcasts.
    /// </summary>
    public static int universeMessageType;

    public GameMessage()
    {
        // Seeds zhCN on first run; the stored string must name a Language member, or Enum.Parse
        // throws.
        if (LocalSave.GetString("Language").Equals(string.Empty))
        {
            LocalSave.SetString("Language", Language.zhCN.ToString());
        }
        curLanguage = (Language)Enum.Parse(typeof(Language), LocalSave.GetString("Language"));
    }

    public void Init()
    {
        // Clear unregisters this same handler and channel pair, so the two calls belong together.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 5, On_RecvServerMsg, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 5, On_RecvServerMsg);
    }

    private void On_RecvServerMsg(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_SendUniverse.data packetData = _msg.GetPacketData<ixvetec.S_SendUniverse.data>();
        // Packets missing a key or a message list are dropped.
        if (packetData.key == null || packetData.messages == null)
        {
            return;
        }
        // The key compare ignores case; announcements show the first message as it is, apart from
        // turning &nbsp; entities into spaces, and guest clients skip them.
        if (string.Compare("webGmAnnouncement", packetData.key, true) == 0)
        {
            if(packetData.clientType == (int)EPtotocolClientType.Guest)     //游客全服公告不飘字
            {
                return;
            }
            universeMessageType = packetData.messageType;
            string respMsg = packetData.messages[0];
            respMsg = respMsg.Replace("&nbsp;", " ");

            GameMessage.ShowSystemNotice(respMsg, MessageWindowType.Wallpaper);
            return;
        }
        // Any other key is treated as a language id whose template is filled from the packet's
        // messages.
        universeMessageType = packetData.messageType;
        GameMessage.WallpaperInfo(packetData.key, packetData.messages.ToArray());
    }

    public Language CurLanguage
    {
        get
        {
            return curLanguage;
        }
        set
        {
            // Only a real change is written back to LocalSave.
            if (value == curLanguage)
            {
                Debug.Log("Language version is the same:" + curLanguage.ToString());
            }
            else
            {
                Debug.Log(string.Concat(new object[]{
                    "Language changed from\"", curLanguage.ToString(), "\"to\"", value.ToString(), "\""
                }));
                curLanguage = value;
                LocalSave.SetString("Language", value.ToString());
            }
        }
    }

    public static string GetLang(string _id)
    {
        return RefLanguage.GetLang(_id);
    }

    public static string GetLang(string _id, params object[] _obj)
    {
        return RefLanguage.GetLang(_id, _obj);
    }

    public static string GetSystemMessage(string _id, params object[] _obj)
    {
        // A null id means the first argument is already the text: it is shown as a system prompt
        // and an empty string is returned, so ShowMessage then shows nothing more.
        if (_id == null)
        {
            ShowSystemNotice(_obj[0].ToString(), MessageWindowType.SystemPrompt);
            return string.Empty;
        }
        RefLanguage refLanguage;
        if (string.IsNullOrEmpty(_id) || !RefLanguage.language.TryGetValue(_id, out refLanguage))
        {
            Debug.LogError("ShowMessage can not find id : " + _id);
            return string.Empty;
        }
        string lanuage = RefLanguage.GetLanguage(refLanguage);

        if (string.IsNullOrEmpty(lanuage))
        {
            return string.Empty;
        }
        // Arguments containing "@" are replaced in the caller's own array by their localized text
        // before formatting; other arguments pass through unchanged.
        if (_obj != null && _obj.Length > 0)
        {
            for (int i = 0; i < _obj.Length; i++)
            {
                if (_obj[i].ToString().Contains("@"))
                {
                    _obj[i] = GetLang(_obj[i].ToString());
                }
            }
            // A template whose placeholders do not fit the arguments makes Format throw; the
            // exception is swallowed and the unformatted template is returned.
            try
            {
                lanuage = string.Format(lanuage, _obj);
            }
            catch
            {
            }
        }

        return lanuage;
    }

    public static void WallpaperInfo(string _id, params object[] _obj)
    {
        if (_id == null)
        {
            ShowSystemNotice(_obj[0].ToString(), MessageWindowType.Wallpaper);
            return;
        }
        RefLanguage refLanguage;
        if (string.IsNullOrEmpty(_id) || !RefLanguage.language.TryGetValue(_id, out refLanguage))
        {
            Debug.LogError("ShowMessage can not find id : " + _id);
            return;
        }
        string lanuage = RefLanguage.GetLanguage(refLanguage);
        if (string.IsNullOrEmpty(lanuage))
        {
            return;
        }
        // Unlike GetSystemMessage, every argument here goes through GetLang, not only those
        // containing "@".
        if (_obj != null && _obj.Length > 0)
        {
            for (int i = 0; i < _obj.Length; i++)
            {
                _obj[i] = GetLang(_obj[i].ToString());
            }
            try
            {
                lanuage = string.Format(lanuage, _obj);
            }
            catch
            {
            }
        }        
        if(string.IsNullOrEmpty(lanuage))
        {
            return;
        }
        // The language entry lists the windows the text goes to, and the text is sent once per
        // listed window.
        List<MessageWindowType> windows = refLanguage.Windows;
        foreach(MessageWindowType windowType in windows)
        {
            ShowSystemNotice(lanuage, windowType);
        }
    }

    public static void ShowMessage(string _id, params object[] _obj)
    {
        // GetSystemMessage already resolved and formatted the id; the second lookup below only
        // fetches the entry's window list.
        string msg = GetSystemMessage(_id, _obj);
        if (string.IsNullOrEmpty(msg))
        {
            return;
        }
        RefLanguage refLanguage;
        if (string.IsNullOrEmpty(_id) || !RefLanguage.language.TryGetValue(_id, out refLanguage))
        {
            Debug.LogError("ShowMessage can not find id : " + _id);
            return;
        }
        universeMessageType = 1;
        List<MessageWindowType> windows = refLanguage.Windows;
        foreach (MessageWindowType windowType in windows)
        {
            ShowSystemNotice(msg, windowType);
        }
    }

    public static void ShowSystemNotice(string msg, MessageWindowType messageType)
    {
        WinMsg.SendMsg(WinMsgType.ShowMessage,msg,messageType);
    }

    public static void ShowSystemNoticeEx(string msg, MessageWindowType messageType)
    {
        ShowSystemNotice(GetLang(msg), messageType);
    }

    /// <summary>
    /// Chooses a form from the last two digits: 11 to 19 give form3; otherwise a last digit of 2 to
    /// 4 gives form2, a last digit of 1 gives form1, and anything else gives form3. For 21 the tail
    /// is 21 with last digit 1, so form1; for 112 the tail is 12, so form3; negative counts always
    /// end at form3.
    /// </summary>
    public static string GetRuLang(int n, string form1, string form2, string form3)
    {
        n = n % 100;
        int num = n % 10;
        if (n > 10 && n < 20)
        {
            return form3;
        }
        if (num > 1 && num < 5)
        {
            return form2;
        }
        if (num == 1)
        {
            return form1;
        }
        return form3;
    }

    /// <summary>
    /// Uses the same rule as above, but returns the text of a key built from form plus a _Ru1, _Ru2
    /// or _Ru5 suffix; 23 yields the text of form + "_Ru2".
    /// </summary>
    public static string GetRuLang(int n, string form)
    {
        n = n % 100;
        int num = n % 10;
        string key = form + "_Ru5";
        if (n > 10 && n < 20)
        {
            key = form + "_Ru5";
        }
        else if (num > 1 && num < 5)
        {
            key = form + "_Ru2";
        }
        else if (num == 1)
        {
            key = form + "_Ru1";
        }
        return GetLang(key);
    }

    public static string GetDesc(string key, int num, PluralUnit plural = PluralUnit.None, bool isColor = false)
    {
        RefLanguage refLanguage;
        // The lookup uses the trimmed key, and a missing key is returned as it is.
        if (string.IsNullOrEmpty(key) || !RefLanguage.language.TryGetValue(key.Trim(), out refLanguage))
        {
            Debug.LogError("GetLang can not find id : " + key);
            return key;
        }
        string data = RefLanguage.GetLanguage(refLanguage);
        if (data == null)
        {
            return data;
        }

        // With ruPlural on, {0} becomes the count followed by a plural word, e.g. 3 with plural X
        // gives "3 " plus the text of "X_Ru2"; isColor wraps the count in NGUI color markup
        // instead. Otherwise the bare number is passed.
        if (PluginSingleton<VersionMgr>.Instance.ruPlural)
        {
            if (isColor)
            {
                string n = string.Empty;
                n = "[ffde00]" + num + "[-] ";
                return GetLang(key, new object[]
                {
                    n + GetRuLang(num, plural.ToString())
                });
            }
            return GetLang(key, new object[]
            {
                num.ToString() + " " + GetRuLang(num, plural.ToString())
            });
        }
        return GetLang(key, new object[]
        {
            num
        });
    }
}
