using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Editor hint: an asset reference field is picked from the database assets of the field's
    /// type. It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GameDatabaseAssetPopupAttribute : Attribute
    {
    }
}
