using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Editor hint: an asset id popup that is shown or hidden like a Hideable field. It has no
    /// effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class HideableGameDatabaseAssetIdPopupAttribute : GameDatabaseAssetIdPopupAttribute
    {
        public readonly string FieldName;
        public readonly object[] Values;
        public readonly HideableAttributeType Type;

        public HideableGameDatabaseAssetIdPopupAttribute(Type assetType, string fieldName, object[] values, HideableAttributeType type)
            : base(assetType)
        {
            FieldName = fieldName;
            Values = values;
            Type = type;
        }
    }
}
