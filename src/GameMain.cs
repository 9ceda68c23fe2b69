using System;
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

    private float nextSecond;

    void Awake()
    {
        CoDelegator.Instance = gameObject.AddComponent<CoDelegator>();
        Session.ShowTooltip1 = ShowTooltip1;
        Session.ShowTooltip2 = ShowTooltip2;

        LoadTables();
        PluginSingleton<GeneralDefine>.Instance.Init();

        PluginSingleton<ThirdPlatformMgr>.Instance.Init();
        PluginSingleton<GameMessage>.Instance.Init();
        PluginSingleton<PlayerInforMgr>.Instance.Init();
        PluginSingleton<GameSettingMgr>.Instance.Init();
        PluginSingleton<QualitySetting>.Instance.Init();
        PluginSingleton<DailyRefreshValueMgr>.Instance.Init();
        PluginSingleton<ItemMgr>.Instance.Init();
        PluginSingleton<ShopMarketMgr>.Instance.Init();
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
        Session.MJSession = new Session(false, "MJSession");
        Session.session = new Session(true, "GameSession");
        Session.MJSession.Connect(config.server, config.port);
        Session.session.Connect(config.server, config.port);
    }

    void Update()
    {
        Session.DiapatchAllMessage();
        PluginSingleton<ReConnectTimer>.Instance.Update();
        EventDelegate.Execute(PluginSingleton<PlayerInforMgr>.Instance.onUpdate);
        GuiCurve.UpdateCurveInfo();
        TimerCallBack.TickAll();
        if (Time.time >= nextSecond)
        {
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
        Session.LogoutAll();
    }

    public static void PressTooltip(bool _right)
    {
        EventDelegate.Callback call = _right ? tooltipRight : tooltipLeft;
        tooltipLeft = tooltipRight = null;
        if (call != null)
        {
            call();
        }
    }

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
