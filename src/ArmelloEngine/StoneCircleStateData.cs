using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The state of a stone circle: whether it holds a spirit stone, and the night from which it
    /// can hold the next one (Tile.StoneCircleHasCharge).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StoneCircleStateData : TileStateData
    {
        [JsonProperty] public bool HasSpiritStone;
        [JsonProperty] public int NightToSpawn;
    }
}
