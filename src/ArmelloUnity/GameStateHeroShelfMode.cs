namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// What a game state does with the hero shelf while it is on top of the stack
    /// (GameState.SetHeroShelfMode): leave it usable, shut it, or shut it and block it.
    /// </summary>
    public enum GameStateHeroShelfMode
    {
        Allow,
        Close,
        Disable,
    }
}
