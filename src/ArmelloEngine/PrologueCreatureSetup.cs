/*
 * Serializable setup for one creature in a prologue: a hero or an NPC by asset id, plus loadout
 * items, equipped and held cards, stat overrides and a starting position. The Hideable attributes
 * only change what the inspector shows: IsHero true shows HeroId, and false shows NPCId and the
 * King's Guard patrol type. Both ids stay serialized.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
[Serializable]
public class PrologueCreatureSetup
{
    public bool IsHero;
    [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "IsHero", new object[] { true }, HideableAttributeType.ShowIfFound)]
    public GameDatabaseAssetId HeroId;
    [HideableGameDatabaseAssetIdPopup(typeof(NPCAsset), "IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
    public GameDatabaseAssetId NPCId;
    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
    public GameDatabaseAssetId[] LoadoutItems;
    [GameDatabaseAssetIdPopup(typeof(CardAsset))]
    public GameDatabaseAssetId[] EquippedCards; 
    [GameDatabaseAssetIdPopup(typeof(CardAsset))]
    public GameDatabaseAssetId[] CardsInHand;
    public StatChangeConfig[] OverrideStats;
    public Pos StartingPos;
    [Hideable("IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
    public PatrolType KingsGuardStartingPatrolType = PatrolType.Palace;
}
}
