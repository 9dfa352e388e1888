using System;
using System.Security.Permissions;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Each nested class names one game event, and its generic arguments fix the type and order of
    /// the values it carries. Senders and handlers must agree on that order, so reordering or
    /// inserting an argument changes the meaning of every existing call site.
    /// </summary>
    public static class NetworkGameEvents
    {
        #region Game Setup

        /// <summary>
        /// Carries the tile layout and the map random seed so every machine builds the same board
        /// from the same data.
        /// </summary>
        public class SetupGame : NetworkGameEvent<SetupGame, TileInfo[], int /* Map Random Seed */> { }
        /// <summary>
        /// Sends both the available and the excluded cards for one card type, so receivers rebuild
        /// the deck instead of each machine deriving it locally.
        /// </summary>
        public class SetupDeck : NetworkGameEvent<SetupDeck, CardType, CardNetworkInfo[] /* Avail Cards */, CardNetworkInfo[] /* Excluded Cards */> { }
        public class SetupKingsDecTier : NetworkGameEvent<SetupKingsDecTier, int /* Tier Index */, GameDatabaseAssetId[] /* Tier Declaration Ids */> { }
        /// <summary>
        /// Sent once per player. Receivers take the turn order from the priority value, not from
        /// the order in which these events arrive.
        /// </summary>
        public class SetPlayerTurnPriority : NetworkGameEvent<SetPlayerTurnPriority, PlayerId /* Player Id */, int /* Priority */> { }
        public class SetupPlayerHero : NetworkGameEvent<SetupPlayerHero, PlayerId /* Player Id */, InstanceId /* Hero ID */, MapManager.Quadrant /* Spawn Point */> { }
        public class CompleteGameSetup : NetworkGameEvent<CompleteGameSetup> { }
        public class StartGame : NetworkGameEvent<StartGame> { }
        public class ContinueGame : NetworkGameEvent<ContinueGame> { }
        /// <summary>
        /// The instance id is chosen by the sender and sent along, so every machine refers to the
        /// same guard with the same id.
        /// </summary>
        public class SpawnKingsGuard : NetworkGameEvent<SpawnKingsGuard, InstanceId /* Unique Id */, Pos /* Pos */, PatrolType /* Patrol Type */, int /* Next Patrol Tile Index */, bool /* Low Body */> { }
        public class SetPlayerPrestigePosition : NetworkGameEvent<SetPlayerPrestigePosition, PlayerId, int /* Prestige */> { }
        #endregion Game Setup

        #region Game Flow

        /// <summary>
        /// When spawn off turn is set, the authority starts a spawn encounter for the new Bane that
        /// the controlling tile encounter waits for. Senders with no such encounter pass
        /// InstanceId.Invalid.
        /// </summary>
        public class SpawnBane : NetworkGameEvent<SpawnBane, InstanceId /* Id */, Pos /* Pos */, bool /* Spawn Off Turn */ , InstanceId /* Controlling Tile Encounter Id */> { }
        public class SpawnKing : NetworkGameEvent<SpawnKing, InstanceId /* Id */, Pos /* Pos */> { }
        public class ChangePhaseBegin : NetworkGameEvent<ChangePhaseBegin> { }
        /// <summary>
        /// Begin carries nothing and Complete carries the new phase, so a phase change is only
        /// known once the complete event arrives.
        /// </summary>
        public class ChangePhaseComplete : NetworkGameEvent<ChangePhaseComplete, PhaseType> { }
        public class AbortCurrentGameFlow : NetworkGameEvent<AbortCurrentGameFlow> { }

        public class UpdateTurnList : NetworkGameEvent<UpdateTurnList> { }
        public class StartRound : NetworkGameEvent<StartRound> { }
        public class StartTurn : NetworkGameEvent<StartTurn> { }
        public class PrepareToTakeAction : NetworkGameEvent<PrepareToTakeAction> { }
        /// <summary>
        /// Takes a TurnTakerId rather than a PlayerId, so the same event can end the turn of a
        /// participant that is not a player.
        /// </summary>
        public class EndTurn : NetworkGameEvent<EndTurn, TurnTakerId /* Id */> { }
        public class TurnListMoveNext : NetworkGameEvent<TurnListMoveNext> { }
        public class ActivateNewTurnTakerComplete : NetworkGameEvent<ActivateNewTurnTakerComplete, InstanceId /* Id */> { }
        public class RemoveLastKingsDeclarationEffect : NetworkGameEvent<RemoveLastKingsDeclarationEffect> { }
        public class StartKingsDeclaration : NetworkGameEvent<StartKingsDeclaration> { }

        #endregion Game Flow

        #region Tile Encounters

        public class StartTileEncounterStartTurn : NetworkGameEvent<StartTileEncounterStartTurn, InstanceId /* EncounterId */> { }
        public class StartTileEncounterAction : NetworkGameEvent<StartTileEncounterAction, InstanceId /* EncounterId */, Pos /* NewHeroPos */> { }
        public class StartTileEncounterAttackOffTurn : NetworkGameEvent<StartTileEncounterAttackOffTurn, InstanceId /* EncounterId */, InstanceId /* CreatureId */, Pos /* EncounterPos */, InstanceId /* AttackerId */> { }
        public class StartTileEncounterPushback : NetworkGameEvent<StartTileEncounterPushback, InstanceId /* EncounterId */, InstanceId /* CreatureId */, Pos /* EncounterPos */, CreatureMoveType /* MoveType */, InstanceId /* AttackerId */> { }
        public class StartTileEncounterTeleport : NetworkGameEvent<StartTileEncounterTeleport, InstanceId /* EncounterId */, InstanceId /* CreatureId */, Pos /* EncounterPos */> { }
        public class StartTileEncounterSpawn : NetworkGameEvent<StartTileEncounterSpawn, InstanceId /* EncounterId */, InstanceId /* CreatureId */> { }
        public class StartTileEncounterSpawnOffTurn : NetworkGameEvent<StartTileEncounterSpawnOffTurn, InstanceId /* EncounterId */, InstanceId /* CreatureId */, InstanceId /* ControllingEncounterId */> { }
        /// <summary>
        /// Resumes an encounter at a given state with its start position and move type, so every
        /// machine continues it from the same point.
        /// </summary>
        public class ContinueTileEncounter : NetworkGameEvent<ContinueTileEncounter, InstanceId /* EncounterId */, TileEncounterState /* NextState */, Pos /* Start Pos */, CreatureMoveType /* Move Type */> { }
        public class AbortTileEncounter : NetworkGameEvent<AbortTileEncounter, InstanceId /* Encounter Id */> { }
        public class EndTileEncounter : NetworkGameEvent<EndTileEncounter, InstanceId /* Encounter Id */, TileEncounterResult /* Encounter Result */> { }

        #endregion Tile Encounters

        #region Card Actions

        public class PlayerDrawCardsFromDecksComplete : NetworkGameEvent<PlayerDrawCardsFromDecksComplete> { }
        public class PlayerNewRumoursGenerated : NetworkGameEvent<PlayerNewRumoursGenerated, PlayerId /* Player Id */, RumourNetworkInfo[] /* New Rumours */> { }
        public class OffTurnPlayersChooseFirstRumour : NetworkGameEvent<OffTurnPlayersChooseFirstRumour> { }
        public class PlayerForceChooseRumourComplete : NetworkGameEvent<PlayerForceChooseRumourComplete, PlayerId /* Player Id */> { }
        public class PlayerSpawnQuest : NetworkGameEvent<PlayerSpawnQuest, PlayerId /* Player Id */, GameDatabaseAssetId /* Quest Id */, Pos /* Spawn Position */> { }
        /// <summary>
        /// The choice value is repeated in the success and fail events, so a reply can be matched
        /// to the attempt that caused it.
        /// </summary>
        public class PlayerAttemptEquipCard : NetworkGameEvent<PlayerAttemptEquipCard, PlayerId /* Player Id */, InstanceId /* Card Id */, int /* Choice */> { }
        /// <summary>
        /// Success carries a precalculated result so receivers apply the outcome the sender
        /// computed rather than working it out again. The same holds for the other success and King
        /// play events that carry a PrecalculatedEffectResult.
        /// </summary>
        public class PlayerEquipCardSuccess : NetworkGameEvent<PlayerEquipCardSuccess, PlayerId /* Player Id */, InstanceId /* Card Id */, PrecalculatedEffectResult /* Equip Result */, int /* Choice */> { }
        public class PlayerEquipCardFail : NetworkGameEvent<PlayerEquipCardFail, PlayerId /* Player Id */, InstanceId /* Card Id */, int /* Choice */> { }
        public class PlayerDrawCard : NetworkGameEvent<PlayerDrawCard, PlayerId, InstanceId /* Card Id */, CardSource /* Source */, CardDisplayState /* Display State */> { }
        /// <summary>
        /// Temporary cards carry both the asset id and a new instance id, because the card does not
        /// exist in any deck for receivers to look up.
        /// </summary>
        public class PlayerDrawTemporaryCard : NetworkGameEvent<PlayerDrawTemporaryCard, PlayerId, GameDatabaseAssetId /* Card Asset */, InstanceId /* CardID */, CardSource /* Source */, CardDisplayState /* Display State */> { }
        /// <summary>
        /// Carries the deck's remaining available cards along with the drawn card, so every copy of
        /// the deck stays the same after the draw.
        /// </summary>
        public class DrawCard : NetworkGameEvent<DrawCard, CardType /* Card Type */, InstanceId /* Card Id */, CardNetworkInfo[] /* Avail Cards */, PlayerId> { }
        public class CreateTemporaryCard : NetworkGameEvent<CreateTemporaryCard, GameDatabaseAssetId /* Card Id */ , InstanceId /* CardID */> { }
        public class PlayerAttemptPlayCardAsPeril : NetworkGameEvent<PlayerAttemptPlayCardAsPeril, PlayerId /* Player Id */, InstanceId /* Card Id */, Pos /* Target Position */> { }
        public class PlayerPlayCardAsPerilSuccess : NetworkGameEvent<PlayerPlayCardAsPerilSuccess, PlayerId /* Player Id */, InstanceId /* Card Id */, Pos /* Target Position */, InstanceId /* Peril Id */> { }
        public class PlayerPlayCardAsPerilFail : NetworkGameEvent<PlayerPlayCardAsPerilFail, PlayerId /* Player Id */, InstanceId /* Card Id */, Pos /* Target Position */> { }
        public class PlayerAttemptPlayCardOnCreature : NetworkGameEvent<PlayerAttemptPlayCardOnCreature, PlayerId /* Player Id */, InstanceId /* Card Id */, InstanceId /* Target Creature */> { }
        public class PlayerPlayCardOnCreatureSuccess : NetworkGameEvent<PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId /* Card Id */, InstanceId /* Target Creature */, PrecalculatedEffectResult /* Play Result */> { }
        public class PlayerPlayCardOnCreatureFail : NetworkGameEvent<PlayerPlayCardOnCreatureFail, PlayerId, InstanceId /* Card Id */, InstanceId /* Target Creature */> { }
        public class PlayerAttemptPlayCardOnTile : NetworkGameEvent<PlayerAttemptPlayCardOnTile, PlayerId, InstanceId /* Card Id */, Pos /* Target Position */> { }
        public class PlayerPlayCardOnTileSuccess : NetworkGameEvent<PlayerPlayCardOnTileSuccess, PlayerId, InstanceId /* Card Id */, Pos /* Target Position */, PrecalculatedEffectResult /* Play Result */> { }
        /// <summary>
        /// Unlike the other fail events, this one also says whether the play was illegal.
        /// </summary>
        public class PlayerPlayCardOnTileFail : NetworkGameEvent<PlayerPlayCardOnTileFail, PlayerId, InstanceId /* Card Id */, Pos /* Target Position */, bool /* Illegal Play */> { }
        public class PlayerBurnCard : NetworkGameEvent<PlayerBurnCard, PlayerId, InstanceId /* Card Id */> { }
        /// <summary>
        /// The fail amount (the number of peril slots not fulfilled) is sent as a value, not
        /// worked out on arrival, so every machine applies the amount the authority counted.
        /// </summary>
        public class PlayerTakePerilEffect : NetworkGameEvent<PlayerTakePerilEffect, PlayerId, InstanceId /* Peril Card Id */, InstanceId /* Peril Owner Creature Id */, InstanceId /* Tile Encounter Id */, int /* Fail Amount */, PrecalculatedEffectResult /* Effect Result */> { }
        public class AIPlayerRollDiceEarly : NetworkGameEvent<AIPlayerRollDiceEarly, PlayerId /* Player Id */> { }
        public class KingPlayPeril : NetworkGameEvent<KingPlayPeril, InstanceId /* Card Id */, Pos /* Target Position */, InstanceId /* Peril Id */> { }
        public class KingPlayCardOnCreature : NetworkGameEvent<KingPlayCardOnCreature, InstanceId /* Card Id */, InstanceId /* Target Creature */, PrecalculatedEffectResult /* Play Result */> { }
        public class KingPlayTemporaryCardAsPeril : NetworkGameEvent<KingPlayTemporaryCardAsPeril, GameDatabaseAssetId /* Card Id */, InstanceId /* Card Instance Id */, Pos /* Target Position */, InstanceId /* Peril Id */> { }
        public class KingPlayTemporaryCardOnCreature : NetworkGameEvent<KingPlayTemporaryCardOnCreature, GameDatabaseAssetId /* Card Id */, InstanceId /* Card Instance Id */, InstanceId /* Target Creature */, PrecalculatedEffectResult /* Play Result */> { }
        public class KingPlayTemporaryCardOnTile : NetworkGameEvent<KingPlayTemporaryCardOnTile, GameDatabaseAssetId /* Card Id */, InstanceId /* Card Instance Id */, Pos /* Target Position */> { }
        public class CreatureEquipTemporaryCard : NetworkGameEvent<CreatureEquipTemporaryCard, InstanceId /* Creature Id */, GameDatabaseAssetId /* Card Id */, PrecalculatedEffectResult /* Play Result */, InstanceId /* Registered Action Id */> { }
        #endregion

        #region Battle Actions

        public class BeginExplore : NetworkGameEvent<BeginExplore, InstanceId /* Hero Id */, Pos /* Tile Position */, InstanceId /* Tile Encounter Id */, PhaseType, ExploreOutcome> { }
        public class ResolveExplore : NetworkGameEvent<ResolveExplore, InstanceId /* Hero Id */, Pos /* Tile Position */, InstanceId /* Tile Encounter Id */, ExploreResolution> { }
        public class ResolveQuest : NetworkGameEvent<ResolveQuest, QuestResolution> { }
        public class CompleteActiveQuest : NetworkGameEvent<CompleteActiveQuest, int /* Action Index */, QuestOutcomeTestResult> { }

        public class ChooseKingsDeclaration : NetworkGameEvent<ChooseKingsDeclaration, GameDatabaseAssetId /* Declaration Id */, PrecalculatedEffectResult> { }
        public class ApplyKingsDeclaration : NetworkGameEvent<ApplyKingsDeclaration> { }
        public class EquipKingsDeclarationEffectInstant : NetworkGameEvent<EquipKingsDeclarationEffectInstant> { }
        public class EndKingsDeclaration : NetworkGameEvent<EndKingsDeclaration> { }

        /// <summary>
        /// Carries both the battle and the skirmish results in one event, so each machine resolves
        /// the two together.
        /// </summary>
        public class CombatResolve : NetworkGameEvent<CombatResolve, CombatResultData /* Battle Result */, CombatResultData /* Skirmish Result */> { }
        public class SpawnSecretQuest : NetworkGameEvent<SpawnSecretQuest, GameDatabaseAssetId /* Quest Id */, Pos /* Spawn Position */> { }

        /// <summary>
        /// Sends the full card order after a shuffle, so no machine has to shuffle locally and get
        /// a different order.
        /// </summary>
        public class ShuffleDeck : NetworkGameEvent<ShuffleDeck, CardType /* Deck Card Type */, CardNetworkInfo[] /* Cards */> { }
        #endregion Battle Actions

        #region Combat Visualization

        public class StartBattlePrep : NetworkGameEvent<StartBattlePrep> { }
        /// <summary>
        /// The requestor is a TurnTakerId, so someone other than a player may copy an item during
        /// battle prep.
        /// </summary>
        public class CopyItemDuringBattlePrep : NetworkGameEvent<CopyItemDuringBattlePrep, TurnTakerId /* Requestor */, InstanceId /* Card Id */> { }
        public class CompleteBattlePrep : NetworkGameEvent<CompleteBattlePrep> { }
        public class StartCombatVisualization : NetworkGameEvent<StartCombatVisualization> { }
        public class CompleteCombatVisualization : NetworkGameEvent<CompleteCombatVisualization> { }
        public class StartBattleCardBurning : NetworkGameEvent<StartBattleCardBurning> { }
        public class CompleteBattleCardBurning : NetworkGameEvent<CompleteBattleCardBurning> { }
        public class StartBattleDiceRolling : NetworkGameEvent<StartBattleDiceRolling> { }
        public class CompleteBattleDiceRolling : NetworkGameEvent<CompleteBattleDiceRolling> { }
        public class StartBattleResolution : NetworkGameEvent<StartBattleResolution> { }
        public class CompleteBattleResolution : NetworkGameEvent<CompleteBattleResolution> { }
        /// <summary>
        /// Tells a machine which combat state the remote side is ready to leave, so the two sides
        /// move forward together.
        /// </summary>
        public class RemoteCombatantReadyToAdvance : NetworkGameEvent<RemoteCombatantReadyToAdvance, CombatState /* Combat State */> { }

        #endregion Combat Visualization

        #region Combat

        public class PerilChallengeBuildDiceRollConfig : NetworkGameEvent<PerilChallengeBuildDiceRollConfig> { }
        public class PerilChallengeBurnCards : NetworkGameEvent<PerilChallengeBurnCards> { }
        public class PerilChallengeRollDice : NetworkGameEvent<PerilChallengeRollDice> { }
        public class PerilChallengeVisualizeResolution : NetworkGameEvent<PerilChallengeVisualizeResolution> { }
        public class PerilChallengeResolve : NetworkGameEvent<PerilChallengeResolve, PerilChallengeResult /* Challenge Result */> { }

        /// <summary>
        /// Sends the launch data for every die, so all machines show the same roll.
        /// </summary>
        public class LaunchDice : NetworkGameEvent<LaunchDice, InstanceId /* Creature Id */, Side /* Combatant Side */, NetworkDiceLaunchInfo[] /* Launch Info */> { }
        /// <summary>
        /// Sends whether the die matched and which side it matched, so receivers never read the
        /// result from their own physics.
        /// </summary>
        public class ResolveDie : NetworkGameEvent<ResolveDie, InstanceId /* Creature Id */, InstanceId /* Die to Resolve */, bool /* Is Matched */, DiceSymbol /* Matched Side */> { }

        public class ConvertPlayerToAI : NetworkGameEvent<ConvertPlayerToAI, PlayerId> { }

        #endregion Combat

        #region Card Pool

        public class ExcludeCard : NetworkGameEvent<ExcludeCard, CardType, InstanceId /* Card Id */, CardNetworkInfo[] /* Avail Cards */, PlayerId> { }
        public class IncludeCard : NetworkGameEvent<IncludeCard, CardType, InstanceId /* Card Id */> { }

        #endregion Card Pool

        #region Turn Timing

        /// <summary>
        /// The allotted time is given in the float's units. Resume sends a new total rather than
        /// the time left, so receivers replace the allotment instead of adding to it.
        /// </summary>
        public class StartTurnTimer : NetworkGameEvent<StartTurnTimer, float /* totalAllotted */> { }
        public class PauseTurnTimer : NetworkGameEvent<PauseTurnTimer> { }
        public class ResumeTurnTimer : NetworkGameEvent<ResumeTurnTimer, float /* newTotalAllotted */> { }
        public class EndTurnTimer : NetworkGameEvent<EndTurnTimer> { }

        #endregion Turn Timing

        #region Kings Declarations
        public class BeginMartialLaw : NetworkGameEvent<BeginMartialLaw, InstanceId /* King's Guard Id */, int /* Settlement Index in Patrol Path */> { }

        #endregion

        #region Misc Event Timing

        public class BeginNightManeuvers : NetworkGameEvent<BeginNightManeuvers> { }
        public class EndNightManeuvers : NetworkGameEvent<EndNightManeuvers> { }

        public class SpawnNightSpiritStone : NetworkGameEvent<SpawnNightSpiritStone, Pos /* Pos */> { }
        public class SpawnSpiritStone : NetworkGameEvent<SpawnSpiritStone, Pos /* Pos */, InstanceId /* Storage Hero */> { }
        #endregion

        #region King Stuff
        /// <summary>
        /// Two parallel arrays of player ids: the original player order and the shuffled order.
        /// The player at each entry of the shuffled order receives the hand of the player at the
        /// same entry of the original order.
        /// </summary>
        public class KingShufflePlayerHands : NetworkGameEvent<KingShufflePlayerHands, PlayerId[] /* Original Order */, PlayerId[] /* Shuffled Order */> { }
        #endregion King Stuff

        #region Player Stuff
        /// <summary>
        /// Names both players, so every machine moves the same card from the holder to the stealing
        /// player.
        /// </summary>
        public class PlayerStealCardFromPlayer : NetworkGameEvent<PlayerStealCardFromPlayer, PlayerId /* Stealing Player */, InstanceId /* Card */, PlayerId /* Card Holder */> { }
        #endregion Player Stuff
    }
}
