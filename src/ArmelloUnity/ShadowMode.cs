namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Shadow type of a ShadowOptions preset.
    /// </summary>
    public enum ShadowMode
    {
        Disabled,
        Hard,
        Soft,
    }
}
