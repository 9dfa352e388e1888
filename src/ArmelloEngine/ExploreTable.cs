/*
 * Weighted tables of explore outcomes for one tile type. IsValid filters the tables by tile, phase
 * and unlock state. ApplyAdjustmentTable adds per-outcome chance deltas, usually to a copy made
 * with the copy constructor. GenerateRandomOutcome then makes a weighted pick from the resulting
 * chances.
 */
using RaldeRa.ArmelloEngine;
using System;using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class ExploreTable
    {
        public TileType TileType;
        public string Id;
        public ExploreOutcomeChance[] ExploreOutcomeChanceMap;

        public bool Adjustment = true;
        public PhaseType PhaseRequirement = PhaseType.Both;
        public bool UnlockedByDefault = true;

        public ExploreTable()
        {
            TileType = TileType.Dungeon;
            Id = string.Empty;
            Adjustment = true;
            PhaseRequirement = PhaseType.Both;
            UnlockedByDefault = true;
            // Builds one entry per ExploreOutcome value, casting each index to the enum, so entry
            // i holds outcome i.
            var enumLength = Enum.Count<ExploreOutcome>();
            ExploreOutcomeChanceMap = new ExploreOutcomeChance[enumLength];
            for (int i = 0; i < enumLength; i++)
            {
                ExploreOutcomeChanceMap[i] = new ExploreOutcomeChance { Outcome = (ExploreOutcome)i };
            }
        }

        /// <summary>
        /// Copies each chance entry individually, so adjusting the copy leaves the source table's
        /// chances unchanged.
        /// </summary>
        public ExploreTable(ExploreTable otherTable)
        {
            TileType = otherTable.TileType;
            Id = otherTable.Id;
            Adjustment = otherTable.Adjustment;
            PhaseRequirement = otherTable.PhaseRequirement;
            UnlockedByDefault = otherTable.UnlockedByDefault;
            ExploreOutcomeChanceMap = new ExploreOutcomeChance[otherTable.ExploreOutcomeChanceMap.Length];
            for (int i = 0; i < otherTable.ExploreOutcomeChanceMap.Length; i++)
            {
                ExploreOutcomeChanceMap[i] = new ExploreOutcomeChance(otherTable.ExploreOutcomeChanceMap[i]);
            }
        }

        /// <summary>
        /// Matches entries by Outcome, not by position, and adds each delta to the first match.
        /// Outcomes missing from this table are skipped.
        /// </summary>
        public void ApplyAdjustmentTable(ExploreTable adjustmentTable)
        {
            foreach (var adjustmentChance in adjustmentTable.ExploreOutcomeChanceMap)
            {
                ExploreOutcomeChance currentChance = null;
                foreach (var chance in ExploreOutcomeChanceMap)
                {
                    if (chance.Outcome == adjustmentChance.Outcome)
                    {
                        currentChance = chance;
                        break;
                    }
                }

                if (currentChance != null)
                {
                    currentChance.Chance += adjustmentChance.Chance;
                }
            }
        }

        public bool IsValid(TileType tileType, PhaseType phase, Hero hero)
        {
            // Because of short-circuiting, hero is only dereferenced for tables that are not
            // unlocked by default.
            return tileType == TileType && (PhaseRequirement == PhaseType.Both || phase == PhaseRequirement) && (UnlockedByDefault || hero.StatusEffectList.DoesUnlockExploreTable(Id.GetHashCode()));
        }

        public ExploreOutcome GenerateRandomOutcome()
        {
            float sumOfWeight = 0;
            for (int i = 0; i < ExploreOutcomeChanceMap.Length; i++)
            {
                sumOfWeight += ExploreOutcomeChanceMap[i].Chance;
            }

            // Example: with chances 1 and 3 the total is 4. A random value of 0.5 gives 2, and
            // subtracting 1 leaves 1, which is above zero. Subtracting 3 then leaves -1, so the
            // second outcome is picked.
            sumOfWeight = sumOfWeight * Game.Instance.GameplayRandom.Value();

            // Returned if the loop never reaches zero, as with an empty map.
            var outcome = ExploreOutcome.Nothing;
            for (int i = 0; i < ExploreOutcomeChanceMap.Length; i++)
            {
                sumOfWeight -= ExploreOutcomeChanceMap[i].Chance;
                if (sumOfWeight <= 0)
                {
                    outcome = ExploreOutcomeChanceMap[i].Outcome;
                    break;
                }
            }
            return outcome;
        }
    }
}
