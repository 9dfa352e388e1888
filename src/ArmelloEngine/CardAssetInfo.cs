using System;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Names one card asset and the deck it belongs to.
    /// </summary>
    [Serializable]
    public class CardAssetInfo
    {
        public CardType AssetType;
        public GameDatabaseAssetId AssetId = GameDatabaseAssetId.Invalid;
    }
}
