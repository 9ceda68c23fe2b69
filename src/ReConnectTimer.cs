/*
 * Drives the connecting window and two recovery flows from repeated Update calls. Reconnect
 * requests arrive as RetrySession messages and are queued; OnReconnect takes one session at a time
 * and calls its ReConnect up to three times, three seconds apart, before showing a logout or retry
 * prompt. Sends and receives arrive as SendProto and ReceiveProto messages: push records sessions
 * awaiting replies, pull clears replied packages, and OnWaitReceiver prompts when replies are
 * overdue. The two flows share currentSession, which pauses the reply timeout while a reconnect
 * runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;

public class ReConnectTimer : PluginSingleton<ReConnectTimer>
{
    /// <summary>
    /// Registration happens in the constructor, so the messages are handled from the moment the
    /// singleton exists.
    /// </summary>
    public ReConnectTimer()
    {
        WinMsg.RegisterMsg(WinMsgType.SendProto, OnSendProto);
        WinMsg.RegisterMsg(WinMsgType.ReceiveProto, OnReceiveProto);
        WinMsg.RegisterMsg(WinMsgType.RetrySession, PushReconnect);
    }

    /// <summary>
    /// Session being reconnected; while it is set, the reply timeout in OnWaitReceiver is
    /// suspended.
    /// </summary>
    Session currentSession = null;
    /// <summary>
    /// Session of the latest send; OnWaitReceiver checks its isConnect.
    /// </summary>
    Session currentRecieve = null;
    /// <summary>
    /// Deadline for the next reply: time of the last tracked send or receive plus waitSendTime.
    /// </summary>
    private float lastSendTime = 0;
    /// <summary>
    /// Set once a timeout prompt is shown so it is not repeated every frame; push, pull and
    /// RetrySend can reset it.
    /// </summary>
    private bool timeOut = false;
    private void OnSendProto(params object[] _objs)
    {
        // The sender's array order is package name, session, waiting flag; any other order fails
        // these casts.
        string _packageName = (string)_objs[0];
        Session _session = (Session)_objs[1];
        bool _waittingFlag = (bool)_objs[2];
        PluginSingleton<ReConnectTimer>.Instance.push(_session, _packageName,_waittingFlag);
    }
    private void OnReceiveProto(params object[] _objs)
    {
        string _msgNum = (string)_objs[0];
        PluginSingleton<ReConnectTimer>.Instance.pull(_msgNum);
    }

    /// <summary>
    /// 连接丢失重连队列
    /// </summary>
    public bool isOtherFunctionUsingConnectingWindow;   //用于其他情况隐藏窗口，
    /// <summary>
    /// Sessions waiting their turn to reconnect, each queued at most once.
    /// </summary>
    private Queue<Session> reconnectList = new Queue<Session>();
    private void PushReconnect(params object[] _objs)
    {
        Session session = (Session)_objs[0];
        // A session already queued is not added again, so its callback is not hooked twice.
        if (!reconnectList.Contains(session))
        {
            WinMsg.SendMsg(WinMsgType.ForceOpenWindow, new object[] { "ConnectingWindow" });
            EventDelegate.Add(session.onRetryGenericCallback, OnReConnectSuccess);
            this.reconnectList.Enqueue(session);
        }
    }

    private void OnReConnectSuccess()
    {
        // Ignored when no reconnect is in progress.
        if (currentSession == null)
        {
            return;
        }
        currentSession = null;
        // The window closes only if no session awaits replies and no other reconnect is queued;
        // with krKaKao set, it also stays open while isOtherFunctionUsingConnectingWindow is true.
        if (WaitListExist() == null && reconnectList.Count == 0)
        {
            if (PluginSingleton<VersionMgr>.Instance.krKaKao)
            {
                if (!isOtherFunctionUsingConnectingWindow)
                {
                    WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
                }
            }
            else
            {
                WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
            }
        }
    }

    private float lastTime = RealTime.time;
    public void Update()
    {
        OnReconnect();
        OnWaitReceiver();
    }
    private void OnReconnect()
    {
        // One session at a time: the next one is taken only after the current one succeeds or
        // times out.
        if (currentSession == null && reconnectList.Count > 0)
        {
            currentSession = reconnectList.Dequeue();
        }
        // lastTime spaces attempts at least 3 seconds apart; with retryTimes starting at 0,
        // attempts come at t, t+3 and t+6, and at t+9 retryTimes is 3, so the prompt appears.
        if (currentSession == null || lastTime > RealTime.time)
        {
            return;
        }

        if (currentSession.retryTimes >= 3)
        {
            OnConnectTimeOut();
            return;
        }
        
        lastTime = RealTime.time + 3f;
        currentSession.retryTimes++;
        currentSession.ReConnect();
    }
    private void OnConnectTimeOut()
    {
        WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
        Debug.LogWarning("重连服务器失败.检查下服务器是不是开启，客户端ip和端口填写是否正确");
        // The prompt offers exit through ThirdPlatformMgr or the session's Retry; clearing
        // currentSession lets the next queued session start.
        Session.ShowTooltip2(GameMessage.GetLang(currentSession.sessionName + "Error")
            , "$logout", "$retry"
            , PluginSingleton<ThirdPlatformMgr>.Instance.processExitGame, currentSession.Retry, false);
        currentSession = null;
    }

    /// <summary>
    /// Grace period, in seconds, before a missing reply counts as late.
    /// </summary>
    private float waitSendTime = 2f;
    private List<Session> waitList = new List<Session>();
    private void push(Session _session, string _packageName, bool _waittingFlag)//检查是否超时发包
    {
        this.currentRecieve = _session;
        // The window opens for a waiting send only when no session was already waiting.
        if (WaitListExist() == null)
        {
            if (_waittingFlag)
            {
                WinMsg.SendMsg(WinMsgType.ForceOpenWindow, new object[] { "ConnectingWindow" });
            }
        }
        if(!waitList.Contains(_session))
        {
            this.waitList.Add(_session);
        }
        // Sends without the flag are still tracked but do not move the deadline.
        if(_waittingFlag)
        {
            timeOut = false;
            lastSendTime = RealTime.time + waitSendTime;
        }
    }
    private void pull(string _msgNum)   //消除等待队列
    {
        // Any reply moves the deadline forward while some session waits, and each waiting session
        // is asked to drop the package named by the "op;sub" key from FireMessage.
        for (int i = 0, max = this.waitList.Count; i < max; i++)
        {
            if (waitList[i].WaitCount > 0)
            {
                timeOut = false;
                lastSendTime = RealTime.time + waitSendTime;
                waitList[i].EliminatePackage(_msgNum);
            }
        }
        // When no session has outstanding packages, the window closes, following the same krKaKao
        // rule as OnReConnectSuccess.
        if (WaitListExist() == null)
        {
            currentRecieve = null;
            if (PluginSingleton<VersionMgr>.Instance.krKaKao)
            {
                if (!isOtherFunctionUsingConnectingWindow)
                {
                    WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
                }
            }
            else
                WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
        }
    }
    //没有响应的协议处理
    public void EndRetry()
    {
        // Clears outstanding packages of every tracked session, then requests the login stage.
        for (int i = 0; i < this.waitList.Count; i++)
        {
            waitList[i].ClearSendPackage();
        }
        WinMsg.SendMsg(WinMsgType.LoadStage, new object[] { GameStage.Login });
    }
    /// <summary>
    /// Returns the first session with a positive WaitCount, or null; callers use it to test whether
    /// any reply is outstanding.
    /// </summary>
    public Session WaitListExist()
    {
        for (int i = 0, max = this.waitList.Count; i < max; i++)
        {
            if (waitList[i].WaitCount > 0)
            {
                return waitList[i];
            }
        }
        return null;
    }
    private void RetrySend()
    {
        if (WaitListExist() == null)
        {
            return;
        }
        WinMsg.SendMsg(WinMsgType.ForceOpenWindow, new object[] { "ConnectingWindow" });
        timeOut = false;
        lastSendTime = RealTime.time + waitSendTime;
        // Retries from a snapshot of the waiting sessions rather than from waitList directly.
        List<Session> list = new List<Session>();
        for (int i = 0, max = this.waitList.Count; i < max; i++)
        {
            if (waitList[i].WaitCount > 0)
            {
                list.Add(waitList[i]);
            }
        }
        foreach (Session s in list)
        {
            s.Retry();
        }
    }
    private void OnWaitReceiver()
    {
        Session session = WaitListExist();
        // Checked only when something waits, the deadline has passed, no prompt is showing yet and
        // no reconnect runs.
        if (session != null && RealTime.time > lastSendTime && timeOut == false && currentSession == null)
        {
            // Because lastSendTime is the last activity plus 2 seconds, the prompt comes after 2
            // seconds if currentRecieve is disconnected and after 15 otherwise; e.g. a send at
            // t=10 gives lastSendTime 12 and a prompt once t passes 25 (12 + 15 - 2).
            if (!this.currentRecieve.isConnect || RealTime.time > (lastSendTime + 15f - waitSendTime))
            {
                timeOut = true;
                WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
                Session.ShowTooltip2(GameMessage.GetLang(session.sessionName), GameMessage.GetLang("ExitGame"), GameMessage.GetLang("RetryConnect")
                    , PluginSingleton<ThirdPlatformMgr>.Instance.processExitGame, RetrySend, false);
                Debug.LogError(Session.WaitePackage + "协议没回包，找对应服务端");
            }
        }
        else if (session == null && currentSession == null)
        {
            // With nothing waiting and no reconnect running, the window is closed again on every
            // call, under the same krKaKao rule.
            if (PluginSingleton<VersionMgr>.Instance.krKaKao)
            {
                if (!isOtherFunctionUsingConnectingWindow)
                {
                    WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
                }
            }
            else
            {
                WinMsg.SendMsg(WinMsgType.ForceCloseWindow, new object[] { "ConnectingWindow" });
            }
        }
    }
}
