namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Every value needs its own branch in CreatureStats.UpdateModifiedStat, which walks them all.
    /// </summary>
    public enum CreatureStatsType
    {
        Health,
        Body,
        Fight,
        Wits,
        Spirit,
        Magic,
        Rot,
        Gold,
        Prestige,
        SpiritStones,
        RefillActionPoints,
        ActionPoints
    }
}
