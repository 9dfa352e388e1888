using System;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Editor hint: a GameDatabaseAssetId field is picked from the database assets of AssetType.
    /// It has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GameDatabaseAssetIdPopupAttribute : Attribute
    {
        public readonly Type AssetType;

        public GameDatabaseAssetIdPopupAttribute(Type assetType)
        {
            AssetType = assetType;
        }
    }
}
