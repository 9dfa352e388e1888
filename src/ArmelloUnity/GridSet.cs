/*
 * Serializable bundle of the hit, block and unresolved dice grids plus an optional perils grid.
 * The indexer picks a grid by GridType, and ClearDice resets each grid in turn, writing a trace
 * line to the dice log before each one.
 */
using System;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [Serializable]
    public class GridSet
    {
		public enum GridType { Hit = 0, Block = 1, Unresolved = 2, None = -1 };

        public DiceGrid Hit;
        public DiceGrid Block;
        public DiceGrid Unresolved;
        public DicePerilsGrid PerilsGrid;

        public DiceGrid this[GridType type]
        {
            get
            {
                switch (type)
                {
                    case GridType.Hit:
                        return Hit;

                    case GridType.Block:
                        return Block;

                    // Unresolved and None both land here, so indexing with None returns the
                    // Unresolved grid rather than null.
                    default:
                        return Unresolved;
                }
            }
        }

        public void ClearDice()
        {
            Log.Trace(LogTag.Dice, "Hit.Clear()");
            Hit.ClearAndReset();

            Log.Trace(LogTag.Dice, "Block.Clear()");
            Block.ClearAndReset();

            Log.Trace(LogTag.Dice, "Unresolved.Clear()");
            Unresolved.ClearAndReset();

            // The perils grid may be unassigned, so it is the only grid checked for null before
            // clearing.
            if (PerilsGrid != null)
            {
                Log.Trace(LogTag.Dice, "PerilsGrid.Clear()");
                PerilsGrid.ClearAndReset();
            }
        }
    }
}
