namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The engine game's life cycle: Created from the game's construction, while players join and
    /// heroes are chosen, until CompleteGameSetup has run (GameLoading sets the game up only from
    /// Created); SetupComplete then; Play once started or continued; End when it ends. Nothing
    /// enters PreGame.
    /// </summary>
    public enum GameState
    {
        Created,
        PreGame,
        SetupComplete,
        Play,
        End
    }
}
