namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The part of a turn a GameFlowTransaction is holding open.
    /// </summary>
    public enum GameFlowTransactionType
    {
        None,
        ChooseRumour,
        DrawCards,
        Combat,
        Peril,
        Explore,
        Quest
    }
}
