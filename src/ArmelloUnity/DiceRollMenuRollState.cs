using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen while the challenger's dice roll. Dice added to the throw, by an explode,
    /// are thrown as they come; the transaction completes when the roll is over.
    /// </summary>
    public class DiceRollMenuRollState : BaseState
    {
        private SimpleTransaction _onCompleteTransaction;

        public void CompleteOnDiceFinished(SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            _onCompleteTransaction = onCompleteTransaction;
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

            Creature creature = Game.Instance.ActivePerilChallenge.Player.Hero;
            DiceRollConfig diceRollConfig = creature.CurrentDiceRollConfig;
            if (diceRollConfig == null || diceRollConfig.RollResolver.IsFinished)
            {
                SimpleTransaction onCompleteTransaction = _onCompleteTransaction;
                _onCompleteTransaction = null;
                onCompleteTransaction.Complete();
            }
            else if (diceRollConfig.NeedsReroll && diceRollConfig.IsRollAuthority)
            {
                DiceController.Instance.RerollDice(creature);
            }
        }
    }
}
