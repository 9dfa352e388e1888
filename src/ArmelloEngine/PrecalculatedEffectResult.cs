using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The random outcome of an effect, chosen once on the authority and sent with the network
    /// event, so every client applies the same positions, cards or players. Lists the effect did
    /// not need stay null.
    /// </summary>
    [Serializable]
    public class PrecalculatedEffectResult
    {
        public PrecalculatedEffectResult()
        {
        }

        public PrecalculatedEffectResult(List<Pos> mapPositions)
        {
            MapPositions = mapPositions;
        }

        public PrecalculatedEffectResult(List<InstanceId> cardInstanceIds)
        {
            CardInstanceIds = cardInstanceIds;
        }

        public PrecalculatedEffectResult(List<PlayerId> playerIds)
        {
            PlayerIds = playerIds;
        }

        public List<Pos> MapPositions { get; set; }
        public List<InstanceId> CardInstanceIds { get; set; }
        public List<PlayerId> PlayerIds { get; set; }
        /// <summary>
        /// How many times the effect's stat changes are made: for a lost peril the number of its
        /// failed slots, as the authority counted them; otherwise once.
        /// </summary>
        public int EffectLevel { get; set; } = 1;

        public override string ToString()
        {
            return string.Format("[PrecalculatedEffectResult: MapPositions={0} CardInstanceIds={1} PlayerIds={2}]",
                MapPositions != null ? MapPositions.Count : 0,
                CardInstanceIds != null ? CardInstanceIds.Count : 0,
                PlayerIds != null ? PlayerIds.Count : 0);
        }
    }
}
