/*
 * Runs named delayed or repeating callbacks from a static name-to-timer registry. StartTimer
 * creates a timer whose constructor registers itself. TickAll advances every registered timer, and
 * each timer runs its callbacks once its delay is reached. One-shot timers leave the registry when
 * they fire; looping timers stay until StopTimer removes them.
 */
using System.Collections.Generic;

public class TimerCallBack //延迟回调类
{
    private string timerName;
    private float time;
    private float duration;
    private bool ignoreTimeScale;
    private bool loop;
    private List<EventDelegate> callback = new List<EventDelegate>();

    private TimerCallBack()
    {

    }

    private TimerCallBack(string _timerName, float _delay, bool _ignoreTimeScale, bool _loop, EventDelegate.Callback[] _call)
    {
        timerName = _timerName;
        time = 0;
        duration = _delay;
        ignoreTimeScale = _ignoreTimeScale;
        loop = _loop;
        for(int i = 0; i < _call.Length; i++)
        {
            EventDelegate.Add(callback, _call[i]);
        }
        TimerList.Add(_timerName, this);
    }

    private static Dictionary<string, TimerCallBack> TimerList = new Dictionary<string, TimerCallBack>();

    //回调
    public bool Tick()
    {
        // With ignoreTimeScale it uses RealTime.deltaTime; otherwise it uses Unity's scaled
        // Time.deltaTime.
        time += ignoreTimeScale ? RealTime.deltaTime : UnityEngine.Time.deltaTime;
        if (time >= duration)
        {
            TimerCallBack current;
            // Removes a one-shot timer before its callbacks run, and only if the name still maps
            // to this instance, so a callback can restart the same name.
            if (!loop && TimerList.TryGetValue(timerName, out current) && current == this)
            {
                TimerList.Remove(timerName);
            }
            EventDelegate.Execute(callback);
            if (loop)
            {
                // Keeps the overshoot: with a 1 s duration and 1.3 s accumulated, 0.3 s carries
                // over to the next call.
                time -= duration;
                return false;
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    //Tick整個倒計時字典
    public static void TickAll()
    {
        // Works on a copy so callbacks can start or stop timers during the pass; a timer stopped
        // mid-pass still ticks this time.
        List<TimerCallBack> tmp = new List<TimerCallBack>(TimerList.Values);
        foreach (TimerCallBack time in tmp)
        {
            time.Tick();
        }
    }

    //以_timerName为key加入倒计時字典
    //_timerName   计時器名稱
    //_duration    计時器時間（秒）
    //_ignoreTimeScale    是否忽略TimeScale
    //_loop    是否循環
    //_call    回調
    public static void StartTimer(string _timerName, float _duration, bool _ignoreTimeScale, bool _loop, params EventDelegate.Callback[] _call)
    {
        // A name already in use keeps its existing timer, and the new delay and callbacks are
        // dropped.
        if (TimerList.ContainsKey(_timerName))
        {
            return;
        }
        new TimerCallBack(_timerName, _duration, _ignoreTimeScale, _loop, _call);
    }

    //_duration    计時器時間（秒）
    //_call    回調
    public static void StartTimer(string _timerName, float _duration, params EventDelegate.Callback[] _call)
    {
        // Ignores time scale and fires once.
        StartTimer(_timerName, _duration, true, false, _call);
    }

    public static void StartTimer(string _timerName, float _duration, bool _ignoreTimeScale, params EventDelegate.Callback[] _call)
    {
        StartTimer(_timerName, _duration, _ignoreTimeScale, false, _call);
    }

    public static void StopTimer(string _timerName)
    {
        TimerList.Remove(_timerName);
    }
}
