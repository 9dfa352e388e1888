namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Where a player is between the frontend and the game. Sent over the network as an int, so
    /// the order is fixed.
    /// </summary>
    public enum PlayerGameState
    {
        Invalid,
        PreGameSetup,
        PreGameReady,
        PreGameLoading,
        Setup,
        Play
    }
}
