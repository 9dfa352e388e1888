namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// What a card's effect did to its target; the payload of the effect transaction. One value
    /// at a time: readers switch on it.
    /// </summary>
    public enum CardEffectResult
    {
        None = 0,
        TargetDied = 1,
        TargetMovedOffTile = 2,
        TargetForceEndTurn = 4
    }
}
