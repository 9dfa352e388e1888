using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Editor hint: a [Flags] enum field is edited as a bit mask, optionally hidden like a Hideable
    /// field. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumMaskAttribute : HideableAttribute
    {
        public EnumMaskAttribute()
            : base(null, (object[])null, HideableAttributeType.ShowIfFound)
        {
        }

        public EnumMaskAttribute(string fieldName, object[] values, HideableAttributeType type)
            : base(fieldName, values, type)
        {
        }
    }
}
