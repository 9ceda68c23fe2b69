/*
 * Starts the client and drives it each frame. Awake sets up the coroutine host and reconnect
 * timer, hooks Session's tooltips, loads every table by reflection and initialises the managers.
 * Start opens the account and game sessions and routes seven login replies to OnLoginReply. Login
 * is a chain held in loginWait: each step records the reply code it awaits and sends a request,
 * and the matching reply moves to the next step, with the SDK login and server choice partway
 * through. Update pumps network messages, timers and a once-a-second tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// 启动场景: 初始化管理器, 连接服务器, 驱动每帧的网络和计时
/// </summary>
public class GameMain : MonoBehaviour
{
    //提示框的按钮回调(界面点击时调用)
    public static EventDelegate.Callback tooltipLeft;
    public static EventDelegate.Callback tooltipRight;

    /// <summary>
    /// Holds the Time.time at which the next once-a-second tick runs. It starts at 0, so the first
    /// Update ticks.
    /// </summary>
    private float nextSecond;

    void Awake()
    {
        // CoDelegator hosts the coroutines started from static code, such as the login asset step
        // and WWWDownloadUtilty.
        CoDelegator.Instance = gameObject.AddComponent<CoDelegator>();
        _ = PluginSingleton<ReConnectTimer>.Instance;   //在第一个请求之前创建, 记录每个等待回包的请求
        // These hooks only log the text and store the button callbacks for PressTooltip.
        Session.ShowTooltip1 = ShowTooltip1;
        Session.ShowTooltip2 = ShowTooltip2;

        // All table maps are filled before GeneralDefine and the managers below are initialised.
        LoadTables();
        PluginSingleton<GeneralDefine>.Instance.Init();

        PluginSingleton<ThirdPlatformMgr>.Instance.Init();
        PluginSingleton<VersionMgr>.Instance.Init();
        PluginSingleton<GameMessage>.Instance.Init();
        PluginSingleton<ShopMarketMgr>.Instance.Init();   //VIP 变化 (02;07): 玩家的处理先注册后执行, 商城才读到新等级
        PluginSingleton<PlayerInforMgr>.Instance.Init();
        PluginSingleton<GameSettingMgr>.Instance.Init();
        PluginSingleton<QualitySetting>.Instance.Init();
        PluginSingleton<DailyRefreshValueMgr>.Instance.Init();
        PluginSingleton<ItemMgr>.Instance.Init();
        PluginSingleton<CardListMgr>.Instance.Init();
        PluginSingleton<CardTeamMgr>.Instance.Init();
        PluginSingleton<CardManualMgr>.Instance.Init();
        PluginSingleton<FriendMercenaryMgr>.Instance.Init();
        PluginSingleton<GuardianMgr>.Instance.Init();
        PluginSingleton<GuildMgr>.Instance.Init();
        PluginSingleton<GuildDonateMgr>.Instance.Init();
        PluginSingleton<GuildDungeonMgr>.Instance.Init();
        PluginSingleton<GuildWarMgr>.Instance.Init();
        PluginSingleton<HallowMgr>.Instance.Init();
        PluginSingleton<GuildTDMgr>.Instance.Init();
        PluginSingleton<GuildFinalMgr>.Instance.Init();
        PluginSingleton<GuildMercenaryMgr>.Instance.Init();
        PluginSingleton<BalanceArenaMgr>.Instance.Init();
        PluginSingleton<LadderArenaMgr>.Instance.Init();
        PluginSingleton<ChallengeMgr>.Instance.Init();
        PluginSingleton<LevelMgr>.Instance.Init();
        PluginSingleton<MazeMgr>.Instance.Init();
        PluginSingleton<AdventureMineMgr>.Instance.Init();
        PluginSingleton<RichRiskMgr>.Instance.Init();
        PluginSingleton<TreasureKingMgr>.Instance.Init();
        PluginSingleton<ActivityMgr>.Instance.Init();
        PluginSingleton<FriendMgr>.Instance.Init();
        PluginSingleton<CallFriendMgr>.Instance.Init();
    }

    //读取全部配置表: RefX 的静态表 <- Resources/Table/x.txt
    private static void LoadTables()
    {
        // For each RefBase subclass, every static field typed Dictionary<K, that class> is filled
        // by D2TableMgr.LoadTable<K, T>. The table name is the class name without its first three
        // letters, in lower case. For example, RefGuildLevel reads "guildlevel" into guildLevel
        // with int keys, and RefGuildStrongHoldQuality gets StrongHoldQuality keys. A class
        // without such a field, like RefAssetVersion, is not loaded here; a new table class only
        // needs that static field to be picked up.
        MethodInfo load = typeof(D2TableMgr).GetMethod("LoadTable");
        foreach (Type type in typeof(RefBase).Assembly.GetTypes())
        {
            if (!type.IsSubclassOf(typeof(RefBase)))
            {
                continue;
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Type dict = field.FieldType;
                // The value type must be the declaring class itself, so a static map of another
                // table type inside a class is not loaded for that class.
                if (dict.IsGenericType && dict.GetGenericTypeDefinition() == typeof(Dictionary<,>) && dict.GetGenericArguments()[1] == type)
                {
                    load.MakeGenericMethod(dict.GetGenericArguments()[0], type).Invoke(null, new object[] { type.Name.Substring(3).ToLower(), field.GetValue(null) });
                }
            }
        }
    }

    void Start()
    {
        Config config = Config.GetConfig("Config");
        // The encryption code starts at 0 and only receives the dynamic key when the 0x1401 reply
        // arrives.
        Session.encryptCopde = 0;
        // Cleared so that the first game-server connect runs the full login, not the reconnect
        // branch.
        entered = false;
        // MJSession runs the version check on connect. session is the game connection: it is first
        // opened to the configured address and later reconnected to the chosen server.
        Session.MJSession = new Session(false, "MJSession");
        Session.session = new Session(true, "GameSession");
        EventDelegate.Add(Session.MJSession.onConnectCallback, OnAccountConnect);
        EventDelegate.Add(Session.session.onConnectCallback, OnGameConnect);
        // Each code packs opcode and subcode as op << 8 | sub and is split here for the handler.
        // For example, 0x1401 registers opcode 0x14, subcode 0x01. All seven go to OnLoginReply,
        // which keeps only the awaited one.
        foreach (int code in new int[] { 0xf103, 0x0102, 0x1401, 0x0200, 0x0201, 0x0202, 0x0106 })
        {
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(code >> 8, code & 0xff, OnLoginReply);
        }
        // Removing before adding keeps a single subscription if Start runs again.
        PluginSingleton<ThirdPlatformMgr>.Instance.userLoginCallBack -= OnSDKLogin;
        PluginSingleton<ThirdPlatformMgr>.Instance.userLoginCallBack += OnSDKLogin;
        WinMsg.RegisterMsg(WinMsgType.GetSeverListFromThirdPlatForm, OnServerList);
        // This first game connect is ignored by OnGameConnect, because loginWait is not yet 0x0102
        // and entered is false.
        Session.MJSession.Connect(config.server, config.port);
        Session.session.Connect(config.server, config.port);
    }

    //登录: 每步发出请求, 等到对应的回包 (op << 8 | sub) 再走下一步
    public static int loginWait;
    /// <summary>
    /// Holds the SDK login token, which the enter-game request carries as both its first and third
    /// argument.
    /// </summary>
    public static string account = string.Empty;
    //已进入游戏: 游戏服断线重连后重新登录, 再补发等待回包的协议
    public static bool entered;

    //账号服: 版本验证
    private static void OnAccountConnect()
    {
        // The awaited code is set before the request goes out, so its reply matches in
        // OnLoginReply whenever Update dispatches it.
        loginWait = 0xf103;
        PluginSingleton<VersionMgr>.Instance.Send_CheckClientVersion();
    }

    //平台登录成功: 取服务器列表
    private static void OnSDKLogin(string _token)
    {
        account = _token;
        ThirdServerListMgr.CallTheThirdServerList();
    }

    //选服: 推荐的服务器优先, 否则第一个; 跳过关闭的. 游戏服连到所选的服务器
    private static void OnServerList(object[] _objs)
    {
        // Candidates are the recommended IDs first, then every known ID, so an ID may appear
        // twice. The first that exists in the list and is not ShutDown is chosen. If none
        // qualifies, nothing is sent and the login stays where it was.
        Dictionary<int, ServerInfo> servers = PluginSingleton<ThirdServerListMgr>.Instance.crystalServerList;
        List<int> ids = new List<int>(PluginSingleton<ThirdServerListMgr>.Instance.enRecommentLast);
        ids.AddRange(servers.Keys);
        foreach (int id in ids)
        {
            ServerInfo info;
            if (!servers.TryGetValue(id, out info) || info.status == ServerStatus.ShutDown)
            {
                continue;
            }
            PluginSingleton<PlayerInforMgr>.Instance.selectServer = info.id;
            // Must be 0x0102 before Connect, since OnGameConnect only sends the version request in
            // that state or after entering.
            loginWait = 0x0102;
            Session.session.Connect(info.ip, info.port);
            return;
        }
    }

    //资源版本检查与下载, 然后平台登录
    private static IEnumerator LoadAssetsAndSignIn()
    {
        // Asset version setup and downloads both finish, in this order, before the SDK login
        // starts. Its callback, OnSDKLogin, continues the flow.
        yield return CoDelegator.Coroutine(PluginSingleton<RefAssetVersionMgr>.Instance.WaitInit());
        yield return CoDelegator.Coroutine(PluginSingleton<DownloadMgr>.Instance.LaunchWait());
        PluginSingleton<ThirdPlatformMgr>.Instance.processSDKLogin();
    }

    private static void OnGameConnect()
    {
        // After entering, a reconnect restarts login at the server version step. entered later
        // routes it into the reconnect branch at the role list.
        if (loginWait == 0x0102 || entered)
        {
            loginWait = 0x0102;
            Session.session.Send(make_C0102_ServerVersion.Make());
        }
    }

    private static void OnLoginReply(CrystalNetClient.NetworkPacket _msg)
    {
        int code = _msg.Opcode << 8 | _msg.Subcode;
        // Replies that are not awaited right now are dropped, such as a repeated 0xf103 after
        // loginWait moved to 0.
        if (code != loginWait)
        {
            return;
        }
        PlayerInforMgr player = PluginSingleton<PlayerInforMgr>.Instance;
        ThirdPlatformMgr platform = PluginSingleton<ThirdPlatformMgr>.Instance;
        switch (code)
        {
            case 0xf103:
                // Waiting on 0 lets no reply match until OnServerList sets 0x0102.
                loginWait = 0;
                //按版本开关注册协议的管理器, 开关下发后再初始化一次
                PluginSingleton<PlayerInforMgr>.Instance.Init();
                PluginSingleton<FriendMercenaryMgr>.Instance.Init();
                PluginSingleton<FriendMgr>.Instance.Init();
                PluginSingleton<CallFriendMgr>.Instance.Init();
                CoDelegator.Coroutine(LoadAssetsAndSignIn());
                break;
            case 0x0102:
                // Server time is set up from this reply before the dynamic key is requested.
                PluginSingleton<VersionMgr>.Instance.InitServerTime(_msg.GetPacketData<ixvetec.S_ServerVersion.data>());
                loginWait = 0x1401;
                Session.session.Send(make_C1401_GetDynamicKey.Make());
                break;
            case 0x1401:
                // int.Parse throws on a key that is not a decimal integer, which leaves loginWait
                // at 0x1401.
                Session.encryptCopde = int.Parse(_msg.GetPacketData<ixvetec.S_GetDynamicKey.data>().dynamicKey);
                loginWait = 0x0200;
                Session.session.Send(make_C0200_EnterGame.Make(account, platform.userId, account, platform.GetDeviceUniqueIdentifier(), Application.platform.ToString(),
                    platform.GetCurThirdPlatformName(), PluginSingleton<VersionMgr>.Instance.localVersion, platform.GetDeviceName(), player.selectServer));
                break;
            case 0x0200:
                core.ProtoEnum.LoginResult result = _msg.GetPacketData<ixvetec.S_EnterGame.data>().result;
                // The result's enum name is used as the language key for the notice. loginWait
                // stays 0x0200, so the chain halts until another 0x0200 reply arrives.
                if (result != core.ProtoEnum.LoginResult.SUCCESS)
                {
                    GameMessage.ShowSystemNotice(GameMessage.GetLang(result.ToString()), MessageWindowType.SystemPrompt);
                    break;
                }
                loginWait = 0x0201;
                player.Send_RequireRoleList();
                break;
            case 0x0201:
                ixvetec.S_RoleList.data roles = _msg.GetPacketData<ixvetec.S_RoleList.data>();
                if (roles.roles.Count == 0)
                {
                    //没有角色: 创建角色界面 (PlayerInforMgr.Send_CreateNickName)
                    loginWait = 0x0202;
                    WinMsg.SendMsg(WinMsgType.LoadStage, GameStage.CharacterCreation);
                    break;
                }
                // Only the first role in the list is used.
                player.playerInfo.SetData(roles.roles[0]);
                PluginSingleton<UnlockFunctionMgr>.Instance.Init(player.playerInfo.teamLevel);
                // On a reconnect, the role data is refreshed and the 0x0106 login message step is
                // skipped, ending the chain with loginWait 0.
                if (entered)
                {
                    loginWait = 0;
                    Session.session.EnterGamePackage();
                    break;
                }
                loginWait = 0x0106;
                Session.session.Send(make_C0106_SendLoginMessage.Make());
                break;
            case 0x0202:
                // A failed creation leaves loginWait at 0x0202, so the reply to a later attempt is
                // still accepted.
                if (_msg.GetPacketData<ixvetec.S_CreateRole.data>().result == core.ProtoEnum.CreateRoleResult.CREATE_SUCCESS)
                {
                    loginWait = 0x0201;
                    player.Send_RequireRoleList();
                }
                break;
            case 0x0106:
                PluginSingleton<VersionMgr>.Instance.LoginMessage(_msg.GetPacketData<ixvetec.S_SendLoginMessage.data>());
                loginWait = 0;
                // From here on, any game-server connect takes the reconnect path in OnGameConnect.
                entered = true;
                WinMsg.SendMsg(WinMsgType.LoadStage, GameStage.City);
                //进入游戏后的数据请求 (守护在卡牌列表之后回包, 才能关联卡牌)
                PluginSingleton<CardListMgr>.Instance.Send_RequireCardList();
                PluginSingleton<GuardianMgr>.Instance.Send_QueryGuardianInfo();
                PluginSingleton<CardManualMgr>.Instance.Send_LoadManualData();
                PluginSingleton<ItemMgr>.Instance.Send_C11b0_PetChipList();
                PluginSingleton<GuildMgr>.Instance.Send_RequireGuildInfo();
                PluginSingleton<GuildTDMgr>.Instance.Send_C1210_GuildTDInfo();
                PluginSingleton<HallowMgr>.Instance.Send_C2001_HallowProgressList();
                break;
        }
    }

    void Update()
    {
        // Messages are dispatched before the timers, so reply handlers run before this frame's
        // timed callbacks.
        Session.DiapatchAllMessage();
        PluginSingleton<ReConnectTimer>.Instance.Update();
        EventDelegate.Execute(PluginSingleton<PlayerInforMgr>.Instance.onUpdate);
        GuiCurve.UpdateCurveInfo();
        TimerCallBack.TickAll();
        if (Time.time >= nextSecond)
        {
            // The next tick is scheduled from the current time, not from the missed one, so a
            // three-second stall gives one tick, not three. For example, a tick at 10.4 s
            // schedules the next for 11.4 s or later.
            nextSecond = Time.time + 1f;
            if (Session.TimerInSecond != null)
            {
                Session.TimerInSecond();
            }
            OnTimeMsg.Tick();
        }
    }

    void OnApplicationQuit()
    {
        foreach (Session session in Session.sessionList)
        {
            session.ClearSendPackage();
        }
        Session.LogoutAll();
    }

    public static void PressTooltip(bool _right)
    {
        EventDelegate.Callback call = _right ? tooltipRight : tooltipLeft;
        // Both callbacks are cleared before the chosen one runs. A tooltip opened from inside that
        // callback therefore keeps its new callbacks, and a second press does nothing.
        tooltipLeft = tooltipRight = null;
        if (call != null)
        {
            call();
        }
    }

    /// <summary>
    /// Takes the right-button callback before the left one, the reverse of ShowTooltip2's order.
    /// </summary>
    private static void ShowTooltip1(string _content, EventDelegate.Callback _call_right, EventDelegate.Callback _call_left, bool _showClose)
    {
        Debug.Log("Tooltip: " + _content);
        tooltipLeft = _call_left;
        tooltipRight = _call_right;
    }

    private static void ShowTooltip2(string _content, string _btnText_left, string _btnText_right, EventDelegate.Callback _call_left, EventDelegate.Callback _call_right, bool _showClose)
    {
        Debug.Log(string.Format("Tooltip: {0} [{1}] [{2}]", _content, _btnText_left, _btnText_right));
        tooltipLeft = _call_left;
        tooltipRight = _call_right;
    }
}
