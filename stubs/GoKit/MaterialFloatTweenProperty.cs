// Stand-in for GoKit's MaterialFloatTweenProperty: tweens a named number of a Material.
using System;
using UnityEngine;

public class MaterialFloatTweenProperty : AbstractTweenProperty
{
    readonly string _propertyName;
    readonly float _endValue;

    public MaterialFloatTweenProperty(string propertyName, float endValue, bool isRelative = false)
        : base(isRelative)
    {
        _propertyName = propertyName;
        _endValue = endValue;
    }

    internal override Action<float> prepare(object target)
    {
        Material material = target as Material;
        if (material == null)
        {
            return missing(target, "material number " + _propertyName);
        }
        float start = material.GetFloat(_propertyName);
        float end = isRelative ? start + _endValue : _endValue;
        return t => material.SetFloat(_propertyName, start + (end - start) * t);
    }
}
