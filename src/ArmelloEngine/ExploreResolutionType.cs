namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How an explore outcome is applied: Card draws a card, Resource changes a stat, the others
    /// change the encounter or the tile.
    /// </summary>
    public enum ExploreResolutionType
    {
        Nothing,
        Card,
        Resource,
        Bane,
        Portal,
        SpiritStone
    }
}
