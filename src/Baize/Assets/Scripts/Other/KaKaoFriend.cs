/*
 * Parses user and friend data handed over as delimited strings and reports it to the game server
 * and to windows. A record is key/value pairs joined by "@kakaovalue@", with "@kakao@" between a
 * key and its Base64 value; StringToDic decodes them and the FromString helpers copy known keys
 * into KaKaoUserInfo or KaKaoFriend. SetUserInfo resets the lists and uploads the user's id,
 * SetKaKaoUnPlayerList builds the invitable list, and SetKaKaoGamePlayerList uploads game-playing
 * friends in chunks of 150. SDKDownLoadTimer keeps the connecting window open while lists load.
 */
using UnityEngine;
using System.Collections;
using core;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;

public class KaKaoFriend
{
    public string kakaoName = string.Empty;
    public string kakaoNickName = string.Empty;
    public string kakaoID = string.Empty;
    public string kakaoI = string.Empty;
    public string kakaoUserID = string.Empty;
    public Texture2D kakaoIcon;
    public bool isSupportEquip = false;
    public bool isAllowToRecvMsg = false;
    public bool canNotInvite = false;//已经邀请过不能再邀请
}

public class KaKaoUserInfo
{
    public string userKaKaoID;
    public bool message_blocked = false;
    public Texture2D kakaoIcon;
    public string name;
    public string UserID;
}

public class KaKaoInviteInfo
{
    public bool isDownLoad = false;

    public KaKaoUserInfo kakaoinfo = new KaKaoUserInfo();

    public List<core.FriendInfo.data> kakaoGamePlayerList = new List<core.FriendInfo.data>();

    /// <summary>
    /// Invitable friends keyed by user_id; filters duplicates before they reach
    /// kakaoGameInviteInfoList.
    /// </summary>
    public Dictionary<string, KaKaoFriend> kakaoGameInviteInfoDic = new Dictionary<string, KaKaoFriend>();

    public List<KaKaoFriend> kakaoGameInviteInfoList = new List<KaKaoFriend>();

    /// <summary>
    /// user_ids found here get canNotInvite when the invitable list is built.
    /// </summary>
    public List<string> kakaoHadInvteList = new List<string>();

    public List<int> invitedRewardList = new List<int>();

    public int invitedCount = 0;

    public int todayInviteCount = 0;

    /// <summary>
    /// Game-playing friends keyed by user_id, cleared on each non-empty SetKaKaoGamePlayerList
    /// call.
    /// </summary>
    public Dictionary<string, KaKaoFriend> kakaoGamePlayerInfoList = new Dictionary<string, KaKaoFriend>();

    private string spitStringOne = ",";
    private string spitStringTwo = "\"";
    private string spitStringThree = ":";

    private string spitStringPeople = string.Empty;
    private string spitStringInfo = string.Empty;

    public string picPath = string.Empty;

    public string EmojiString = string.Empty;

    public List<string> emojiList = new List<string>();

    public int todayKaKaoActivity = 0;

    public int todayKaKaoTotalSend = 0;

    /// <summary>
    /// Chunks of at most 150 user_ids; sessionCount holds their count and SendSession sends one by
    /// index.
    /// </summary>
    public List<List<string>> sendTempList = new List<List<string>>();

    public int sessionCount = 0;


    //上传玩家信息
    public void SetUserInfo(string _info)
    {
        // Clearing first means the list calls that follow start empty. Exceptions from StringToDic
        // propagate to the caller here.
        kakaoGamePlayerList.Clear();
        kakaoGameInviteInfoList.Clear();
        kakaoGameInviteInfoDic.Clear();
        kakaoHadInvteList.Clear();
        Debug.Log("---------@SetUserInfo" + _info);
        GetKaKaoUserFromString(_info);

        //上传玩家信息
        Session.session.Send(make_C1319_UpLoadingKaKaoID.Make(kakaoinfo.UserID));
    }

    public void SetKaKaoUnPlayerList(string _info)
    {
        Debug.Log("---------@SetUserInfo1" + _info);

        if (_info.Equals(string.Empty))
        {
            //上传邀请的玩家列表
            Session.session.Send(make_C1321_UpLoadingKaKaoInviteList.Make());
            //关闭重连与窗口关闭
            PluginSingleton<ReConnectTimer>.Instance.isOtherFunctionUsingConnectingWindow = false;
            WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
            return;
        }

        List<KaKaoFriend> tempList = new List<KaKaoFriend>();

        string[] StringArr = Regex.Split(_info, "@kakaofriends@", RegexOptions.IgnoreCase);

        for (int i = 0; i < StringArr.Length; i++)
        {
            try
            {
                KaKaoFriend friendinfo = GetKaKaoFriendFromString(StringArr[i]);
                if (friendinfo.kakaoUserID != null)
                {
                    if (!kakaoGameInviteInfoDic.ContainsKey(friendinfo.kakaoUserID))
                    {
                        kakaoGameInviteInfoDic.Add(friendinfo.kakaoUserID, friendinfo);
                        tempList.Add(friendinfo);
                    }
                }
            }
            catch (Exception)
            {
                continue;
            }
            
        }

     
        // Appends rather than replaces; only SetUserInfo clears this list.
        kakaoGameInviteInfoList.AddRange(tempList);
        for (int i = 0; i < kakaoGameInviteInfoList.Count; i++)
        {
            Debug.Log("-----------+kakaoUserID " + kakaoGameInviteInfoList[i].kakaoUserID);
            for (int j = 0; j < kakaoHadInvteList.Count; j++)
            {
                if (kakaoGameInviteInfoList[i].kakaoUserID.Equals(kakaoHadInvteList[j]))
                {
                    kakaoGameInviteInfoList[i].canNotInvite = true;
                }
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdataKakaoOnFriendListRefresh, new object[] { kakaoGameInviteInfoList });
        Debug.Log("------------UpLoadingKaKaoInviteList     " + kakaoGameInviteInfoList.Count);
        //关闭重连与窗口关闭
        PluginSingleton<ReConnectTimer>.Instance.isOtherFunctionUsingConnectingWindow = false;
        WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
    }

    /// <summary>
    /// An empty string uploads an empty friend list, then requests SDK config "26_5" and the invite
    /// list.
    /// </summary>
    public void SetKaKaoGamePlayerList(string _info)
    {
        Debug.Log("---------@SetUserInfo2" + _info);
        if (_info.Equals(string.Empty))
        {
            //玩家列表不存在
            Session.session.Send(make_C1315_KaKaoFriendList.Make(new List<string>()));
            PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("26_" + "5");
            //上传邀请的玩家列表
            Session.session.Send(make_C1321_UpLoadingKaKaoInviteList.Make());
            return;
        }
        kakaoGamePlayerInfoList.Clear();

        _info = _info.Replace("},", "@OnKaKaoCallBack@");

        List<string> kaKaoPlayerlist = new List<string>();

        string[] StringArr = Regex.Split(_info, "@kakaofriends@", RegexOptions.IgnoreCase);

        for (int i = 0; i < StringArr.Length; i++)
        {
            try
            {
                KaKaoFriend friendinfo = GetKaKaoFriendFromString(StringArr[i]);
                // Add throws on a repeated user_id; the catch logs it and skips that record.
                kakaoGamePlayerInfoList.Add(friendinfo.kakaoUserID, friendinfo);
                // Only friends with a non-empty nickname are uploaded.
                if (!friendinfo.kakaoName.Equals(string.Empty))
                {
                    kaKaoPlayerlist.Add(friendinfo.kakaoUserID);
                }
            }
            catch (Exception e)
            {
                Debug.Log(e);
                continue;
            }
        }
        Debug.Log("------------KaKaoGamePlayerList     " + kaKaoPlayerlist.Count);
        // e.g. 320 ids give chunks of 150, 150 and 20; only chunk 0 is sent here, and sessionCount
        // tells how many exist.
        sendTempList = SpiteArrList(kaKaoPlayerlist);
        sessionCount = sendTempList.Count;
        SendSession();
        PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("26_" + "5");
        Session.session.Send(make_C1321_UpLoadingKaKaoInviteList.Make());
    }

    /// <summary>
    /// sessionNo must be below sendTempList.Count; with no chunks an empty list is sent instead.
    /// </summary>
    public void SendSession(int sessionNo = 0)
    {
        if (sendTempList.Count == 0)
        {
            Session.session.Send(make_C1315_KaKaoFriendList.Make(new List<string>()));
            return;
        }
        Session.session.Send(make_C1315_KaKaoFriendList.Make(sendTempList[sessionNo]));
    }

    private void GetKaKaoUserFromString(string _info)
    {
        Dictionary<string, string> tempdic = StringToDic(_info);
        if (tempdic.ContainsKey("hashed_talk_user_id"))
        {
            kakaoinfo.userKaKaoID = tempdic["hashed_talk_user_id"];
        }
        if (tempdic.ContainsKey("user_id"))
        {
            kakaoinfo.UserID = tempdic["user_id"];
        }
        if (tempdic.ContainsKey("nickname"))
        {
            kakaoinfo.name = tempdic["nickname"];
        }
        if (tempdic.ContainsKey("message_blocked"))
        {
            // Only the exact lowercase "true" counts as true.
            kakaoinfo.message_blocked = tempdic["message_blocked"] == "true" ? true : false;
        }
    }

    private KaKaoFriend GetKaKaoFriendFromString(string _info)
    {
        KaKaoFriend newKaKaoFriend = new KaKaoFriend();

        Dictionary<string, string> tempdic = StringToDic(_info);
        if (tempdic.ContainsKey("hashed_talk_user_id"))
        {
            newKaKaoFriend.kakaoID = tempdic["hashed_talk_user_id"];
        }
        if (tempdic.ContainsKey("user_id"))
        {
            newKaKaoFriend.kakaoUserID = tempdic["user_id"];
        }
        if (tempdic.ContainsKey("nickname"))
        {
            newKaKaoFriend.kakaoName = tempdic["nickname"];
        }
        if (tempdic.ContainsKey("friend_nickname"))
        {
            newKaKaoFriend.kakaoNickName = tempdic["friend_nickname"];
        }
        if (tempdic.ContainsKey("supported_device"))
        {
            newKaKaoFriend.isSupportEquip = tempdic["supported_device"] == "true" ? true : false;
        }
        if (tempdic.ContainsKey("message_blocked"))
        {
            // isAllowToRecvMsg takes the message_blocked flag as is, true when the value is
            // "true".
            newKaKaoFriend.isAllowToRecvMsg = tempdic["message_blocked"] == "true" ? true : false;
        }

        return newKaKaoFriend;
    }

    private Dictionary<string, string> StringToDic(string _info)
    {
        string[] StringArr = Regex.Split(_info, "@kakaovalue@", RegexOptions.IgnoreCase);
        Dictionary<string, string> tempdic = new Dictionary<string, string>();
        for (int i = 0; i < StringArr.Length; i++)
        {
            string[] StringArr1 = Regex.Split(StringArr[i], "@kakao@", RegexOptions.IgnoreCase);

            byte[] decodedString = Convert.FromBase64String(StringArr1[1]);
            StringArr1[1] = System.Text.Encoding.Default.GetString(decodedString);

            tempdic.Add(StringArr1[0], StringArr1[1]);
        }
        return tempdic;
    }

    /// <summary>
    /// Chunk count is the ceiling of Count / 150; an empty list yields no chunks.
    /// </summary>
    private List<List<string>> SpiteArrList(List<string> _list)
    {
        List<List<string>> tempArr = new List<List<string>>();
        double num = Math.Ceiling(_list.Count / 150f);
        for (int i = 0; i < num; i++)
        {
            List<string> SplitingList = new List<string>();
            for (int j = 0; j < 150; j++)
            {
                if (i * 150 + j < _list.Count)
                {
                    SplitingList.Add(_list[i * 150 + j]);
                }
                else
                {
                    break;
                }
            }
            tempArr.Add(SplitingList);
        }
        return tempArr;
    }

    //-----------------------------kakao-------------------------------
    public IEnumerator SDKDownLoadTimer()
    {
        // Runs as a coroutine: requests SDK config "26_4", opens the connecting window and marks
        // it in use, then after 30 seconds clears the flag and closes the window whether or not
        // lists arrived; the list methods close it sooner when they finish.
        PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("26_" + "4");
        
        PluginSingleton<ReConnectTimer>.Instance.isOtherFunctionUsingConnectingWindow = true;
        WinMsg.SendMsg(WinMsgType.ForceOpenWindow, new object[] { "ConnectingWindow" });
        

        yield return new WaitForSeconds(30f);
        Debug.Log("--------获取列表超时");
        PluginSingleton<ReConnectTimer>.Instance.isOtherFunctionUsingConnectingWindow = false;
        WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
    }
}
