using System;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One card of a deck as sent over the network: its asset and the instance id the authority
    /// gave it. Decks are sent as arrays of these in draw order.
    /// </summary>
    [Serializable]
    public class CardNetworkInfo
    {
        public GameDatabaseAssetId Id;
        public InstanceId InstanceId;

        public override string ToString()
        {
            return string.Format("[CardNetworkInfo: Id={0} InstanceId={1}]", Id, InstanceId);
        }
    }
}
