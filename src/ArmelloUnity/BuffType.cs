namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// What a BuffAsset describes, and so which of its fields name it in the game guide.
    /// </summary>
    public enum BuffType
    {
        SpecialStatus,
        CardType,
        ClanGrounds,
        Bounty,
    }
}
