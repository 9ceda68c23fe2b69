// Stand-in for ex2D's exTimebasedCurveInfo: a curve asset (length, easing or AnimationCurve, wrap mode).
using System;
using UnityEngine;

public class exTimebasedCurveInfo : ScriptableObject
{
    public enum WrapMode { Once, Loop, PingPong }

    public float length = 1f;
    public WrapMode wrapMode = WrapMode.Once;
    public bool useEaseCurve = true;
    public exEase.Type easeCurveType = exEase.Type.Linear;
    public AnimationCurve animationCurve;

    // the time within [0, _length] that _seconds maps to under _wrapMode
    public float WrapSeconds(float _seconds, float _length, WrapMode _wrapMode)
    {
        float t = Math.Abs(_seconds);
        if (_wrapMode == WrapMode.Loop)
            return t % _length;
        if (_wrapMode == WrapMode.PingPong)
        {
            int turns = (int)(t / _length);
            t %= _length;
            return turns % 2 == 1 ? _length - t : t;
        }
        return Math.Min(t, _length);
    }
}
