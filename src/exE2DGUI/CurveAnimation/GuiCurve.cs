/*
 * Plays named, time-based curves for GUI code and reports each frame's value to callbacks. Curve
 * assets are loaded from Resources and cached, and each running curve is a GUIexTimebasedCurve
 * stored under a caller-chosen user name. A StartCurve overload sets up the entry for one value
 * type and rewinds it. It then sends the first value at once. After that, UpdateCurveInfo has to
 * be called repeatedly to move every entry forward and to drop the ones that have finished.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class GuiCurve
{
    /// <summary>
    /// Cache of loaded curve assets, keyed by asset name. Entries are never removed.
    /// </summary>
    static Dictionary<string, exTimebasedCurveInfo> curveInfos = new Dictionary<string, exTimebasedCurveInfo>();
    /// <summary>
    /// One running curve per user name. Starting again under the same name reuses the entry, so its
    /// speed and the start and end values of other types carry over.
    /// </summary>
    static Dictionary<string, GUIexTimebasedCurve> curveNotifyInfo = new Dictionary<string, GUIexTimebasedCurve>();
    /// <summary>
    /// Returns the cached asset, or loads it from "Curves/&lt;name&gt;" and caches it on success. A
    /// name that fails to load is not cached, so every later call retries Resources.Load and gets
    /// null again.
    /// </summary>
    static exTimebasedCurveInfo loadCurveInfo(string name)
    {
        if (curveInfos.ContainsKey(name))
            return curveInfos[name];
        exTimebasedCurveInfo info = Resources.Load("Curves/" + name, typeof(exTimebasedCurveInfo)) as exTimebasedCurveInfo;
        if (info != null)
        {
            curveInfos.Add(name, info);
            return curveInfos[name];
        }
        return null;

    }


    /// <summary>
    /// If the asset can't be loaded, nothing is registered and neither callback is ever invoked.
    /// The first call to GUIStep comes right after Start, which set lastTime to Time.time. Within
    /// the same frame the time step is zero, so the first value sent is the eased value at progress
    /// 0.
    /// </summary>
    public static void StartCurve(string userName, string curvesName, float start, float end, float length, GUIAnimationDelegate<float> notify, EndAnimationDelegate endnotify)
    {
        if (loadCurveInfo(curvesName) != null)
        {
            // This has to run before the lines below, because it creates the entry they index. It
            // also clears every previous handler on that entry.
            RegistrationEndnotify(userName, curvesName, endnotify);
            curveNotifyInfo[userName].floatAnimationDelegate += notify;
            curveNotifyInfo[userName].dateType = GUIexTimebasedCurve.DateType.Float;
            curveNotifyInfo[userName].startfloat = start;
            curveNotifyInfo[userName].endfloat = end;
            curveNotifyInfo[userName].startfloat = start;
            curveNotifyInfo[userName].Start(true, length);
            curveNotifyInfo[userName].GUIStep();
        }
    }
    public static void StartCurve(string userName, string curvesName, Rect start, Rect end, float length, GUIAnimationDelegate<Rect> notify, EndAnimationDelegate endnotify)
    {
        if (loadCurveInfo(curvesName) != null)
        {
            RegistrationEndnotify(userName, curvesName, endnotify);
            curveNotifyInfo[userName].rectAnimationDelegate += notify;
            curveNotifyInfo[userName].dateType = GUIexTimebasedCurve.DateType.Rect;
            curveNotifyInfo[userName].startRect = start;
            curveNotifyInfo[userName].endRect = end;
            curveNotifyInfo[userName].Start(true, length);
            curveNotifyInfo[userName].GUIStep();
        }
    }
    public static void StartCurve(string userName, string curvesName, Vector2 start, Vector2 end, float length, GUIAnimationDelegate<Vector2> notify, EndAnimationDelegate endnotify)
    {
        if (loadCurveInfo(curvesName) != null)
        {
            RegistrationEndnotify(userName, curvesName, endnotify);
            curveNotifyInfo[userName].vector2AnimationDelegate += notify;
            curveNotifyInfo[userName].dateType = GUIexTimebasedCurve.DateType.Vector2;
            curveNotifyInfo[userName].startVector = start;
            curveNotifyInfo[userName].endVector = end;
            curveNotifyInfo[userName].Start(true, length);
            curveNotifyInfo[userName].GUIStep();
        }
    }
    public static void StartCurve(string userName, string curvesName, Color start, Color end, float length, GUIAnimationDelegate<Color> notify, EndAnimationDelegate endnotify)
    {
        if (loadCurveInfo(curvesName) != null)
        {
            RegistrationEndnotify(userName, curvesName, endnotify);
            curveNotifyInfo[userName].colorAnimationDelegate += notify;
            curveNotifyInfo[userName].dateType = GUIexTimebasedCurve.DateType.Color;
            curveNotifyInfo[userName].startColor = start;
            curveNotifyInfo[userName].endColor = end;
            curveNotifyInfo[userName].Start(true, length);
            curveNotifyInfo[userName].GUIStep();
        }
    }
    /// <summary>
    /// Original type passes the eased progress straight to notify, usually in the 0 to 1 range,
    /// with no start or end values.
    /// </summary>
    public static void StartCurve(string userName, string curvesName, float length, GUIAnimationDelegate<float> notify, EndAnimationDelegate endnotify)
    {
        if (loadCurveInfo(curvesName) != null)
        {
            RegistrationEndnotify(userName, curvesName, endnotify);
            curveNotifyInfo[userName].floatAnimationDelegate += notify;
            curveNotifyInfo[userName].dateType = GUIexTimebasedCurve.DateType.Original;
            curveNotifyInfo[userName].Start(true, length);
            curveNotifyInfo[userName].GUIStep();
        }
    }
    /// <summary>
    /// Drops the entry without calling its end callback.
    /// </summary>
    public static void RemoveCurve(string userName)
    {
        if (curveNotifyInfo.ContainsKey(userName))
            curveNotifyInfo.Remove(userName);
    }
    /// <summary>
    /// A paused curve never reaches its end, so UpdateCurveInfo keeps it until it is resumed or
    /// removed.
    /// </summary>
    public static void PauseCurve(string _name)
    {
        if (curveNotifyInfo.ContainsKey(_name))
            curveNotifyInfo[_name].Pause();
    }
    public static void ResumeCurve(string _name)
    {
        if (curveNotifyInfo.ContainsKey(_name))
            curveNotifyInfo[_name].Resume();
    }
    /// <summary>
    /// Creates the entry for userName if it is missing. It then clears the old handlers, so a
    /// restart replaces callbacks instead of stacking them. Last, it points the entry at the curve
    /// asset and adds the end callback.
    /// </summary>
    private static void RegistrationEndnotify(string userName, string curvesName, EndAnimationDelegate endnotify)
    {
        GUIexTimebasedCurve info;
        if (!curveNotifyInfo.TryGetValue(userName, out info))
        {
            info = new GUIexTimebasedCurve();
            curveNotifyInfo[userName] = info;
        }
        info.RemoveEvent();
        info.data = loadCurveInfo(curvesName);
        info.endAnimationDelegate += endnotify;
    }
    /// <summary>
    /// Each entry is stepped once. Any entry that reports time-up, meaning its end callback has
    /// already fired inside GUIStep, is removed.
    /// </summary>
    public static void UpdateCurveInfo()
    {
        if (curveNotifyInfo != null && curveNotifyInfo.Count > 0)	
        {
            // The keys are copied first so that removing entries inside the loop doesn't change
            // the collection being enumerated.
            string[] dictionaryKeys = new string[curveNotifyInfo.Count];
            curveNotifyInfo.Keys.CopyTo(dictionaryKeys, 0);
            foreach (string key in dictionaryKeys)
            {
                curveNotifyInfo[key].GUIStep();
                if (curveNotifyInfo[key].IsTimeUp())
                    curveNotifyInfo.Remove(key);
            }
        }
    }
    public delegate void GUIAnimationDelegate<T>(T value);
    public delegate void EndAnimationDelegate();
    /// <summary>
    /// Tracks elapsed time for one curve asset, turns it into eased progress, and maps that
    /// progress onto the value type chosen in dateType.
    /// </summary>
    private class GUIexTimebasedCurve
    {
        public exTimebasedCurveInfo data;
        [NonSerialized]
        public float time = 0f; //当前时间
        exEase.easeCallback callback;
        float lastTime;
        bool timeup = false;
        bool started = false;
        float duration = 0f;
        private bool pause = false;
        public float speed = 1.0f;
        public float startfloat = 1f;
        public float endfloat = 0f;
        public Rect startRect = new Rect();
        public Rect endRect = new Rect(1f, 1f, 1f, 1f);
        public Vector2 startVector = new Vector2();
        public Vector2 endVector = new Vector2(1f, 1f);
        public Color startColor = new Color(0, 0, 0, 0);
        public Color endColor = Color.white;
        public DateType dateType = DateType.Original;//关联类型

        public enum DateType
        {
            Original,//起点到终点固定为0-1
            Float,//需要设置start与end加上curve转换成float的value用于回调
            Rect,//需要设置start与end(加上curve)转换成rect的value用作回调
            Vector2,//需要设置start与end(加上curve)转换成vector2的value用作回调
            Color//需要设置start与end(加上curve)转换成color的value用作回调
        }
        #region 事件处理模块
        //----refence aniamtion curve
        public event GUIAnimationDelegate<float> floatAnimationDelegate;
        //----rect型动画
        public event GUIAnimationDelegate<Rect> rectAnimationDelegate;
        //----vector2型动画
        public event GUIAnimationDelegate<Vector2> vector2AnimationDelegate;
        //----color型动画
        public event GUIAnimationDelegate<Color> colorAnimationDelegate;
        public event EndAnimationDelegate endAnimationDelegate;
        #endregion

        /// <summary>
        /// A duration of zero or less falls back to the asset's own length. The easing function is
        /// either a built-in ease type or the asset's AnimationCurve.Evaluate.
        /// </summary>
        public void Start(bool _rewind = false, float _duration = -1)
        {
            pause = false;
            duration = _duration > 0 ? _duration : this.data.length;

            if (data.useEaseCurve)
                callback = exEase.TypeToFunction(data.easeCurveType);
            else
                callback = new exEase.easeCallback(data.animationCurve.Evaluate);

            lastTime = Time.time;
            // A rewind, or a first start, puts time at the end for a negative speed and at 0
            // otherwise, so playback always begins from the side it moves away from.
            if (_rewind || !started)
            {
                if (speed < 0)
                    time = duration;
                else
                    time = 0f;
            }
            timeup = false;
            started = true;
        }
        /// <summary>
        /// Flips only the sign of speed and keeps its size, for example 2 becomes -2. It takes
        /// effect on the next Step.
        /// </summary>
        public void Inverse(bool _enable)
        {
            if (_enable)
                speed = Mathf.Abs(speed) * -1f;
            else
                speed = Mathf.Abs(speed);
        }
        public bool IsTimeUp()
        {
            return timeup;
        }
        public void Pause()
        {
            pause = true;
        }
        public void Resume()
        {
            pause = false;
        }
        public bool IsPlaying()
        {
            bool flag = true;
            return started == flag;
        }

        /// <summary>
        /// Returns eased progress for the current time. After time-up it returns the raw end value,
        /// 1 or 0 for a reversed curve, without going through the easing function.
        /// </summary>
        public float Step()
        {
            bool isInverse = speed < 0;
            if (timeup)
            {
                if (isInverse)
                    return 0;
                else
                    return 1;
            }
            if (!started)
            {
                Debug.LogWarning("the curve didn't started, please call curve.Start() first");
                if (isInverse)
                    return 1;
                else
                    return 0;
            }

            // lastTime is updated even while paused, so the paused interval is never added later.
            // Elapsed time is scaled by speed.
            var nowTime = Time.time;
            var deltaTime = nowTime - lastTime;
            lastTime = nowTime;
            if (!pause)
                time += deltaTime * speed;
            // WrapSeconds maps time into the duration according to the asset's wrap mode. Only
            // Once mode can end the curve.
            var realTime = data.WrapSeconds(time, duration, this.data.wrapMode);

            if (this.data.wrapMode == exTimebasedCurveInfo.WrapMode.Once)
            {
                // When the end is reached, time-up is set and started is cleared, which tells
                // GUIStep to fire the end callback. Time is clamped to the end it reached, and the
                // easing function is evaluated at exactly 1, or at 0 when reversed.
                if ((!isInverse && time >= duration) || (isInverse && time <= 0))
                {
                    timeup = true;
                    started = false;
                    if (isInverse)
                    {
                        time = 0;
                        return callback(0);
                    }
                    else
                    {
                        time = duration;
                        return callback(1.0f);
                    }
                }
            }
            // For example, with a duration of 2 and a wrapped time of 0.5, the rate is 0.25. Any
            // result outside 0 to 1 is clamped.
            var rate = Mathf.Clamp(realTime / duration, 0f, 1f);
            return callback(rate);
        }
        /// <summary>
        /// Does nothing once the curve is finished or was never started. Each type other than
        /// Original lerps from start to end by the progress u. For Float, with a start of 10, an
        /// end of 20 and u of 0.25, the callback gets 12.5.
        /// </summary>
        public void GUIStep()
        {
            if (!timeup && started)
            {
                float u = Step();
                switch (dateType)
                {
                    case DateType.Original:
                        if (floatAnimationDelegate != null)
                            floatAnimationDelegate(u);
                        break;
                    case DateType.Float:
                        if (floatAnimationDelegate != null)
                            floatAnimationDelegate(Mathf.Lerp(startfloat, endfloat, u));
                        break;
                    case DateType.Rect:
                        if (rectAnimationDelegate != null)
                            rectAnimationDelegate(exEase.Lerp(startRect, endRect, u));
                        break;
                    case DateType.Vector2:
                        if (vector2AnimationDelegate != null)
                            vector2AnimationDelegate(Vector2.Lerp(startVector, endVector, u));
                        break;
                    case DateType.Color:
                        if (colorAnimationDelegate != null)
                            colorAnimationDelegate(Color.Lerp(startColor, endColor, u));
                        break;
                    default:
                        break;
                }
                // started becomes false only inside the Step that reached the end. The end
                // callback therefore fires once, right after the final value has been sent.
                if (!started && endAnimationDelegate != null)
                    endAnimationDelegate();
            }
        }
        /// <summary>
        /// Clears all handlers, both the value handlers and the end handler.
        /// </summary>
        public void RemoveEvent()
        {
            floatAnimationDelegate = null;
            rectAnimationDelegate = null;
            vector2AnimationDelegate = null;
            colorAnimationDelegate = null;
            endAnimationDelegate = null;
        }
    }
}
