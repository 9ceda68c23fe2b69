/*
 * Provides the default platform-SDK layer and the entry points that receive SDK results. The
 * virtual request methods do nothing or return 0 or an empty string, and CrystalForAndroid and
 * CrystalForIOS override them. The public callback methods take a single string, split it on
 * simple separators, and pass the parts to singleton managers, to the WinMsg message bus or to the
 * server through Session. The static configValueMap, configs and contents are shared by every
 * instance; OnGetSDKConfigCallBack and ShowLoginScreen rewrite them. Several Facebook callbacks
 * expect PlayerInforMgr.facebookBindInfo to exist already.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Being a MonoBehaviour, an instance lives on a GameObject. The shown platform subclasses inherit
/// every callback method below unchanged, because none of those methods is virtual.
/// </summary>
public class TThirdPlatform : MonoBehaviour, IThirdPlatform {

    /// <summary>
    /// Holds the last integer value received for SDK config indexes 0 to 3 in
    /// OnGetSDKConfigCallBack; index 4 is never stored here.
    /// </summary>
    public static Dictionary<int, int> configValueMap = new Dictionary<int, int>();
    /// <summary>
    /// Parallel to contents: configs[i] is the key ("23_n" or "FastLogin") for the label
    /// contents[i]. Both lists are cleared and refilled together by ShowLoginScreen.
    /// </summary>
    public static List<string> configs = new List<string>();
    public static List<string> contents = new List<string>();


    /// <summary>
    /// The virtual request methods from here to sendFaceBookSelectInfo are defaults that do nothing
    /// or return 0 or an empty string. CrystalForAndroid replaces most of them with Java calls.
    /// </summary>
    public virtual int processSDKVersionUpdate()
    {
        return 0;
    }

    //      SDK
    public virtual void processSDKLogin()
    {
    }

    public virtual void processSDKReLogin(int isSwitchAccount)//isSwitchAccount=1 switch other account
    {
    }

    //      switch 来自用户中心调用 切换账号
    public virtual void processGameRetureLoginScreen()
    {
    }

    //       创建角色 
    public virtual void processEnterCreationRole()
    {
    }
    //      进入游戏
    public virtual void processEnterGame(string accountMSG)
    {
    }

    //      玩家升级
    public virtual void processUserLevelUp(int level)
    {
    }

    //     用户个人中心 个数
    public virtual int getSDKUserCenterAmount()
    {
        return 0;
    }

    //       用户个人中心 Cententdao 内容
    public virtual string getSDKUserCenterCententForIndex(int index)
    {
        return string.Empty;
    }

    //      调用 index命令的 下标
    public virtual void processSDKUserCenterForIndex(int index)
    {
    }

    //      是否打开平台界面
    public virtual int getIsOpenPlatformScreen(string payMSG)
    {
        return 0;
    }

    public virtual void setPlatformPayOrderID(string orderID)
    {

    }
    //     sdk 支付
    public virtual void processPlatformPay(string payMSG)
    {

    }

    public virtual void processExitGame()
    {
    }

    public virtual void statisticalInterface(string statisticalMSG)
    {
    }

    public virtual string getSDKConfig(string content)
    {
        return string.Empty;
    }

    public virtual void pushLocalNotification(string content)
    {
    }


    /// <summary>
    /// Neither shown subclass gives this real behaviour: CrystalForAndroid does not override it,
    /// and CrystalForIOS overrides it with an empty body.
    /// </summary>
    public virtual void BtnEnterGame(string accountMSG)
    {

    }

    /// <summary>
    /// Both shown platform classes end up returning an empty string here: iOS overrides it with the
    /// same result, and Android keeps this default.
    /// </summary>
    public virtual string getIPv6(string mHost, string mPort)
    {
        return string.Empty;
    }

    public virtual void sendFaceBookSelectInfo(string info, int type)
    { 
    
    }

    #region SDK callback

    public void OnSDKInitFinishCallBack(string _flag)
    {
        // If TryParse fails, flag is 0: "1" stores 1, while "ok", an empty string or null stores
        // 0.
        int flag = 0;
        int.TryParse(_flag, out flag);
        PluginSingleton<ThirdPlatformMgr>.Instance.initSDKFlag = flag;
    }

    //     sdk 版本      
    public void OnSDKVersionUpdateFinishCallBack()
    {
        // Clears a static flag on ThirdPlatformMgr rather than a field of the singleton instance.
        ThirdPlatformMgr.checkSDKUpdate = false;
    }

    public void OnLoginCallBack(string _strTokenKey)
    {
        DebugLog.AddLog("TThirdPlatform.OnLoginCallBack");
        PluginSingleton<ThirdPlatformMgr>.Instance.OnLoginCallBack(_strTokenKey);
    }

    //     切换账号     
    public void OnLogoutCallBack()
    {
        PluginSingleton<ThirdPlatformMgr>.Instance.OnLogoutCallBack();
    }

    /// <summary>
    /// Ignores callBack and does the same as OnLogoutCallBack.
    /// </summary>
    public void OnLogoutAccountCallBack(string callBack)
    {
        PluginSingleton<ThirdPlatformMgr>.Instance.OnLogoutCallBack();
    }

    public void showMessage(string showMSG)
    {
        GameMessage.ShowSystemNotice(showMSG, MessageWindowType.SystemPrompt);
    }
    public void onGooglePayOrderIDCallBack(string _orderIDCallBack)
    {
        // The method name itself is the separator, matched in any letter case. For example,
        // "o1onGooglePayOrderIDCallBacks1onGooglePayOrderIDCallBack0" splits into order "o1", sign
        // "s1" and sandbox "0".
        string[] orderResult = Regex.Split(_orderIDCallBack, "onGooglePayOrderIDCallBack", RegexOptions.IgnoreCase);
        // Only exactly three pieces are accepted; any other count is logged and nothing is sent to
        // the server.
        if(orderResult.Length != 3)
        { 
            Debug.LogError("onGooglePayOrderIDCallBack _orderIDCallBack Error: " + _orderIDCallBack);
            return;
        }
        string orderID = orderResult[0];
        string signStr  = orderResult[1];
        string sandBoxStr = orderResult[2];
        Session.session.Send(make_C0974_NotifyBuyCrystal.Make(orderID, signStr, sandBoxStr));
    }


    public void onNaverPayOrderIDCallBack(string _orderIDCallBack)
    {
        Debug.Log("unity-------------------------callback:"+_orderIDCallBack);
        string[] orderResult = Regex.Split(_orderIDCallBack, "onNaverPayOrderIDCallBack", RegexOptions.IgnoreCase);
        // Naver sends no sandbox field, so exactly two pieces are required; any other count is
        // logged and dropped.
        if (orderResult.Length != 2)
        {
            Debug.LogError("onNaverPayOrderIDCallBack _orderIDCallBack Error: " + _orderIDCallBack);
            return;
        }
        string orderID = orderResult[0];
        string signStr = orderResult[1];
        Session.session.Send(make_C097A_NaverNotifyBuyCrystal.Make(orderID, signStr));
    }



    public void onTencentPayCallBack(string payMSG)
    {
        // The pay message is forwarded unparsed to whichever window listens for
        // GetTencentPayBalance.
        WinMsg.SendMsg(WinMsgType.GetTencentPayBalance, payMSG);
    }

    public void SelectLoginType(string showMSG)
    {
        WinMsg.SendMsg(WinMsgType.EnterGameQQWindow, showMSG);
    }

    public void RestartGame(string msg)
    {
        // Reloads the scene at build index 0; msg is not used.
        Application.LoadLevel(0);
    }

    public void OnCheckAppProcessCallBack(string appName)
    {
        // A null or empty app name is ignored, so no cheat report is sent for it.
        if (string.IsNullOrEmpty(appName))
        {
            return;
        }

        Session.session.Send(make_C1103_PlayerCheat.Make(appName));
    }

    /// <summary>
    /// 获取西方服务器List
    /// </summary>
    /// <param name="serverList"></param>
    public void OnWesternServerListCallBack(string serverList)
    {
        // The list is loaded into ThirdServerListMgr before the message is sent, so handlers that
        // react to the message can read it.
        PluginSingleton<ThirdServerListMgr>.Instance.Init(serverList);
        WinMsg.SendMsg(WinMsgType.GetSeverListFromThirdPlatForm);
    }

    /// <summary>
    /// 获取绑定类型返回值
    /// </summary>
    /// <param name="m_type"></param>
    public void OnGetBindTypeInfoCallBack(string m_type)
    {
        Debug.Log("----------------------m_type:" + m_type);
        // Only the exact strings below count. A middle character of '1' (010, 110, 011, 111)
        // starts the Facebook bind, and a first character of '1' (100, 110, 111, 101) starts the
        // GTA bind; the third character is never checked. "110" triggers both binds, and "001"
        // triggers neither.
        if (m_type == "010" || m_type == "110" || m_type == "011" || m_type == "111")
        {
            PluginSingleton<PlayerInforMgr>.Instance.C1301_FacebookAccountBind();
        }

        if (m_type == "100" || m_type == "110" || m_type == "111" || m_type == "101")
        {
            PluginSingleton<PlayerInforMgr>.Instance.C1302_GTAAccountBind();
        }
    }

    /// <summary>
    ///  获取userFbId返回值
    /// </summary>
    /// <param name="userFbId"></param>
    public void OnGetUserFbIdCallBack(string userFbId)
    {
        Debug.Log("----------------------OnGetUserFbIdCallBack" + userFbId);
        // Sent first and for every value, including "-1".
        WinMsg.SendMsg(WinMsgType.GetFacebookIDCallBack);
        if (userFbId != "-1")
        {
            // Any value other than "-1" and "1" creates bind info only when none exists; if
            // facebookBindInfo is already set, it is left unchanged.
            if (userFbId != "1" && PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo == null)
            {
                PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo = new FaceBookBindInfo();
                PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.facebookID = userFbId;//通过SDK回调取得 userFbid
                PluginSingleton<PlayerInforMgr>.Instance.isFacebookBindAndUnLogin = false;
            }
            else if(userFbId == "1")
            {
                PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo = null;
                PluginSingleton<PlayerInforMgr>.Instance.isFacebookBindAndUnLogin = true;
            }
        }
        else
        {
            // "-1" clears the bind info but leaves isFacebookBindAndUnLogin as it was.
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo = null;
        }

    }

    /// <summary>
    /// 获取FacebookLike状态返回值
    /// </summary>
    /// <param name="is_FacebookLike"></param>
    public void OnFacebookLikeCallBack(string is_FacebookLike)
    {
        Debug.Log("----------------------is_FacebookLike:" + is_FacebookLike);
        // Only an exact "1" triggers C1303_FacebookOnLike; "true" or " 1" does not.
        if (is_FacebookLike.Equals("1"))
        {
            PluginSingleton<PlayerInforMgr>.Instance.C1303_FacebookOnLike();
        }

    }

    /// <summary>
    /// 获取绑定信息返回值（当初始化facebook和gameclouding的时候玩家已登录）
    /// </summary>
    /// <param name="bindType">绑定类型</param>
    public void OnShowLoginCallBack(string bindType)
    {
        Debug.Log("----------------------bindType:" + bindType);
        // For example, "Facebook,12345" makes a fresh FaceBookBindInfo with ID "12345", replacing
        // any existing one, and then starts the Facebook bind.
        string[] bindTypeSplit = bindType.Split(',');
        if (bindTypeSplit[0] == "Facebook")
        {
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo = new FaceBookBindInfo();
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.facebookID = bindTypeSplit[1];
            PluginSingleton<PlayerInforMgr>.Instance.isFacebookBindAndUnLogin = false;
            PluginSingleton<PlayerInforMgr>.Instance.C1301_FacebookAccountBind();
        }
        // Compares the whole string, not the first split piece, so only an exact "GTA" starts the
        // GTA bind.
        if (bindType == "GTA")
        {
            PluginSingleton<PlayerInforMgr>.Instance.C1302_GTAAccountBind();
        }

    }

    /// <summary>
    /// 获取是否显示FB主页返回值
    /// </summary>
    /// <param name="is_toShowFacebookPage">是否显示FB</param>
    public void OnFBAlertViewCallBack(string is_toShowFacebookPage)
    {
        Debug.Log("----------------------is_toShowFacebookPage:" + is_toShowFacebookPage);
        // Reacts the same way as OnFacebookLikeCallBack: only "1" calls C1303_FacebookOnLike.
        if (is_toShowFacebookPage.Equals("1"))
        {
            PluginSingleton<PlayerInforMgr>.Instance.C1303_FacebookOnLike();
        }

    }

    /// <summary>
    /// 获取FB分享结果返回值
    /// </summary>
    /// <param name="is_facebookShareDialog">是否分享成功</param>
    public void OnFBShareViewCallBack(string is_facebookShareDialog)
    {
        Debug.Log("----------------------is_facebookShareDialog:" + is_facebookShareDialog);
        // The daily share is reported, and the reward message sent, only when PlayerInforMgr
        // reports a share task and the SDK reports success with "1".
        if (PluginSingleton<PlayerInforMgr>.Instance.GetTaskShare() && is_facebookShareDialog.Equals("1"))
        {
            Session.session.Send(make_C1300_FacebookShareDaily.Make());
            WinMsg.SendMsg(WinMsgType.GetfacebookShareReward);
        }

    }
    /// <summary>
    /// 获取用户自助服务个数和每个个数的内容
    /// </summary>
    /// <param name="content">用户自助服务内容</param>
    public void OnIOSUserCenterContentList(string content)
    {
       // The raw content string is passed to ThirdPlatformMgr, which parses it.
       PluginSingleton<ThirdPlatformMgr>.Instance.SetUserCenterCentent(content);
    }


    public void onIOSNotificationPushDeviceToken(string str)
    {
        // An empty or null token leaves any earlier iosPushId in place.
        if (!string.IsNullOrEmpty(str))
        {
            PluginSingleton<PlayerInforMgr>.Instance.iosPushId = str;
            Debug.Log("----------------------onIOSNotificationPushDeviceToken:" + str);
        }
    }

    public void onTStorePayOrderIDCallBack(string _orderIDCallBack)
    {
        // Uses the same three-piece format as the Google callback, with this method's name as the
        // separator.
        string[] orderResult = Regex.Split(_orderIDCallBack, "onTStorePayOrderIDCallBack", RegexOptions.IgnoreCase);
        if (orderResult.Length != 3)
        {
            Debug.LogError("onTStorePayOrderIDCallBack _orderIDCallBack Error: " + _orderIDCallBack);
            return;
        }
        string orderID = orderResult[0];
        string signStr = orderResult[1];
        string sandBoxStr = orderResult[2];
        Session.session.Send(make_C097B_TStoreNotifyBuyCrystal.Make(orderID, signStr, sandBoxStr));
    }

    public void onAppStorePayOrderIDCallBack(string _orderIDCallBack)
    {
        // The whole callback string is sent as the order data without splitting. It is paired with
        // the current access type converted by ToString.
        Session.session.Send(make_C0979_IosNotifyBuyCrystal.Make(_orderIDCallBack, PluginSingleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType.ToString()));
    }

    public void OnGetIOSIDFA(string iosIDFA)
    {
        // Stored as received, including empty or null values.
        PluginSingleton<ThirdPlatformMgr>.Instance.IosIdfa = iosIDFA;
    }

    public void OnGetSDKConfigCallBack(string content)
    {
        int _configIndex = -1;
        // Pieces are separated by "@callback@", with empty pieces dropped. For example,
        // "0@callback@1" gives ["0","1"], so index 0 has value 1. An empty content leaves the
        // index at -1, which matches no case. The first piece must be a decimal integer, because
        // int.Parse throws otherwise.
        string[] _retArray = content.Split(new string[] { "@callback@" }, System.StringSplitOptions.RemoveEmptyEntries);
        _configIndex = _retArray.Length > 0 ? int.Parse(_retArray[0]) : _configIndex;

        switch (_configIndex)
        {
            case 0://是否支持分享
                // Indexes 0 to 3 parse the second piece, record it in configValueMap and set the
                // matching VersionMgr flag: 1 means true, and any other number means false.
                configValueMap[_configIndex] = int.Parse(_retArray[1]);
                PluginSingleton<VersionMgr>.Instance.supportShare = configValueMap[_configIndex] == 1 ? true : false;
                break;
            case 1://是否支持微操
                configValueMap[_configIndex] = int.Parse(_retArray[1]);
                PluginSingleton<VersionMgr>.Instance.supportWeRec = configValueMap[_configIndex] == 1 ? true : false;
                break;
            case 2:
                configValueMap[_configIndex] = int.Parse(_retArray[1]);
                PluginSingleton<VersionMgr>.Instance.isRecording = configValueMap[_configIndex] == 1 ? true : false;
                break;
            case 3:
                configValueMap[_configIndex] = int.Parse(_retArray[1]);
                PluginSingleton<VersionMgr>.Instance.suppportVoice = configValueMap[_configIndex] == 1 ? true : false;
                break;
            case 4:
                Debug.LogError("ipv6set:"+_retArray[1]);
                // Index 4 passes the raw second piece to SocketClient without storing it in
                // configValueMap. Indexes above 4 are ignored.
                CrystalNetClient.SocketClient.GetIPv6CallBack(_retArray[1]);
                break;

        }
    }


    public void OnLoadinvitableFriendsListCallBack(string InvitableFBFriends)
    {
        Debug.Log(" sdk  OnLoadinvitableFriendsListCallBack"+ InvitableFBFriends);
        // "-1" marks an empty result. Any other value is handed to the existing facebookBindInfo,
        // which must already have been created.
        if (InvitableFBFriends != "-1")
        {
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.SetFaceBookUnPlayerFriendInfo(InvitableFBFriends);
        }
    }



    public void OnLoadFriendsListCallBack(string facebookFriends)
    {
        Debug.Log("sdk OnLoadFriendsListCallBack" + facebookFriends);
        if (facebookFriends != "-1")
        {
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.SetFaceBookFriendInfo(facebookFriends);
        }
        else
        {
            // A "-1" result makes this callback send the config request "15_9" through the virtual
            // getSDKConfig. On the base class that call does nothing, and on CrystalForAndroid it
            // reaches Java.
            getSDKConfig("15_9");

        }

    }

    /// <summary>
    /// e可邀请好友请求发起返回值
    /// </summary>
    /// <param name="InvitebleFriendsMode"></param>
    public void OnInvitebleFriendsModeCallBack(string InvitebleFriendsMode)
    {
        Debug.Log("OnInvitebleFriendsModeCallBack" + InvitebleFriendsMode);
        // Only an exact "1" sends the invite request. The two energy callbacks below follow the
        // same rule with their own FaceBookSendType, and all three pass 0 as the second argument.
        if (InvitebleFriendsMode.Equals("1"))
        {
            Debug.Log("sendmake_C1305_FacebookInviteFriend");
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.SendSession(FaceBookSendType.InvitableFriends, 0);
        }

    }
    /// <summary>
    /// 索要体力请求发起返回值
    /// </summary>
    /// <param name="requestForLivesMode"></param>
    public void OnRequestForLivesModeCallBack(string requestForLivesMode)
    {
        Debug.Log("OnRequestForLivesModeCallBack" + requestForLivesMode);
        if (requestForLivesMode.Equals("1"))
        {
            Debug.Log("sendmake_C1307_FacebookAskEnergy");
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.SendSession(FaceBookSendType.SendRequest,0);
        }

    }

    /// <summary>
    /// 赠送体力请求发起返回值
    /// </summary>
    /// <param name="sendLivesMode"></param>
    public void OnSendLivesModeCallBack(string sendLivesMode)
    {

        Debug.Log("OnSendLivesModeCallBack" + sendLivesMode);
        if (sendLivesMode.Equals("1"))
        {
            Debug.Log("sendmake_C1306_FacebookTaskSendEnergy");
            PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.SendSession(FaceBookSendType.SendTaskLives,0);
        }
    }

    /// <summary>
    /// KaKao用户信息返回值
    /// </summary>
    public void OnKaKaoUserInfoCallBack(string userInfo)
    {
        // Each of the three KaKao callbacks forwards its raw string to FriendMgr.kakaoInviteInfo,
        // which must already exist.
        PluginSingleton<FriendMgr>.Instance.kakaoInviteInfo.SetUserInfo(userInfo);
    }

    /// <summary>
    /// KaKao玩游戏的好友列表返回值
    /// </summary>
    public void OnKaKaoGamePlayerListCallBack(string gamePlayerList)
    {
        PluginSingleton<FriendMgr>.Instance.kakaoInviteInfo.SetKaKaoGamePlayerList(gamePlayerList);
    }

    /// <summary>
    /// KaKao未玩游戏的好友列表返回值
    /// </summary>
    public void OnKaKaoUnPlayerListCallBack(string unPlayerList)
    {
        PluginSingleton<FriendMgr>.Instance.kakaoInviteInfo.SetKaKaoUnPlayerList(unPlayerList);
    }


    /// <summary>
    /// Empty handler: the options content is discarded.
    /// </summary>
    public void OnOpenOptionsScreen(string screenOptionsCentent)
    {
    }


    #region Cydalio

    public void onRUSwitchAccountCallBack(string loginInfo)
    {
        // "OnLoginCallBack" is a literal, case-sensitive separator here, and empty pieces are
        // kept. For example, "2OnLoginCallBackuserOnLoginCallBacktoken" gives platform index 2 and
        // arguments ["user","token"].
        string[] info = loginInfo.Split(new string[] { "OnLoginCallBack" }, System.StringSplitOptions.None);
        int platfrom = int.Parse(info[0]);
        List<string> argument = new List<string>();
        for (int i = 1; i < info.Length; i++)
        {
            argument.Add(info[i]);
        }
        // The leading number selects the platform name from ThirdPlatformMgr.platforms, so it must
        // be a valid index there.
        Send_SwitchAccount(ThirdPlatformMgr.platforms[platfrom], argument);
    }

    /// <summary>
    /// platfrom_3_8
    /// </summary>
    /// <param name="msg"></param>
    public void ShowLoginScreen(string msg)
    {
        // For example, "3_a_b_c" gives channel 3 and maxCount min(4,4)=4. contents becomes
        // [a,b,c,FastLogin] and configs becomes [23_0,23_1,23_2,FastLogin]. A non-numeric first
        // piece leaves channel at 0, so only FastLogin is offered.
        string[] arry = msg.Split(new char[] { '_' }, System.StringSplitOptions.RemoveEmptyEntries);
		
        int channel = 0;
		
		if( arry.Length > 0 )
		{
			int.TryParse(arry[0], out channel);
		}
		
        // 23_0 23_1 23_2 23_3 FastLogin 
        int maxCount = Mathf.Min(channel+1, arry.Length);
		
        // Both lists are cleared first, so repeated calls replace the entries instead of adding to
        // them.
        configs.Clear();
        contents.Clear();
        for (int i = 1; i < maxCount; i++)
		{
            contents.Add(arry[i]);
			configs.Add("23_" + (i - 1));
        }
        // 快速登录
        contents.Add("FastLogin");
		
        // FastLogin is always the last entry, even when no channel pieces are present.
        configs.Add("FastLogin");
        WinMsg.SendMsg(WinMsgType.ForceOpenWindow, "RuUserPLSelectWindow");
    }

    public void onRUBindAccountCallBack(string loginInfo)
    {
        // Parsed the same way as onRUSwitchAccountCallBack: a platform index, then the remaining
        // pieces as arguments.
        string[] info = loginInfo.Split(new string[] { "OnLoginCallBack" }, System.StringSplitOptions.None);
        int platfrom = int.Parse(info[0]);
        List<string> argument = new List<string>();
        for (int i = 1; i < info.Length; i++)
        {
            argument.Add(info[i]);
        }
		
        long cid = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
        long uid = PluginSingleton<ThirdPlatformMgr>.Instance.userId;
        int sid = PluginSingleton<PlayerInforMgr>.Instance.selectServer;
        // The arguments are mapped by position: _uid receives 0, _cid receives the player's id,
        // and _pid receives the ThirdPlatformMgr userId narrowed to int.
        Send_AccountBind(ThirdPlatformMgr.platforms[platfrom], argument, 0, cid, (int)uid, sid);
    }

    public void OnRUShareCallBack(string platformType)
    {
		// platformType is ignored, and unlike OnFBShareViewCallBack there is no task-share check
		// before sending.
		Session.session.Send(make_C1300_FacebookShareDaily.Make());
    }

    public void Send_AccountBind(string _platform, List<string> _params, long _uid, long _cid, int _pid, int _sid)
    {
        string _deviceID = PluginSingleton<ThirdPlatformMgr>.Instance.loginedDeviceID;
        // Adds the device ID recorded at login and sends on Session.MJSession, not on the
        // Session.session used by the other callbacks.
        Session.MJSession.Send(make_Af158_AccountBind.Make(_deviceID, _platform, _params, _uid, _cid, _pid, _sid));
    }

    public void Send_SwitchAccount(string _platform, List<string> _params)
    {
        // Uses Session.MJSession as well, with no device ID.
        Session.MJSession.Send(make_Af15a_SwitchBindAccount.Make(_platform, _params));
    }
    #endregion

    #endregion
}
