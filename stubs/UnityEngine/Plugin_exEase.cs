// Stand-in for ex2D's exEase: easing functions on [0,1] and Rect interpolation.
using System;
using UnityEngine;

public static class exEase
{
    public delegate float easeCallback(float t);

    public enum Type { Linear, QuadIn, QuadOut, QuadInOut, CubicIn, CubicOut, CubicInOut, SineIn, SineOut, SineInOut }

    public static easeCallback TypeToFunction(Type type)
    {
        switch (type)
        {
            case Type.QuadIn: return t => t * t;
            case Type.QuadOut: return t => t * (2f - t);
            case Type.QuadInOut: return t => t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
            case Type.CubicIn: return t => t * t * t;
            case Type.CubicOut: return t => 1f - (1f - t) * (1f - t) * (1f - t);
            case Type.CubicInOut: return t => t < 0.5f ? 4f * t * t * t : 1f - 4f * (1f - t) * (1f - t) * (1f - t);
            case Type.SineIn: return t => 1f - (float)Math.Cos(t * Math.PI / 2);
            case Type.SineOut: return t => (float)Math.Sin(t * Math.PI / 2);
            case Type.SineInOut: return t => 0.5f - 0.5f * (float)Math.Cos(t * Math.PI);
            default: return t => t;
        }
    }

    public static Rect Lerp(Rect from, Rect to, float t)
    {
        return new Rect(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t,
                        from.width + (to.width - from.width) * t, from.height + (to.height - from.height) * t);
    }
}
