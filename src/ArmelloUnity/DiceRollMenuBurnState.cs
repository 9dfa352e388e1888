/*
 * Runs the burn step of a peril. A caller hands in a transaction, and while it is held, Update
 * checks every frame for an early finish or a finished roll, then completes it once. The held
 * transaction also marks the step as open, which is what lets a card selection become a burn.
 * Abort drops it without completing. The local timer is tracked by a flag so that this state ends
 * it at most once.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen while cards can be burned. Rolls are enabled; the challenger ends the step
    /// by rolling (the roll button, or the timer for the local player), and it also ends early once
    /// the early-complete check passes, when no more needs to be spent.
    /// </summary>
    public class DiceRollMenuBurnState : BaseState
    {
        public UIButton RollButton;
        public float TimerDuration = 30.0f;
        public float TimerShowsAt = 10.0f;

        private SimpleTransaction _onCompleteTransaction;
        private Func<bool> _earlyCompleteFunc;
        private bool _localTimerRunning;
        private MessageRegister _messageRegister;

        protected void Awake()
        {
            // The roll button and the timer's expiry both lead to RollDice, so either one rolls
            // the challenger's hero early.
            EventDelegate.Add(RollButton.onClick, RollDice);
            NGUITools.SetActive(RollButton.gameObject, false);

            _messageRegister = new MessageRegister();
            // The handler is registered here and cleared in OnDestroy, so it does not outlive this
            // object.
            _messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>(OnSelectCard);
        }

        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// While the step is open, a card the local player in peril selects is burned.
        /// </summary>
        private void OnSelectCard(Player player, Card card)
        {
            // A null transaction means the step is closed or aborted, so selections made outside
            // it burn nothing.
            if (_onCompleteTransaction != null && Game.Instance.ActivePerilChallenge != null
                && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril && player == Game.Instance.LocalPlayer)
            {
                PlayerInput.Instance.DeselectCard();
                NetworkGameEvents.PlayerBurnCard.SendAsAuthority(player.Info.Id, card.InstanceId);
            }
        }

        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            // The transaction is accepted here; Update completes it later, or Abort drops it.
            onCompleteTransaction.Accept();
            _onCompleteTransaction = onCompleteTransaction;
        }

        public void SetEarlyCompleteFunc(Func<bool> earlyCompleteFunc)
        {
            _earlyCompleteFunc = earlyCompleteFunc;
        }

        public override void StateEnter()
        {
            DiceController.Instance.EnableRolls();

            if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
            {
                NGUITools.SetActive(RollButton.gameObject, true);
                // When the timer runs out it calls RollDice, so the local player rolls
                // automatically after TimerDuration, 30 seconds by default.
                MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TimerDuration, TimerShowsAt, StringTable.Strings.TIMER_OUTCOME_ROLLS_DICE, RollDice);
                _localTimerRunning = true;
            }
        }

        public override void StateExit()
        {
            NGUITools.SetActive(RollButton.gameObject, false);
            EndLocalTimer();
            // With the check cleared, a later step needs SetEarlyCompleteFunc again, or it can
            // only end by a roll.
            _earlyCompleteFunc = null;
        }

        public override void Abort()
        {
            _onCompleteTransaction = null;
        }

        void Update()
        {
            if (_onCompleteTransaction == null)
            {
                return;
            }

            // A null early check leaves the challenger's roll as the only way to end the step.
            if ((_earlyCompleteFunc != null && _earlyCompleteFunc()) || DiceController.Instance.CreatureHasRolled(Game.Instance.ActivePerilChallenge.Player.Hero))
            {
                SimpleTransaction onCompleteTransaction = _onCompleteTransaction;
                // The field is cleared before Complete, so later frames and OnSelectCard treat the
                // step as closed.
                _onCompleteTransaction = null;
                EndLocalTimer();
                onCompleteTransaction.Complete();
            }
        }

        private void RollDice()
        {
            _localTimerRunning = false;
            Game.Instance.ActivePerilChallenge.Player.Hero.RollDiceEarly();
        }

        private void EndLocalTimer()
        {
            // The flag ensures the timer manager is only told to end a timer that this state
            // started.
            if (_localTimerRunning)
            {
                _localTimerRunning = false;
                MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();
            }
        }
    }
}
