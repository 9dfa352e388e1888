namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a game is being played. Network is the flag PerilChallenge checks for online play
    /// next to Multiplayer.
    /// </summary>
    public enum GameMode
    {
        SingleplayerMatch,
        Multiplayer,
        Network,
        Prologue
    }
}
