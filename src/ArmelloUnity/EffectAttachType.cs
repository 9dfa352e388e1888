namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Where a card's gameplay effect is placed: on the tile, on the affected creature or on the
    /// creature that played the card.
    /// </summary>
    public enum EffectAttachType
    {
        Tile,
        Creature,
        CardPlayer,
    }
}
