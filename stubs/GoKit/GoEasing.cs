// Stand-in for GoKit's easing functions: maps a tween's linear progress (0..1) through its GoEaseType.
// Back and elastic eases overshoot 0..1.
using System;

internal static class GoEasing
{
    const float BackOvershoot = 1.70158f;

    public static float Evaluate(GoEaseType ease, float t)
    {
        switch (ease)
        {
            case GoEaseType.SineIn: return 1f - MathF.Cos(t * MathF.PI * 0.5f);
            case GoEaseType.SineOut: return MathF.Sin(t * MathF.PI * 0.5f);
            case GoEaseType.SineInOut: return -(MathF.Cos(MathF.PI * t) - 1f) * 0.5f;
            case GoEaseType.QuadOut: return 1f - (1f - t) * (1f - t);
            case GoEaseType.CubicIn: return t * t * t;
            case GoEaseType.CubicOut: return 1f - MathF.Pow(1f - t, 3f);
            case GoEaseType.QuartIn: return MathF.Pow(t, 4f);
            case GoEaseType.QuartOut: return 1f - MathF.Pow(1f - t, 4f);
            case GoEaseType.QuintIn: return MathF.Pow(t, 5f);
            case GoEaseType.ElasticIn:
                if (t <= 0f) return 0f;
                if (t >= 1f) return 1f;
                return -MathF.Pow(2f, 10f * t - 10f) * MathF.Sin((10f * t - 10.75f) * (2f * MathF.PI / 3f));
            case GoEaseType.BackIn: return (BackOvershoot + 1f) * t * t * t - BackOvershoot * t * t;
            case GoEaseType.BackOut:
                {
                    float u = t - 1f;
                    return 1f + (BackOvershoot + 1f) * u * u * u + BackOvershoot * u * u;
                }
            case GoEaseType.BounceOut: return BounceOut(t);
            case GoEaseType.BounceInOut:
                return t < 0.5f ? (1f - BounceOut(1f - 2f * t)) * 0.5f : (1f + BounceOut(2f * t - 1f)) * 0.5f;
            // Any other ease type runs linear in this stub, whereas GoKit gives each of its ease
            // types its own curve.
            default: return t;
        }
    }

    static float BounceOut(float t)
    {
        const float n = 7.5625f;
        const float d = 2.75f;
        if (t < 1f / d) return n * t * t;
        if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
        if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
        t -= 2.625f / d;
        return n * t * t + 0.984375f;
    }
}
