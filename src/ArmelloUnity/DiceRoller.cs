using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Throws the dice of one side of the dice box. A roller on the roll authority launches the
    /// side's unthrown dice: each die's face is decided by the engine's roll and the die is sent
    /// off turned so that face will be up when it comes to rest, and the launch goes out as the
    /// LaunchDice event so every client throws the same dice. The base roller throws nothing
    /// itself: its dice arrive from the network.
    /// </summary>
    public abstract class DiceRoller : MonoBehaviour
    {
        public Side Side;
        public float TorqueScale = 1000.0f;

        /// <summary>
        /// True while rolls are enabled and the side's creature has dice that this client may
        /// throw and has not thrown yet, in a roll that is not over.
        /// </summary>
        public bool ReadyToRoll
        {
            get
            {
                DiceRollConfig diceRollConfig = DiceRollConfig;
                return DiceController.Instance.RollsEnabled && diceRollConfig != null && diceRollConfig.IsRollAuthority &&
                    !diceRollConfig.RollResolver.IsFinished && diceRollConfig.Dice.Exists(d => !d.Rolled);
            }
        }

        private DiceRollConfig DiceRollConfig
        {
            get
            {
                Creature creature = DiceController.Instance.CreatureOnSide(Side);
                return creature != null ? creature.CurrentDiceRollConfig : null;
            }
        }

        public virtual void DoRoll()
        {
        }

        public virtual void Reroll()
        {
        }

        protected void LaunchDice(Side side, Vector3 force)
        {
            Creature creature = DiceController.Instance.CreatureOnSide(side);
            DiceRollConfig diceRollConfig = creature.CurrentDiceRollConfig;

            List<NetworkDiceLaunchInfo> launchInfos = new List<NetworkDiceLaunchInfo>();
            foreach (DiceRollConfig.Die die in diceRollConfig.Dice)
            {
                if (die.Rolled)
                {
                    continue;
                }

                die.Rolled = true;
                DiceSymbol symbol = diceRollConfig.RollResolver.InstantRollDie();
                launchInfos.Add(new NetworkDiceLaunchInfo
                {
                    DiceInstanceId = die.InstanceId,
                    ExplodeDie = die.Source == DiceSource.Explode,
                    InitialPosition = transform.position,
                    InitialRotation = DiceController.Instance.DiePrefab.Rotation(symbol),
                    Force = force,
                    Torque = Random.insideUnitSphere * TorqueScale
                });
            }

            if (launchInfos.Count > 0)
            {
                Log.Trace(LogTag.Dice, "DiceRoller.LaunchDice {0} dice for {1} on the {2}", launchInfos.Count, creature, side);
                NetworkGameEvents.LaunchDice.SendAsAuthority(creature.InstanceId, side, launchInfos.ToArray());
            }
        }
    }
}
