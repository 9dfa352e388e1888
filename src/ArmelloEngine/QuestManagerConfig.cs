using System;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class QuestManagerConfig
    {
        /// <summary>
        /// Tiers run from 1 to this; the last tier's quest is the palace quest.
        /// </summary>
        public int QuestTierCount = 4;
        public int RumourCount = 2;
        /// <summary>
        /// A quest spawns at least this many tiles from the hero when such a tile exists.
        /// </summary>
        public int MinSpawnDistance = 2;
    }
}
