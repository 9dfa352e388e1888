// Stand-in for GoKit's ScaleTweenProperty: tweens the local scale of a transform.
using System;
using UnityEngine;

public class ScaleTweenProperty : AbstractTweenProperty
{
    readonly Vector3 _endValue;

    public ScaleTweenProperty(Vector3 endValue, bool isRelative = false)
        : base(isRelative)
    {
        _endValue = endValue;
    }

    internal override Action<float> prepare(object target)
    {
        Transform transform = transformOf(target);
        if (transform == null)
        {
            return missing(target, "transform");
        }
        Vector3 start = transform.localScale;
        Vector3 end = isRelative ? start + _endValue : _endValue;
        return t => transform.localScale = lerp(start, end, t);
    }
}
