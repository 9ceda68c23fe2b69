// Stand-in for the native platform SDK behind UnityPlayer.currentActivity (reached through AndroidJavaObject) and for
// its UnitySendMessage callbacks: sign-in answers with the account of the game's Config setting, the server list
// (getSDKConfig "9") names the Config server; the Facebook friend lists ("15_8" / "15_9") and, when the setting has a
// KaKao user, the KaKao user with the friends who play ("26_4") and those who don't ("26_5") are those of the setting;
// a Facebook request dialog (sendFaceBookSelectInfo) answers sent; payment always stays unpaid (no order, no
// callback). Callbacks reach the GameObject "ThirdPlatformAccess" on the next frame, as UnitySendMessage does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class NativeSDK
    {
        static readonly Queue<KeyValuePair<string, string>> pending = new Queue<KeyValuePair<string, string>>();

        static NativeSDK()
        {
            PlayerLoop.onFrame += Flush;
        }

        internal static object Call(string method, object[] args)
        {
            switch (method)
            {
                case "processSDKLogin":
                case "processSDKReLogin":
                    UnitySendMessage("ThirdPlatformAccess", "OnLoginCallBack", Setting("account"));
                    return null;
                case "getSDKConfig":
                    if ((string)args[0] == "9")
                    {
                        UnitySendMessage("ThirdPlatformAccess", "OnWesternServerListCallBack", string.Format(
                            "[{{\"server_id\":\"1\",\"name\":\"{0}\",\"socket_domain\":\"{0}\",\"socket_port\":\"{1}\",\"status\":\"2\",\"is_recommend\":\"1\"}}]",
                            Setting("server"), Setting("port")));
                    }
                    if ((string)args[0] == "15_8" || (string)args[0] == "15_9")
                    {
                        string friends = Setting((string)args[0] == "15_8" ? "facebookFriends" : "facebookInvitableFriends");
                        UnitySendMessage("ThirdPlatformAccess", (string)args[0] == "15_8" ? "OnLoadFriendsListCallBack" : "OnLoadinvitableFriendsListCallBack",
                            friends == string.Empty ? "-1" : friends);
                    }
                    if ((string)args[0] == "26_4" && Setting("kakaoUser") != string.Empty)
                    {
                        UnitySendMessage("ThirdPlatformAccess", "OnKaKaoUserInfoCallBack", Setting("kakaoUser"));
                        UnitySendMessage("ThirdPlatformAccess", "OnKaKaoGamePlayerListCallBack", Setting("kakaoPlayers"));
                    }
                    if ((string)args[0] == "26_5" && Setting("kakaoUser") != string.Empty)
                    {
                        UnitySendMessage("ThirdPlatformAccess", "OnKaKaoUnPlayerListCallBack", Setting("kakaoUnPlayers"));
                    }
                    return string.Empty;
                case "sendFaceBookSelectInfo":
                    // the dialog of FaceBookSendType 1 (invite), 2 (ask for lives) or 3 (send lives), sent to the chosen friends
                    UnitySendMessage("ThirdPlatformAccess", new string[] { "OnInvitebleFriendsModeCallBack", "OnRequestForLivesModeCallBack", "OnSendLivesModeCallBack" }[(int)args[1] - 1], "1");
                    return null;
                case "processPlatformPay":
                    Debug.Log("[SDK] payment not made: unpaid");
                    return null;
            }
            return null;
        }

        // the value of a member of the game's Config setting (Config.GetConfig("Config"))
        static string Setting(string name)
        {
            Type config = Type.GetType("Config, Assembly-CSharp");
            object value = config.GetMethod("GetConfig").Invoke(null, new object[] { "Config" });
            return (string)config.GetField(name).GetValue(value);
        }

        public static void UnitySendMessage(string objectName, string method, string message)
        {
            lock (pending) pending.Enqueue(new KeyValuePair<string, string>(objectName + "/" + method, message));
        }

        static void Flush()
        {
            while (true)
            {
                KeyValuePair<string, string> next;
                lock (pending)
                {
                    if (pending.Count == 0) return;
                    next = pending.Dequeue();
                }
                string[] target = next.Key.Split('/');
                GameObject go = GameObject.Find(target[0]);
                if (go == null) continue;
                foreach (Component c in go.components)
                {
                    MethodInfo m = c.GetType().GetMethod(target[1], new Type[] { typeof(string) });
                    // Only the first component that has a matching method is called here; Unity's
                    // SendMessage calls it on every MonoBehaviour of the object.
                    if (m != null) { m.Invoke(c, new object[] { next.Value }); break; }
                }
            }
        }
    }
}
