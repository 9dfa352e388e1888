using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Marks a string field that holds a string table key rather than display text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizedAttribute : Attribute
    {
    }
}
