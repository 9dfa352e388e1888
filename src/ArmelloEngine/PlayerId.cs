namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Player ids double as turn-taker ids 1 to 4 (Game.MaxPlayers), so their values are fixed.
    /// </summary>
    public enum PlayerId
    {
        Invalid = 0,
        Player1 = 1,
        Player2 = 2,
        Player3 = 3,
        Player4 = 4
    }
}
