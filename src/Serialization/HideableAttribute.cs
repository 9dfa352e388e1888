using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Editor hint: the field is shown or hidden in the Inspector depending on whether the sibling
    /// field FieldName holds one of Values. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class HideableAttribute : Attribute
    {
        public readonly string FieldName;
        public readonly object[] Values;
        public readonly HideableAttributeType Type;

        public HideableAttribute(string fieldName, object[] values, HideableAttributeType type)
        {
            FieldName = fieldName;
            Values = values;
            Type = type;
        }

        public HideableAttribute(string fieldName, object value, HideableAttributeType type)
            : this(fieldName, new object[] { value }, type)
        {
        }
    }
}
