using System;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One rumour offered to a player, as sent over the network: the quest it leads to and the
    /// tile that quest will spawn on if chosen.
    /// </summary>
    [Serializable]
    public class RumourNetworkInfo
    {
        public GameDatabaseAssetId QuestAssetId;
        public Pos SpawnPos;

        public override string ToString()
        {
            return string.Format("[RumourNetworkInfo: QuestAssetId={0} SpawnPos={1}]", QuestAssetId, SpawnPos);
        }
    }
}
