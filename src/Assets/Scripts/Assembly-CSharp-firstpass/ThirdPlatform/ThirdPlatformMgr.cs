/*
 * Routes game-side platform requests to one IThirdPlatform component, and raises login and logout
 * events when the SDK calls back. Init sets the access type, builds the persistent component and
 * reports the type name to VersionMgr. It must run before any forwarding method, because only Init
 * assigns thridPlatform. Most forwarding methods share one guard built from
 * IsHaveThirdPlatformInterface and IsThirdPlatform, while login and relogin use IsThirdPlatform
 * alone. The statistics helpers pack device and platform data into semicolon-separated strings and
 * send them through statisticalInterface.
 */
using System;
using System.Collections;
using UnityEngine;
using ixvetec;

public class ThirdPlatformMgr : PluginSingleton<ThirdPlatformMgr>
{
    public delegate void UserLoginCallBack(string _strTokenKey);
    public delegate void UserLogoutCallBack();
    /// <summary>
    /// Raised by OnLoginCallBack with the token the SDK passed in; when there are no subscribers,
    /// only the warning is logged.
    /// </summary>
    public event UserLoginCallBack userLoginCallBack;
    public event UserLogoutCallBack userLogoutCallBack;
    public string IosIdfa { get; set; }

	/// <summary>
	/// Static and backed by LocalSave under the key "IdentificationCode", so every get and set goes
	/// through storage rather than a field.
	/// </summary>
	public static string IdentificationCode
    {
        get
        {
			return LocalSave.GetString ("IdentificationCode");
		}
		set
        {
			LocalSave.SetString ("IdentificationCode", value);
		}
	}

    private string _iosUserCenterContentList = string.Empty;
    public static bool checkSDKUpdate = false;
    /// <summary>
    /// Decides which guard branches pass; within this class only Init assigns it, though the field
    /// is public.
    /// </summary>
    public ThirdPlatformAccessType thirdPlatformAccessType;
    private IThirdPlatform thridPlatform;
    public bool updateSDKFinish = false;
    public bool hasInitWeRec = false;
    /// <summary>
    /// Returned by getSDKInitFlag; this class only ever resets it to 0, and only there.
    /// </summary>
    public int initSDKFlag;
    public long userId = 0;
    public string loginedDeviceID = string.Empty;

    public void Init()
    {
        // Order matters: the type is set before the None test, and the component must exist before
        // any forwarding call reaches thridPlatform.
        thirdPlatformAccessType = ThirdPlatformAccessType.WesternForIOS;
        if(thirdPlatformAccessType == ThirdPlatformAccessType.None) return;

        thridPlatform = CreatePlatformInstance();
    
        PluginSingleton<VersionMgr>.Instance.nameThirdPlatformAccessType = thirdPlatformAccessType.ToString();
    }

    public int processSDKVersionUpdate()
    {
        int result = 0;
        // The combined guard fails only for ThirdPlatformAccessType.None: the three RU types pass
        // through IsHaveThirdPlatformInterface and every other type passes through
        // IsThirdPlatform. On failure the method returns 0 without touching thridPlatform.
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return result;
        result = thridPlatform.processSDKVersionUpdate();
        return result;
    }

    public int getSDKInitFlag()
    {
        // For None and the three RU types, the stored flag is forced to 0 and that 0 is returned.
        if(!IsThirdPlatform())
            initSDKFlag = 0;
        return initSDKFlag;
    }
    public static string[] platforms = new string[] {"VK", "FB", "Google"};
    public void processSDKLogin()
    {
        // Unlike the other forwarders, this uses IsThirdPlatform alone, so the three RU types skip
        // SDK login just as None does.
        if(!IsThirdPlatform()) return;
        Debug.LogWarning("SDK_processSDKLogin");
        thridPlatform.processSDKLogin();
    }

    public void processSDKReLogin(int isSwitchAccount)
    {
        // Uses the same narrower guard as processSDKLogin; isSwitchAccount is logged and passed
        // through unchanged.
        if(!IsThirdPlatform()) return;
        Debug.LogWarning("SDK_processSDKReLogin:" + isSwitchAccount);
        thridPlatform.processSDKReLogin(isSwitchAccount);
    }

    public void processGameRetureLoginScreen()
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.processGameRetureLoginScreen();
    }
    public void processEnterCreationRole()
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.processEnterCreationRole();
    }
    public void processEnterGame(string accountMSG)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.processEnterGame(accountMSG);
    }
    
    public void processUserLevelUp(int level)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.processUserLevelUp(level);
    }

    public int getSDKUserCenterAmount()
    {
        int result = 0;
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return result;
        result = thridPlatform.getSDKUserCenterAmount();
        return result;
    }
    public string getSDKUserCenterCententForIndex(int index)
    {
        string result = string.Empty;
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return result;
        result = thridPlatform.getSDKUserCenterCententForIndex(index);
        return result;
    }
    public void processSDKUserCenterForIndex(int index)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.processSDKUserCenterForIndex(index);
    }

    public int getIsOpenPlatformScreen(string payMSG)
    {
        int result = 0;
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return result;
        result = thridPlatform.getIsOpenPlatformScreen(payMSG);
        return result;
    }

    public void setPlatformPayOrderID(string orderID)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.setPlatformPayOrderID(orderID);
    }

    public void processPlatformPay(string payMSG)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        Debug.LogWarning("SDK_processPlatformPay:" + payMSG);
        thridPlatform.processPlatformPay(payMSG);
    }
    public void processExitGame()
    {
        // When the guard fails, the application quits directly; otherwise only the SDK's
        // processExitGame is called.
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform())
        {
            Application.Quit();
            return;
        }

        thridPlatform.processExitGame();
    }
    public void statisticalInterface(string statisticalMSG)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.statisticalInterface(statisticalMSG);
    }

    public string getSDKConfig(string content)
    {
        string result = string.Empty;
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return result;
        result = thridPlatform.getSDKConfig(content);
        return result;
    }

    public void pushLocalNotification(string content)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.pushLocalNotification(content);
    }

    public void WeRecSDKInterface(int type)
    {
        // Types 1 and 3 start InitWeRec when hasInitWeRec is false. After the wait, the callback
        // re-enters this method with the same type, and the hasInitWeRec check decides again. Any
        // other type does nothing here, including the 5 that InitWeRec sends.
        switch(type)
        {
            case 1:
                if(!hasInitWeRec)
                {
                    CoDelegator.Coroutine(InitWeRec(()=>{WeRecSDKInterface(1);})); 
                }
                break;
            case 3:
                if(!hasInitWeRec)
                {
                    CoDelegator.Coroutine(InitWeRec(()=>{WeRecSDKInterface(3);})); 
                }
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Runs as a coroutine through CoDelegator: it issues type 5, waits GeneralDefine.InitWeRecTime
    /// seconds of scaled game time, then invokes callBack.
    /// </summary>
    IEnumerator InitWeRec(Action callBack)
    {
        WeRecSDKInterface(5);
        yield return new WaitForSeconds(PluginSingleton<GeneralDefine>.Instance.InitWeRecTime);
        callBack();
    }

    /// <summary>
    /// 走第三方平台
    /// </summary>
    /// <returns></returns>
    public bool IsThirdPlatform()
    {
        // True for every type except None and the three RU store types. This predicate and
        // IsHaveThirdPlatformInterface never both return true, and both are false only for None.
        bool check = false;
        if(thirdPlatformAccessType != ThirdPlatformAccessType.None
        && thirdPlatformAccessType != ThirdPlatformAccessType.RUAppStoreForIOS
        && thirdPlatformAccessType != ThirdPlatformAccessType.RUGoogleForAndroid
        && thirdPlatformAccessType != ThirdPlatformAccessType.RUGoogleBBSForAndroid)
            check = true;
        return check;
    }

    /// <summary>
    /// 用第三方平台SDK
    /// </summary>
    /// <returns></returns>
    public bool IsHaveThirdPlatformInterface()
    {
        bool check = false;
        if( thirdPlatformAccessType == ThirdPlatformAccessType.RUAppStoreForIOS
        ||  thirdPlatformAccessType == ThirdPlatformAccessType.RUGoogleForAndroid
        ||  thirdPlatformAccessType == ThirdPlatformAccessType.RUGoogleBBSForAndroid)
            check = true;
        return check;
    }
    public string GetDeviceUniqueIdentifier()
    {
        // Unity's per-device identifier, which both LoginInfoStatistics overloads use.
        return SystemInfo.deviceUniqueIdentifier;
    }

    public ThirdPlatformAccessType GetCurThirdPlatformType()
    {
        return thirdPlatformAccessType;
    }

    public string GetCurThirdPlatformName()
    {
        return  thirdPlatformAccessType.ToString();
    }

    public string GetCurThirdPlatformChargeName()
    {
        // Both this and GetCurThirdPlatformName return the enum member's name, so the charge name
        // and the display name are identical.
        return thirdPlatformAccessType.ToString();
    }


    public void OnLoginCallBack(string _strTokenKey)///处理SDK回调信息
    {
        // Subscribers run before the warning is logged; with no subscribers, only the log happens.
        if (userLoginCallBack != null)
            userLoginCallBack(_strTokenKey);
        Debug.LogWarning("SDK_OnLoginCallBack");
    }

    public void OnLogoutCallBack()///处理SDK回调信息
    {
        if (userLogoutCallBack != null)
            userLogoutCallBack();
        Debug.LogWarning("SDK_OnLogoutCallBack");
        // Logout is also broadcast through WinMsg, which reaches listeners that did not subscribe
        // to userLogoutCallBack.
        WinMsg.SendMsg(WinMsgType.LogoutCallBack);
    }

    public void SetUserCenterCentent(string msg)
    {
        // Stores the SDK-supplied text as is; no parsing is done here.
        _iosUserCenterContentList = msg;
    }

    private IThirdPlatform CreatePlatformInstance()
    {
        IThirdPlatform result = null;
		// The host GameObject is named and marked DontDestroyOnLoad, so the component survives
		// scene loads. AddMissingComponent adds CrystalForAndroid to this fresh node, and that
		// component serves as the IThirdPlatform whatever the access type is.
		GameObject node = new GameObject();
        node.name = "ThirdPlatformAccess";
        UnityEngine.Object.DontDestroyOnLoad(node);
        result = NGUITools.AddMissingComponent<CrystalForAndroid>(node);
 
        return result;
    }

    public bool IsCurrentRegion(ThirdPlatformAccessType type)
    {
        // Compares underlying enum values: the current type belongs to the region when it lies
        // strictly between the region value R and R + 999, so R and R + 999 themselves are both
        // excluded.
        if(type < thirdPlatformAccessType && type + 999 > thirdPlatformAccessType)
            return true;

        return false;
    }

    public void SendFaceBookSelectInfo(string _info, int type)
    {
        if(!IsHaveThirdPlatformInterface() && !IsThirdPlatform()) return;
        thridPlatform.sendFaceBookSelectInfo(_info, type);
    }

    public void LoginInfoStatistics(int status)
    {
        string deviceid = string.Empty;
        string platformName = string.Empty;
        // Device id and platform name are filled in only inside the ru_RU region; elsewhere,
        // status 2 sends "15;;;2".
        if(PluginSingleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(ThirdPlatformAccessType.ru_RU_REGION))
        {
            deviceid = GetDeviceUniqueIdentifier();
            platformName = GetCurThirdPlatformChargeName();
        }
        statisticalInterface("15;"+deviceid+";"+platformName+";"+status);
    }

    public void LoginInfoStatistics(int status,string order)
    {
        string deviceid = string.Empty;
        string platformName = string.Empty;
        // Unlike the one-argument overload, this always includes device and platform, and the
        // caller's order string replaces the leading 15. For example, order "20" and status 1
        // under WesternForIOS give "20;<device id>;WesternForIOS;1".
        deviceid = GetDeviceUniqueIdentifier();
        platformName = GetCurThirdPlatformChargeName();
        statisticalInterface(order+";"+deviceid+";"+platformName+";"+status);
    }

    public string GetDeviceName()
    {
        string deviceName = string.Empty;
        // Reads the name through getSDKConfig with key "35", so the result is empty whenever the
        // forwarding guard fails.
        deviceName = PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("35");
        return deviceName;
    }
    public string getIPv6(string mHost, string mPort) {
        return string.Empty;
    }
}
