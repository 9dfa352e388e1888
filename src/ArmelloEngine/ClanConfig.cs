/*
 * Serializable engine data for a clan: a string asset id and the id of one bonus loadout item
 * asset.
 */
using System;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
[Serializable]
public class ClanConfig : EngineData
{
    public string AssetIdString = string.Empty;

    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
    public GameDatabaseAssetId BonusLoadoutItemAssetId;
}
}
