/*
 * Serializable setup for one prologue seat: starting quadrant, turn priority, hero and player
 * type, plus flags for prologue quests, initial rumours and activation. AILevel is shown in the
 * inspector only when PlayerType is AI.
 */
using System;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
[Serializable]
public class ProloguePlayerSetup
{
    public global::MapManager.Quadrant StartingQuadrant;
    public int TurnPriority;
    [GameDatabaseAssetIdPopup(typeof(HeroAsset))]
    public GameDatabaseAssetId HeroAssetId;
    public PlayerType PlayerType;
    
    [Hideable("PlayerType", new object[] { PlayerType.AI }, HideableAttributeType.ShowIfFound)]
    public AILevel AILevel;
    [FormerlySerializedAs("PrologueQuestsOnly")]
    public bool UsePrologueQuests;
    public bool GenerateInitialRumours;
    public bool Activate;
}
}
