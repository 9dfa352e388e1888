namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// What the local player may do with the cards in hand: everything, nothing, or only put a
    /// focused card back down.
    /// </summary>
    public enum CardInputState
    {
        Active,
        Inactive,
        UnfocusOnly
    }
}
