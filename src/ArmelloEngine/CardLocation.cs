namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The part of a deck a card is looked up in.
    /// </summary>
    public enum CardLocation
    {
        Included,
        Excluded
    }
}
