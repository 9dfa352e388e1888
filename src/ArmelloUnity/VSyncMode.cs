namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Vertical sync choices of the options screen; each value is the number of vertical blanks
    /// to wait between frames (QualitySettings.vSyncCount).
    /// </summary>
    public enum VSyncMode
    {
        Off = 0,
        EveryVBlank = 1,
        EverySecondVBlank = 2,
    }
}
