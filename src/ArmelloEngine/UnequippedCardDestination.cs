namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Where a card goes when it leaves a creature's equipment.
    /// </summary>
    public enum UnequippedCardDestination
    {
        Discarded,
        Kept,
        Stolen,
        StolenBySelf
    }
}
