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

        D2TableMgr.LoadTable<string, RefLanguage>("language", RefLanguage.language);

        PluginSingleton<GameMessage>.Instance.Init();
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
