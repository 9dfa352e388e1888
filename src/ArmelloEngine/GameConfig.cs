/*
 * Holds game-wide tuning values and the content collections the engine reads. Board size, king
 * tiers and rot, the attack-the-king round and health windows, bounty rewards and the winter tile
 * chance are serialized fields with defaults. Tile, card, quest, explore and creature configs are
 * auto-properties, which stay null until something assigns them. The turn counts are computed from
 * KingStatsConfig on each read, so it has to be set before they are used.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
[System.Serializable]
public class GameConfig
{
    public QuestManagerConfig QuestManagerConfig;
    public SecretQuestEncounterConfig SecretQuestEncounterConfig;
    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))] public GameDatabaseAssetId[] AllHeroLoadoutItems;
    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))] public GameDatabaseAssetId KingHeroPowerAssetId;

    public int NumXTiles = 8;
    public int NumYTiles = 9;

    public int KingMaxTier = 8;
    public int KingRotPerTier = 1;
    public int KingStartGamePerilCount = 4;

    [Range(1, 20)] public int AttackKingMinRound = 9;
    [Range(1, 20)] public int AttackKingMaxRound = 14;

    public int AttackKingMinHealth = 2;
    public int AttackKingMaxHealth = 5;

    public int SpiritStonesToBanishKing = 4;

    public int InfectedRot = 1;
    public int CorruptedRot = 5;

    public int BountyGold = 3;
    public int BountyPrestige = 1;

    /// <summary>
    /// The inspector Range keeps this between 0 and 1, as a probability.
    /// </summary>
    [Range(0, 1)] public float WinterTilesProbability = 0.35f;

    public List<TileConfig> TileConfigList { get; set; }
    public Dictionary<MapManager.Quadrant, List<Pos>> QuadrantPosListDictionary { get; set; }
    public Dictionary<Pos, float> PosAngleDictionary { get; set; }

    public List<Card> CardList { get; set; }
    public List<Card> PalacePerilCardList { get; set; }

    public List<QuestInfo> QuestList { get; set; }
    public List<ExploreTable> ExploreTableList { get; set; }
    public List<ExploreOutcomeInfo> ExploreOutcomeInfoList { get; set; }
    public List<KingsDeclarationInfo> KingsDeclarationList { get; set; }

    public CreatureConfig BaneCreatureConfig { get; set; }
    public StatsConfig BaneStatsConfig { get; set; }

    public CreatureConfig KingsGuardCreatureConfig { get; set; }
    public StatsConfig KingsGuardStatsConfig { get; set; }

    public CreatureConfig KingCreatureConfig { get; set; }
    public StatsConfig KingStatsConfig { get; set; }

    /// <summary>
    /// Example: king health 5 gives (5 - 1) * 2 = 8 turns.
    /// </summary>
    public int DefaultTurnCount { get { return (KingStatsConfig.Health - 1) * 2; } }
    /// <summary>
    /// The doubling above makes the turn count even, so halving is exact and nights and days are
    /// equal: 8 turns give 4 of each.
    /// </summary>
    public int DefaultNightCount { get { return DefaultTurnCount / 2; } }
    public int DefaultDayCount { get { return DefaultTurnCount / 2; } }
}
}
