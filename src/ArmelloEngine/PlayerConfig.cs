namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// What the frontend knows about a player joining a game; PlayerManager builds the player's
    /// Info from it.
    /// </summary>
    public class PlayerConfig
    {
        public string Name;
        public PlayerId PlayerId;
        public int PhotonPlayerId;
    }
}
