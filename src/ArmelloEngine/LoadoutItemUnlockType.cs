namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// What a player must do to unlock a signet or amulet.
    /// </summary>
    public enum LoadoutItemUnlockType
    {
        None,
        GamesCompletedWithClan,
        WinsWithClan,
        WinsWithCombat,
        WinsWithPrestige,
        WinsWithRot,
        WinsWithSpiritStones
    }
}
