// Stand-in for GoKit's FloatTweenProperty: tweens a number property or field of any target, found by
// name (e.g. "alpha" of a widget or panel, "value" of a slider).
using System;

public class FloatTweenProperty : AbstractTweenProperty
{
    readonly string _propertyName;
    readonly float _endValue;

    public FloatTweenProperty(string propertyName, float endValue, bool isRelative = false)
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
        float start = Convert.ToSingle(member.Get());
        float end = isRelative ? start + _endValue : _endValue;
        return t => member.Set(start + (end - start) * t);
    }
}
