namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Where a drawn card came from.
    /// </summary>
    public enum CardSource
    {
        Draw,
        Dungeon,
        Stolen
    }
}
