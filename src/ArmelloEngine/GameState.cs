namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The engine game's life cycle: Created until the game has players, PreGame while heroes are
    /// chosen, SetupComplete once CompleteGameSetup has run, then Play and End.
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
