// Stand-in for GoKit's MaterialColorTweenProperty (made by GoTweenConfig.materialColor): tweens a named
// colour of a Material.
using System;
using UnityEngine;

internal class MaterialColorTweenProperty : AbstractTweenProperty
{
    readonly Color _endValue;
    readonly string _propertyName;

    public MaterialColorTweenProperty(Color endValue, string propertyName, bool isRelative)
        : base(isRelative)
    {
        _endValue = endValue;
        _propertyName = propertyName;
    }

    internal override Action<float> prepare(object target)
    {
        // Only Material targets work here; GoKit also takes a GameObject, Transform or Renderer's
        // material.
        Material material = target as Material;
        if (material == null)
        {
            return missing(target, "material colour " + _propertyName);
        }
        Color start = material.GetColor(_propertyName);
        Color end = isRelative ? add(start, _endValue) : _endValue;
        return t => material.SetColor(_propertyName, lerp(start, end, t));
    }
}
