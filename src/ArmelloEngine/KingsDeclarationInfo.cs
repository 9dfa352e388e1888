using System;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One King's declaration: the effect KingsDeclarationEffects applies and the cards, status
    /// effect and tile types that effect uses. The two texts are string-table keys.
    /// </summary>
    [Serializable]
    public class KingsDeclarationInfo : EngineData
    {
        public string AssetIdString = string.Empty;
        public KingsDeclarationEffects.Effect Effect;
        public GameDatabaseAssetId[] CardIds = new GameDatabaseAssetId[0];
        public StatusEffectConfig StatusEffectConfig;
        public TileTypeFlags TemporaryPerilTargetTileType = TileTypeFlags.AnyWorldTile;
        public string ActionTextId = string.Empty;
        public string DeclarationMessageId = string.Empty;

        public KingsDeclarationInfo()
        {
        }
    }
}
