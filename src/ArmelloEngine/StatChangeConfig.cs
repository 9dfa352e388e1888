using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// An amount to change one stat by (or, for prologue overrides, to set it to).
    /// </summary>
    [Serializable]
    public class StatChangeConfig
    {
        public CreatureStatsType StatsType;
        public int StatsAmount;

        public StatChangeConfig()
        {
        }

        public StatChangeConfig(StatChangeConfig other)
        {
            StatsType = other.StatsType;
            StatsAmount = other.StatsAmount;
        }
    }
}
