/*
 * Drives a King's guard model from engine messages, filtering each one by comparing the sender
 * with this guard. Before each turn action, a coroutine delays, waits until the creature is idle
 * and then calls the engine's callback; the first action of a turn gets a longer delay. Spawning
 * completes its transaction at once. Turn start and settlement terror changes can resolve theirs
 * through taunt animations. Prologue games hand turn start and end to the tutorial state
 * controller. Moves use a hostile walk parameter while the guard targets a creature.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class KingsGuardController : CreatureController
    {
        /// <summary>
        /// Animator move parameter used in place of the default while the guard targets a creature.
        /// </summary>
        public const string HostileMoveParameter = "Hostile Walk";

        // --

        public float DelayBeforeAction = 0.5f;
        public float DelayStartTurn = 2.0f;

        // --

        public KingsGuard KingsGuard
        {
            // The hard cast throws if the base creature is not a KingsGuard.
            get { return (KingsGuard) Creature; }
        }

        // --

        private void Awake()
        {
            base.Awake();

            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
            _messageRegister.Add<NPC.Message.StartTurn, NPC, SimpleTransaction>(OnStartTurn);
            _messageRegister.Add<NPC.Message.Spawn, NPC, SimpleTransaction>(OnSpawn);
            _messageRegister.Add<NPC.Message.PrepareToTakeAction, NPC, int, System.Action>(OnPrepareToTakeAction);
            _messageRegister.Add<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>(OnPrepareToEndTurn);
            _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnTerroriseSettlement);
            _messageRegister.Add<Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnUnterroriseSettlement);
        }

        private void OnSpawn(NPC npc, SimpleTransaction spawnTransaction)
        {
            if( npc == KingsGuard )
            {
                // Spawning plays nothing here, so the transaction is accepted and completed at
                // once.
                spawnTransaction.AcceptAndComplete();
            }
        }

        private void OnPrepareToTakeAction(NPC npc, int turnActionIndex, System.Action onComplete)
        {
            // The same identity test as the KingsGuard comparisons, done on the uncast creature.
            if( npc == Creature )
            {
                StartCoroutine(ResolvePrepareToTakeAction(onComplete, turnActionIndex));
            }
        }

        private void OnPrepareToEndTurn(NPC npc, SimpleTransaction onCompleteTransaction)
        {
            if( npc == KingsGuard && Game.Instance.GameMode == GameMode.Prologue )
            {
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(KingsGuard, onCompleteTransaction);
            }
        }

        private IEnumerator ResolvePrepareToTakeAction(System.Action onComplete, int turnActionIndex)
        {
            // Index 0 is the turn's first action and gets DelayStartTurn first. With the defaults
            // the callback comes at least 2.5 seconds after the request, against 0.5 for later
            // actions.
            if (turnActionIndex == 0)
            {
                yield return new UnityEngine.WaitForSeconds(DelayStartTurn);
            }

            // Waits for the engine-side busy state and any special animation to finish before
            // acting.
            while( Creature.Busy || IsPlayingSpecialAnimation )
            {
                yield return null;
            }

            yield return new WaitForSeconds(DelayBeforeAction);

            onComplete.Invoke();
        }

        private void OnStartTurn(NPC npc, SimpleTransaction completeStartTurnTransaction)
        {
            if (npc != KingsGuard)
            {
                return;
            }

            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(KingsGuard, completeStartTurnTransaction);
                if (completeStartTurnTransaction.Accepted)                                                              // Allow the prologue menu to override guard behaviour.
                {
                    return;
                }
            }

            // Taunting hands the start-turn transaction to the animation; if neither branch
            // applies, the transaction is left untouched.
            Hero target = KingsGuard.TargetPlaceable as Hero;
            if (target != null && target.Bounty.IsActive)
            {
                AnimationController.Taunt(completeStartTurnTransaction);
            }
            // In the first round of the prologue act the guard taunts even without a bounty target.
            else if (Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Prologue && Game.Instance.RoundIndex == 0)
            {
                AnimationController.Taunt(completeStartTurnTransaction);
            }
        }

        public void OnDeathEnd(Creature creature, SimpleTransaction transaction)
        {
            if (KingsGuard == creature)
            {
                Model.SetActive(false);
                // The collider is disabled too, so raycasts no longer hit the hidden model.
                _collider.enabled = false;
            }
        }

        private void OnTerroriseSettlement(Tile tile, SettlementStateData settlementData, Creature terroriser, SimpleTransaction onCompleteTransaction)
        {
            // Terror and unterror both taunt, but only when this guard caused the change.
            if ( KingsGuard == terroriser )
            {
                AnimationController.Taunt(onCompleteTransaction);
            }
        }

        private void OnUnterroriseSettlement(Tile tile, Creature unterroriser, SimpleTransaction onCompleteTransaction)
        {
            if ( KingsGuard == unterroriser )
            {
                AnimationController.Taunt(onCompleteTransaction);
            }
        }

        public override void MoveModel(Pos mapPos, CreatureAnimator.LookAtTarget lookAt = CreatureAnimator.LookAtTarget.Movement, SimpleTransaction onComplete = null, string moveParameter = DefaultMoveParameter)
        {
            // Only a creature target switches to the hostile walk; any other target, or none,
            // keeps the caller's parameter.
            if (KingsGuard.TargetPlaceable is Creature)
            {
                moveParameter = HostileMoveParameter;
            }

            base.MoveModel(mapPos, lookAt, onComplete, moveParameter);
        }
    }

}
