/*
 * Serializable description of a prologue scenario. It covers which heroes take which seats and
 * where they start, their decks, the starting phase and circadian period, King and King's Guard
 * setup, card rules, and preset tiles and declarations. Fields marked FormerlySerializedAs also
 * load values saved under the names given in those attributes. The lookup methods scan arrays in
 * order and return the first match or null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
[Serializable]
public class ProloguePresetKingsDecTier
{
    [GameDatabaseAssetIdPopup(typeof(KingsDeclarationAsset))]
    public GameDatabaseAssetId[] DeclarationList;
} 

[Serializable]
public class PrologueConfig : EngineData
{
    public string AssetIdString = string.Empty;
    
    public ProloguePlayerSetup[] PlayerSetups;
    public ProloguePlayerDeckSetup[] PlayerDeckSetups;
    
    public PrologueAct PrologueAct;
    
    [FormerlySerializedAs("StartPhase")]
    public PhaseType StartNextPhase = PhaseType.Day;
    public int StartPhaseCount;
    [FormerlySerializedAs("StartPreviousPhase")]
    public PhaseType StartCurrentPhase;
    public bool SpawnInitialKingsGuards = true;

    public int KingStartingRot;
    public bool StartPrestigeRace;
    public bool KingDeclaring;
    /// <summary>
    /// These two are properties rather than fields, so Unity does not serialize them; they hold
    /// nothing until assigned.
    /// </summary>
    public TileInfo[] PresetTileInfoArray { get; set; }
    public int PresetKingsDecsList { get; set; }

    public ProloguePresetKingsDecTier[] PresetKingsDecsTiers;
    public ExploreOutcome[] DisallowedExploreOutcomes;

// Card properties
    public bool SkipCardBurning;
    public bool CardDrawEnabled;
    public List<Card> CardList { get; set; }

    public PhaseType[] KingInitialActivePhases;

    public PhaseType[] KingsGuardInitialActivePhases = { PhaseType.Day };
    public int StartWorldKingsGuardCount;
    public int StartPalaceKingsGuardCount;

    public int StartBanesPerNight;

    public CircadianPeriod StartCircadianPeriod;
    
    public bool CanEquipOverItems;
    public bool CanEquipOverFollowers;
    public bool AllowAllCards;

    [FormerlySerializedAs("AvailableCards")]
    [GameDatabaseAssetIdPopup(typeof(CardAsset))]
    public GameDatabaseAssetId[] CardsInDecks;

    public PrologueCreatureSetup[] CreatureSetups;

    #region Prologue Config
    /// <summary>
    /// A setup matches when either its HeroId or its NPCId equals assetId. The scan reads
    /// Game.Instance.PrologueConfig.CreatureSetups, not this object's array, so it needs a current
    /// game with a prologue config. An empty array gives null.
    /// </summary>
    public PrologueCreatureSetup GetCreatureSetup(GameDatabaseAssetId assetId)
    {
        var config = Game.Instance.PrologueConfig;
        foreach (PrologueCreatureSetup creatureSetup in config.CreatureSetups)
        {
            if (creatureSetup.HeroId == assetId || creatureSetup.NPCId == assetId)
            {
                return creatureSetup;
            }
        }

        return null;
    } // GetCreatureSetup()

    public ProloguePlayerSetup GetLocalPlayerSetup()
    {
        // Array.Find returns the first setup whose PlayerType is Local, or null if there is none;
        // it throws if PlayerSetups is null.
        return Array.Find(PlayerSetups, setup => setup.PlayerType == PlayerType.Local);
    } // GetLocalPlayerSetup()

    public ProloguePlayerSetup GetPlayerSetup(GameDatabaseAssetId assetId)
    {
        return Array.Find(PlayerSetups, setup => setup.HeroAssetId == assetId);
    } // GetPlayerSetup()

    /// <summary>
    /// Only the first setup with that starting quadrant is returned, so any later duplicates are
    /// never reached.
    /// </summary>
    public ProloguePlayerSetup GetPlayerSetup(global::MapManager.Quadrant quadrant)
    {
        return Array.Find(PlayerSetups, setup => setup.StartingQuadrant == quadrant);
    } // GetPlayerSetup()
    #endregion Prologue Config
}
}
