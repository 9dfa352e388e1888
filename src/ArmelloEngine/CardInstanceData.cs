using System;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The part of a card that belongs to one copy rather than to its asset: what DeckManager
    /// saves for each card, next to the asset id.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CardInstanceData
    {
        public CardInstanceData()
        {
        }

        public CardInstanceData(InstanceId instanceId, bool isTemporary)
        {
            InstanceId = instanceId;
            IsTemporary = isTemporary;
        }

        [JsonProperty] public InstanceId InstanceId;
        [JsonProperty] public bool IsTemporary;
        [JsonProperty] public int PreferredSkinIndex;
        /// <summary>
        /// Where the card came from when it was last drawn into a hand.
        /// </summary>
        [JsonProperty] public CardSource Source;

        public override string ToString()
        {
            return string.Format("[CardInstanceData: InstanceId={0} IsTemporary={1}]", InstanceId, IsTemporary);
        }
    }
}
