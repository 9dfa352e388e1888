/*
 * Holds a transaction open until the dice setup finishes: SetOnCompleteTransaction accepts and
 * stores it, the setup-finished message completes it once, and Abort drops it without completing
 * it.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen while the challenger's dice are built; its transaction completes when the
    /// dice have been set up.
    /// </summary>
    public class PerilsMenuVisualizeState : BaseState
    {
        private MessageRegister _messageRegister;
        private SimpleTransaction _onCompleteTransaction;

        protected void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<DiceRollConfig.Message.SetupFinished>(OnDiceRollConfigSetupFinished);
        }

        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            // Accepting it keeps the caller waiting until Complete; a second call overwrites the
            // stored transaction without completing the first.
            onCompleteTransaction.Accept();
            _onCompleteTransaction = onCompleteTransaction;
        }

        public override void Abort()
        {
            _onCompleteTransaction = null;
        }

        private void OnDiceRollConfigSetupFinished()
        {
            if (_onCompleteTransaction != null)
            {
                SimpleTransaction onCompleteTransaction = _onCompleteTransaction;
                // The field is cleared before Complete, so a setup message that arrives during or
                // after completion finds null and cannot complete it twice.
                _onCompleteTransaction = null;
                onCompleteTransaction.Complete();
            }
        }
    }
}
