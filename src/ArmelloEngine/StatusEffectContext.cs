namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Where a status effect counts; the values combine.
    /// </summary>
    [System.Flags]
    public enum StatusEffectContext
    {
        None = 0,
        World = 1,
        Combat = 2,
        Perils = 4
    }
}
