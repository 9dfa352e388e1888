namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The deck a card belongs to. Invalid marks no card, for example no burned card on a die.
    /// </summary>
    public enum CardType
    {
        Invalid,
        Item,
        Spell,
        Trickery,
        Treasure,
        Follower,
        KingTreasure,
        PalacePeril
    }
}
