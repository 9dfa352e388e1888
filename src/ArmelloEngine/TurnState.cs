namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// OffTurn and Waiting are one state: a turn taker whose turn has ended is waiting again (NPC
    /// removes dead creatures only while Waiting, and TurnManager sets OffTurn at the end of a
    /// turn). PreparingTurn is set while a turn taker is being activated; OnTurn, also read as Play,
    /// while it acts.
    /// </summary>
    public enum TurnState
    {
        Waiting,
        OffTurn = Waiting,
        PreparingTurn,
        OnTurn,
        Play = OnTurn
    }
}
