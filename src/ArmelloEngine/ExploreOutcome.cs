namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Nothing comes first: it is the default value, which ExploreManager reads as "no preset
    /// outcome".
    /// </summary>
    public enum ExploreOutcome
    {
        Nothing,
        Bane,
        Portal,
        SpiritStone,
        Follower,
        Treasure,
        GoldSmall,
        GoldMedium,
        GoldLarge,
        MagicSmall,
        MagicMedium,
        MagicLarge
    }
}
