using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Sent down the peril screen with BroadcastMessage("OnPerilPanelInfo"): the stat the peril
    /// tests and the challenger's value of it.
    /// </summary>
    public class PerilPanelInfo
    {
        public PerilPanelInfo(CreatureStatsType statsType, int value)
        {
            StatsType = statsType;
            Value = value;
        }

        public CreatureStatsType StatsType { get; private set; }
        public int Value { get; private set; }
    }
}
