namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// What a game state does with the status feed while it is on top of the stack
    /// (GameState.SetStatusFeedMode): leave it usable, half-close it, or hide it and block it.
    /// </summary>
    public enum GameStateStatusFeedMode
    {
        Allow,
        Close,
        Disable,
    }
}
