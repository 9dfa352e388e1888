// Part of the GoKit stand-in: reads and writes a public property or field of a target by name, for the
// property tweens.
using System;
using System.Reflection;

internal class MemberAccess
{
    readonly object _target;
    readonly PropertyInfo _property;
    readonly FieldInfo _field;

    MemberAccess(object target, PropertyInfo property, FieldInfo field)
    {
        _target = target;
        _property = property;
        _field = field;
    }

    /// <summary>The public instance property or field of that name, or null.</summary>
    public static MemberAccess Find(object target, string name)
    {
        if (target == null)
        {
            return null;
        }
        Type type = target.GetType();
        PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
        if (property != null && property.CanRead && property.CanWrite)
        {
            return new MemberAccess(target, property, null);
        }
        FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public);
        return field != null ? new MemberAccess(target, null, field) : null;
    }

    Type MemberType { get { return _property != null ? _property.PropertyType : _field.FieldType; } }

    public object Get()
    {
        return _property != null ? _property.GetValue(_target) : _field.GetValue(_target);
    }

    /// <summary>Writes the value, converted to the member's type.</summary>
    public void Set(object value)
    {
        object converted = MemberType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, MemberType);
        if (_property != null)
        {
            _property.SetValue(_target, converted);
        }
        else
        {
            _field.SetValue(_target, converted);
        }
    }
}
