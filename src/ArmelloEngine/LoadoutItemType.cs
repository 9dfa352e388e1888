namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The slot a loadout item fills.
    /// </summary>
    public enum LoadoutItemType
    {
        HeroPower,
        Signet,
        Amulet,
        DayNightBonus,
        TrickeryDiscount
    }
}
