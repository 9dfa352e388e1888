/*
 * Holds a player's identity, built from a PlayerConfig plus the player type. Only the four
 * [JsonProperty] members go into a save. Name is the only one with a public setter, so the others
 * stay as built.
 */
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A player's identity in the game, saved with the player.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerInfo
    {
        private PlayerInfo()
        {
        }

        public PlayerInfo(PlayerType type, PlayerConfig config)
        {
            Type = type;
            Id = config.PlayerId;
            Name = config.Name;
            PhotonPlayerId = config.PhotonPlayerId;
        }

        [JsonProperty] public PlayerId Id { get; private set; }
        [JsonProperty] public string Name { get; set; }
        [JsonProperty] public PlayerType Type { get; private set; }
        [JsonProperty] public int PhotonPlayerId { get; private set; }
    }
}
