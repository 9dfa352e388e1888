namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a card is played: straight away on a target, or placed on a tile as a peril.
    /// </summary>
    public enum CardAction
    {
        Instant,
        Peril
    }
}
