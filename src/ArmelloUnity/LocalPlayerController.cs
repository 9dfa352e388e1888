/*
 * Handles the local human player's turn. It starts and stops the turn timer on this client as
 * authority, and ends the turn automatically after the player's hero dies during that turn. The
 * death handler starts a coroutine that waits for the death transaction, pauses, checks the state
 * again and then completes the turn.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class LocalPlayerController : HumanPlayerController
    {
        public const float DeathEndTurnDelay = 2.0f;

        private void Awake()
        {
            // The base Awake creates _messageRegister, so it must run before the Add calls.
            base.Awake();
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnStartTurn);
            _messageRegister.Add<Player.Message.EndTurn, Player>(OnEndTurn);
        }

        /// <summary>
        /// The authority is with this client for the local player's turn, so it runs the turn timer
        /// (TimerManager switches it off in single player); on time-up the timer completes the turn.
        /// </summary>
        private void OnStartTurn(Player player, SimpleTransaction startTurnTransaction)
        {
            if (player == Player)
                MonoBehaviourSingleton<TimerManager>.Instance.StartTurnTimerAsAuthority();
        }

        private void OnEndTurn(Player player)
        {
            if (player == Player)
                MonoBehaviourSingleton<TimerManager>.Instance.EndTurnTimerAsAuthority();
        }

        private void OnDeathBegin(Creature creature, SimpleTransaction transaction)
        {
            // Reacts only when the dying creature is this player's hero and the local player is on
            // turn.
            if (creature != Player.Hero || Game.Instance.LocalPlayer.TurnState != TurnState.OnTurn)
                return;

            Log.Assert(Player == Game.Instance.LocalPlayer);

            StartCoroutine(DeathCoroutine(transaction));
        }

        private IEnumerator DeathCoroutine(SimpleTransaction transaction)
        {
            // Polls each frame until the death sequence's transaction has been completed.
            while (!transaction.Completed)
            {
                yield return null;
            }

            yield return new WaitForSeconds(DeathEndTurnDelay);

            // Checked again after the waits because the turn may have ended in the meantime; in
            // that case no turn completion is sent.
            if (Player.TurnState != TurnState.OnTurn)
                yield break;

            // The turn is not completed if the King is dead.
            if (!Game.Instance.King.CreatureStats.IsDead)
            {
                MonoBehaviourSingleton<PlayerInput>.Instance.CompleteTurn(restoreVigilance: true);
            }
        }
    }
}
