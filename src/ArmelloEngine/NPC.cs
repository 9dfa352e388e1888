/*
 * Provides the shared turn cycle for AI-driven creatures. StartTurn sends a StartTurn message
 * whose transaction, on the authority, starts a start-of-turn tile encounter. ProcessTurnStarted
 * then either runs a spawn encounter for an unspawned NPC or requests an action. Each successful
 * action or spawn requests another action, and any failure goes to PrepareToEndTurn. When
 * RemoveOnDeath is set, death, combat and end-of-turn paths remove dead NPCs through
 * CreatureManager. Spawning is a handshake between BeginSpawn, EndSpawn and
 * SetSpawnCompleteTransaction.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)] 
    public abstract class NPC : Creature, ITurnTaker
    {
        #region Instance Fields

        /// <summary>
        /// Backing field for TurnState; writes go through the property so that listeners are
        /// notified.
        /// </summary>
        TurnState _turnState;
        /// <summary>
        /// Counts the actions taken this turn. It is reset in StartTurn and passed to, then
        /// incremented by, each PrepareToTakeAction.
        /// </summary>
        int _turnActionIndex;

        /// <summary>
        /// Held between SetSpawnCompleteTransaction and EndSpawn, which completes it once and then
        /// clears it.
        /// </summary>
        SimpleTransaction _onSpawnCompleteTransaction;

        /// <summary>
        /// Not serialized; it is rebuilt in the constructor and after a save is loaded.
        /// </summary>
        protected Dictionary<string, System.Object> ValidationContext;

        #endregion

        protected NPC() { }

        protected NPC(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos startPos, bool initializeStats, PhaseType[] activePhases) : base(creatureConfig, instanceId, statsConfig, startPos, initializeStats)
        {
            // The array is copied into a new list so that later Add and Remove calls do not touch
            // the caller's array.
            ActivePhases = new List<PhaseType>(activePhases);
            ValidationContext = MakeActiveMoveContext(CreatureStats);
        }

        #region Properties

        public abstract int TurnPriority { get; protected set; }

        public abstract bool IgnoreFirstTurn { get; }

        public abstract bool RemoveOnDeath { get; }

        public bool IncreaseCircadianPeriod => false;

        public override ITurnTaker GetTurnTaker()
        {
            return this;
        }

        public LoadoutItem DayNightBonus
        {
            get { return GetFirstLoadoutItem(LoadoutItemType.DayNightBonus); }
        }

        /// <summary>
        /// The turn taker id is the instance id value converted through int.
        /// </summary>
        public TurnTakerId Id => (TurnTakerId)(int) InstanceId;

        public override TurnTakerId TurnTakerId => Id;

        [JsonProperty] public List<PhaseType> ActivePhases { get; private set; }

        public TurnState TurnState
        {
            get { return _turnState; }
            // The message is sent on every assignment, even when the state does not change.
            set
            {
                _turnState = value;
                TurnManager.Message.TurnTakerChangeTurnState.Send(this, LogTag.Gameplay);
            }
        }

        public Creature Creature => this;

        public bool ForcedToEndTurn { get; set; }

        [JsonProperty] public bool Spawned { get; set; }

        public override bool Interactable => Spawned && base.Interactable;

        /// <summary>
        /// A null PresetPath means there is no preset route. PresetPathPos is the index of the next
        /// step and is used by both TakeAction and GetRetreatPos.
        /// </summary>
        protected List<Pos> PresetPath { get; private set; }
        protected int PresetPathPos { get; set; }

        #endregion

        #region Methods

        public abstract void TakeAction();

        /// <summary>
        /// A dead NPC ends its turn at once, and only the authority sends that event.
        /// </summary>
        public virtual void StartTurn()
        {
            _turnActionIndex = 0;

            if (CreatureStats.IsDead)
            {
                if(Game.Instance.IsAuthority)
                    NetworkGameEvents.EndTurn.SendAsAuthority(Id);
                return;
            }

            // Listeners may accept this transaction to delay the start encounter. If none do, it
            // is completed here so the turn still goes on.
            var startMessageTransaction = SimpleTransaction.Create(() =>
            {
                if(Game.Instance.IsAuthority)
                    NetworkGameEvents.StartTileEncounterStartTurn.SendAsAuthority(Game.Instance.GenerateInstanceId());
            });

            NPC.Message.StartTurn.Send(this, startMessageTransaction, LogTag.AI);
            if (!startMessageTransaction.Accepted)
                startMessageTransaction.AcceptAndComplete();
        }
        
        /// <summary>
        /// Ordered encounter stages used for spawning; serialized so a custom list survives a save.
        /// </summary>
        [JsonProperty] public List<TileEncounterState> SpawnEncounterStates = new List<TileEncounterState>
        {
            TileEncounterState.Start,
            TileEncounterState.PushbackHeroOnSpawnTile,
            TileEncounterState.Spawn,
            TileEncounterState.HandleTileEffects,
            TileEncounterState.EncounterSettlement,
            TileEncounterState.PostSpawnAttack,
            TileEncounterState.Complete
        };

        /// <summary>
        /// An NPC that has not spawned yet uses its turn start to spawn and takes no action until
        /// the spawn encounter finishes.
        /// </summary>
        public virtual void ProcessTurnStarted(TileEncounterResult encounterResult)
        {
            Log.Trace(LogTag.Gameplay, "NPC.ProcessTurnStarted(encounterResult == {0})", encounterResult);

            if (!Spawned)
            {
                NetworkGameEvents.StartTileEncounterSpawn.SendAsAuthority(Game.Instance.GenerateInstanceId(), this.InstanceId);
                return;
            }
            
            NetworkGameEvents.PrepareToTakeAction.SendAsAuthority();
        }

        public virtual void ProcessOnTurnSpawnEncounterCompleted(TileEncounterResult result)
        {
            Log.Trace(LogTag.Gameplay, "NPC.ProcessOnTurnSpawnEncounterCompleted(result == {0})", result);

            if (result == TileEncounterResult.Success)
            {
                NetworkGameEvents.PrepareToTakeAction.SendAsAuthority();
            }
            else
            {
                PrepareToEndTurn();
            }
        }
        
        public virtual void ProcessActionCompleted(TileEncounterResult result)
        {
            Log.Trace(LogTag.Gameplay, "NPC.ProcessActionCompleted(result == {0})", result);

            if(result == TileEncounterResult.Success)
            {
                NetworkGameEvents.PrepareToTakeAction.SendAsAuthority();
            }
            else
            {
                PrepareToEndTurn();
            }
        }

        /// <summary>
        /// Action points are reset for the next turn. A dead NPC with RemoveOnDeath is removed
        /// here, covering deaths that happened during its own turn.
        /// </summary>
        public virtual void EndTurn(SimpleTransaction completeEndTurnTransaction)
        {
            CreatureStats.ResetActionPoints();

            if (RemoveOnDeath && CreatureStats.IsDead)
                Game.Instance.CreatureManager.ResetAndRemoveNPC(this);

            // The default case is to accept and complete the EndTurn transaction.
            completeEndTurnTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The index is post-incremented, so the first action of a turn carries 0.
        /// </summary>
        public virtual void PrepareToTakeAction(System.Action onComplete)
        {
            if (CreatureStats.IsDead)
                NetworkGameEvents.EndTurn.SendAsAuthority(Id);
            else
                NPC.Message.PrepareToTakeAction.Send(this, _turnActionIndex++, onComplete, LogTag.AI);
        }

        /// <summary>
        /// Only the authority ends turns; on other peers this call does nothing. Listeners may
        /// accept the transaction to delay the EndTurn event.
        /// </summary>
        public virtual void PrepareToEndTurn()
        {
            if (Game.Instance.IsAuthority)
            {
                var transaction = SimpleTransaction.Create(() =>
                {
                    NetworkGameEvents.EndTurn.SendAsAuthority(Id);
                });

                NPC.Message.PrepareToEndTurn.Send(this, transaction, LogTag.None);
                if (!transaction.Accepted)
                    transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// A dead NPC that is waiting is removed right away. An NPC still on its turn loses its
        /// remaining action points, and if it died it is removed later in EndTurn.
        /// </summary>
        public override void EndCombat(CombatResult result)
        {
            base.EndCombat(result);

            if (CreatureStats.IsDead && TurnState == TurnState.Waiting)
            {
                if (RemoveOnDeath)
                    Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
            }
            else if (TurnState == TurnState.OnTurn)
            {
                CreatureStats.ClearActionPoints();
            }
        }

        public override void AbortCombat()
        {
            base.AbortCombat();

            if (RemoveOnDeath && CreatureStats.IsDead)
                Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
        }

        /// <summary>
        /// Removal happens here only when the NPC is waiting and out of combat; otherwise EndCombat
        /// or EndTurn handles it.
        /// </summary>
        public override void EndDeath(System.Action onComplete = null)
        {
            base.EndDeath(onComplete);

            if (RemoveOnDeath && TurnState == TurnState.Waiting && !Game.Instance.Combat.IsInCombat(this))
                Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
        }

        /// <summary>
        /// EndSpawn is added as a completion action so that the spawned state is set when the
        /// transaction completes. The assert expects a listener to have accepted the transaction.
        /// </summary>
        public void BeginSpawn(SimpleTransaction spawnCompleteTransaction = null)
        {
            CreatureState = CreatureState.Spawning;

            if (spawnCompleteTransaction == null)
                spawnCompleteTransaction = SimpleTransaction.Create();

            spawnCompleteTransaction.InsertCompleteAction(EndSpawn);
            NPC.Message.Spawn.Send(this, spawnCompleteTransaction, LogTag.Gameplay);
            Log.Assert(spawnCompleteTransaction.Accepted, "NPC.BeginSpawn - spawnCompleteTransaction not accepted after sent out through NPC.Message.BeginSpawn for creature: {0}", AssetId);
        }

        public virtual void EndSpawn()
        {
            Spawned = true;
            CreatureState = CreatureState.Idle;

            if (_onSpawnCompleteTransaction != null)
            {
                // Completing this transaction signals the Turn Manager that the spawn has completed, which will
                // trigger the NPC to proceed with the rest of its turn.
                _onSpawnCompleteTransaction.Complete();
                _onSpawnCompleteTransaction = null;
            }
        }

        /// <summary>
        /// Before spawning, the transaction is accepted and held until EndSpawn completes it. If
        /// the NPC has already spawned, it is completed immediately so the caller does not wait.
        /// </summary>
        public void SetSpawnCompleteTransaction(SimpleTransaction spawnCompleteTransaction)
        {
            if (!Spawned)
            {
                spawnCompleteTransaction.Accept();
                _onSpawnCompleteTransaction = spawnCompleteTransaction;
            }
            else
            {
                spawnCompleteTransaction.AcceptAndComplete();
            }
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
            ValidationContext = MakeActiveMoveContext(CreatureStats);
        }

        /// <summary>
        /// Takes one preset step per call, the same way TakeAction does, and clears the path after
        /// its last step.
        /// </summary>
        public override Pos GetRetreatPos(Pos preferredPos)
        {
            if (PresetPath != null)
            {
                var retVal = PresetPath[PresetPathPos++];
                if (PresetPathPos == PresetPath.Count)
                    ClearPresetPath();
                return retVal;
            }

            return base.GetRetreatPos(preferredPos);
        }

        public void ModifyTurnPriority(int newTurnPriority)
        {
            TurnPriority = newTurnPriority;
        }

        /// <summary>
        /// Copies the array and restarts at the first step.
        /// </summary>
        public void SetPresetPath(Pos[] path)
        {
            PresetPath = new List<Pos>(path);
            PresetPathPos = 0;
        }

        public void ClearPresetPath()
        {
            PresetPath = null;
            PresetPathPos = 0;
        }

        /// <summary>
        /// Replaces the whole list, which drops any phases added at run time, such as Night from
        /// night maneuvers.
        /// </summary>
        public void SetActivePhases(PhaseType[] activePhases)
        {
            ActivePhases = new List<PhaseType>(activePhases);
        }

        #endregion

        #region Nested type: Message

        /// <summary>
        /// Message types for the message bus; their type arguments give each message's payload.
        /// </summary>
        public class Message
        {
            public class StartTurn : IMessage<StartTurn, NPC, SimpleTransaction>
            {
            }

            public class PrepareToTakeAction : IMessage<PrepareToTakeAction, NPC, /*actionIndex*/ int, System.Action>
            {
            }

            public class PrepareToEndTurn : IMessage<PrepareToEndTurn, NPC, SimpleTransaction>
            {
            }
            
            public class Spawn : IMessage<Spawn, NPC, SimpleTransaction>
            {
            }
        }

        #endregion
    }
}
