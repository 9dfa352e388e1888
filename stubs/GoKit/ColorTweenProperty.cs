// Stand-in for GoKit's ColorTweenProperty (made by GoTweenConfig.colorProp): tweens a Color property or
// field of any target, found by name.
using System;
using UnityEngine;

internal class ColorTweenProperty : AbstractTweenProperty
{
    readonly string _propertyName;
    readonly Color _endValue;

    public ColorTweenProperty(string propertyName, Color endValue, bool isRelative)
        : base(isRelative)
    {
        _propertyName = propertyName;
        _endValue = endValue;
    }

    internal override Action<float> prepare(object target)
    {
        MemberAccess member = MemberAccess.Find(target, _propertyName);
        if (member == null)
        {
            return missing(target, _propertyName);
        }
        Color start = (Color)member.Get();
        Color end = isRelative ? add(start, _endValue) : _endValue;
        return t => member.Set(lerp(start, end, t));
    }
}
