using System;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Extra values a status effect can carry from the moment it was added, such as the stat the
    /// player paid when playing the card.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class StatusEffectOptionalData
    {
        public StatusEffectOptionalData()
        {
        }

        public StatusEffectOptionalData(StatChangeInfo statPaidInfo)
        {
            StatPaidInfo = statPaidInfo;
        }

        [JsonProperty] public StatChangeInfo StatPaidInfo { get; private set; }
    }
}
