// Stand-in for GoKit's AbstractTweenProperty: one property a GoTween moves. When the tween starts, the
// property reads its start value from the target and hands back the setter for the eased progress.
using System;
using UnityEngine;

public abstract class AbstractTweenProperty
{
    protected readonly bool isRelative;

    protected AbstractTweenProperty(bool isRelative)
    {
        this.isRelative = isRelative;
    }

    /// <summary>
    /// Reads the start value from the target; returns the setter for the eased progress (0 = start,
    /// 1 = end), or null when the target does not have the property.
    /// </summary>
    internal abstract Action<float> prepare(object target);

    /// <summary>The transform of a Transform, GameObject or Component target, else null.</summary>
    protected static Transform transformOf(object target)
    {
        if (target is Transform transform) return transform;
        if (target is GameObject gameObject) return gameObject.transform;
        if (target is Component component) return component.transform;
        return null;
    }

    protected static Vector3 lerp(Vector3 from, Vector3 to, float t)
    {
        return from + (to - from) * t;
    }

    protected static Color lerp(Color from, Color to, float t)
    {
        return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t,
                         from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
    }

    protected static Color add(Color a, Color b)
    {
        return new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a);
    }

    protected static Action<float> missing(object target, string what)
    {
        Debug.LogWarning("GoKit: " + (target == null ? "null" : target.GetType().Name) + " has no " + what + " to tween");
        return null;
    }
}
