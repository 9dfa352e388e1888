// Stand-in for GoKit's RotationTweenProperty (made by GoTweenConfig.localRotation): tweens the local
// Euler angles of a transform.
using System;
using UnityEngine;

internal class RotationTweenProperty : AbstractTweenProperty
{
    readonly Vector3 _endValue;

    public RotationTweenProperty(Vector3 endValue, bool isRelative)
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
        Vector3 start = transform.localEulerAngles;
        Vector3 end = isRelative ? start + _endValue : _endValue;
        return t => transform.localEulerAngles = lerp(start, end, t);
    }
}
