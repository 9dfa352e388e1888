/*
 * A serializable pairing of an explore outcome with a float Chance; the copy constructor copies
 * both fields.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class ExploreOutcomeChance
    {
        public ExploreOutcome Outcome;
        public float Chance;

        public ExploreOutcomeChance() { }

        public ExploreOutcomeChance(ExploreOutcomeChance otherExploreOutcomeChance)
        {
            this.Outcome = otherExploreOutcomeChance.Outcome;
            this.Chance = otherExploreOutcomeChance.Chance;
        }
    }
}
