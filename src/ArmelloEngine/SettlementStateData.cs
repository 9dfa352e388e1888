using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The state of a settlement tile. Owners are saved by instance id and looked up again on load.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SettlementStateData : TileStateData
    {
        [JsonProperty] private InstanceId _ownerId;
        [JsonProperty] private InstanceId _previousOwnerId;

        /// <summary>
        /// Gold the settlement pays its owner each dawn (Hero.OnDayStart).
        /// </summary>
        [JsonProperty] public int Value = 1;
        [JsonProperty] public bool Terrorised;

        public Creature Owner { get; set; }
        public Creature PreviousOwner { get; set; }

        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();
            _ownerId = Owner != null ? Owner.InstanceId : InstanceId.Invalid;
            _previousOwnerId = PreviousOwner != null ? PreviousOwner.InstanceId : InstanceId.Invalid;
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
            Owner = Game.Instance.GetCreatureByInstanceId(_ownerId);
            PreviousOwner = Game.Instance.GetCreatureByInstanceId(_previousOwnerId);
        }
    }
}
