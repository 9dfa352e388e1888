// Stand-in for GoKit's PositionTweenProperty: tweens the position (or local position) of a transform.
using System;
using UnityEngine;

public class PositionTweenProperty : AbstractTweenProperty
{
    readonly Vector3 _endValue;
    readonly bool _useLocalPosition;

    public PositionTweenProperty(Vector3 endValue, bool isRelative = false, bool useLocalPosition = false)
        : base(isRelative)
    {
        _endValue = endValue;
        _useLocalPosition = useLocalPosition;
    }

    internal override Action<float> prepare(object target)
    {
        Transform transform = transformOf(target);
        if (transform == null)
        {
            return missing(target, "transform");
        }
        Vector3 start = _useLocalPosition ? transform.localPosition : transform.position;
        Vector3 end = isRelative ? start + _endValue : _endValue;
        if (_useLocalPosition)
        {
            return t => transform.localPosition = lerp(start, end, t);
        }
        return t => transform.position = lerp(start, end, t);
    }
}
