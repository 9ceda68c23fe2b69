/*
 * Forwards each platform-SDK request to the Android side. Every override reads the static
 * currentActivity of com.unity3d.player.UnityPlayer and calls the Java method of the same name on
 * it. Arguments are passed through unchanged, and any int or string result is returned as is. No
 * state is kept between calls: the JNI wrappers are created for each call and released by the
 * using blocks. BtnEnterGame and getIPv6 are not overridden, so the TThirdPlatform defaults (a
 * no-op and an empty string) apply.
 */
#define MJ_DEBUG
using UnityEngine;

public class CrystalForAndroid : TThirdPlatform
{

    /// <summary>
    /// Returns whatever int the activity's processSDKVersionUpdate gives back; this class does not
    /// interpret it.
    /// </summary>
    public override int processSDKVersionUpdate()
    {
        // The same two using blocks appear in every method below, so each call looks up the
        // activity afresh and disposes both references before returning. If the activity lacks a
        // method with that name and argument types, the call fails at runtime.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                return jo.Call<int>("processSDKVersionUpdate");
            }
        }
    }

    // SDK
    public override void processSDKLogin()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processSDKLogin");
            }
        }
    }

    public override void processSDKReLogin(int isSwitchAccount)//isSwitchAccount=1 switch other account
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // isSwitchAccount is passed as a Java int without being checked, so values other
                // than 0 and 1 reach Java unchanged.
                jo.Call("processSDKReLogin", isSwitchAccount);
            }
        }
    }

    //switch  来自用户中心调用 切换账号
    public override void processGameRetureLoginScreen()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processGameRetureLoginScreen");
            }
        }

    }
    public override void processEnterCreationRole()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processEnterCreationRole");
            }
        }
    }
    public override void processEnterGame(string accountMSG)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processEnterGame", accountMSG);
            }
        }
    }

    public override void processUserLevelUp(int level)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processUserLevelUp", level);
            }
        }
    }

    public override int getSDKUserCenterAmount()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Together with getSDKUserCenterCententForIndex and processSDKUserCenterForIndex,
                // this lets the caller ask for an entry count, fetch each entry's text by index
                // and then run a chosen index. All three are answered by Java.
                return jo.Call<int>("getSDKUserCenterAmount");
            }
        }
    }

    public override string getSDKUserCenterCententForIndex(int index)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The index is not range-checked here against getSDKUserCenterAmount; that check
                // is left to the Java method.
                return jo.Call<string>("getSDKUserCenterCententForIndex", index);
            }
        }
    }

    public override void processSDKUserCenterForIndex(int index)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Runs the user-center entry at index on the Java side; nothing is returned.
                jo.Call("processSDKUserCenterForIndex", index);
            }
        }
    }

    public override int getIsOpenPlatformScreen(string payMSG)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The int result from Java is returned as is, with no mapping of its values.
                return jo.Call<int>("getIsOpenPlatformScreen", payMSG);
            }
        }
    }

    public override void setPlatformPayOrderID(string orderID)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Passes the order ID to Java before or apart from processPlatformPay; this class
                // does not link the two calls.
                jo.Call("setPlatformPayOrderID", orderID);
            }
        }
    }
    public override void processPlatformPay(string payMSG)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // payMSG is handed to Java as a single string, and any parsing happens on the Java
                // side.
                jo.Call("processPlatformPay", payMSG);
            }
        }
    }

    public override void processExitGame()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("processExitGame");
            }
        }
    }

    public override void statisticalInterface(string statisticalStr)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Fire-and-forget: the statistics string goes to Java and nothing comes back.
                jo.Call("statisticalInterface", statisticalStr);
            }
        }
    }

    public override string getSDKConfig(string configStr)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Returns Java's string result at once. TThirdPlatform.OnLoadFriendsListCallBack
                // calls getSDKConfig("15_9") on the same instance, and virtual dispatch makes that
                // request reach Java when the instance is a CrystalForAndroid.
                return jo.Call<string>("getSDKConfig", configStr);
            }
        }
    }

    public override void sendFaceBookSelectInfo(string info, int type)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // This is the only shown class that overrides sendFaceBookSelectInfo. info and
                // type are sent as a Java String and int.
                jo.Call("sendFaceBookSelectInfo", info, type);
            }
        }
    }

    public override void pushLocalNotification(string content)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Hands the notification text to Java; scheduling and display are not handled
                // here.
                jo.Call("pushLocalNotification", content);
            }
        }
    }
}
