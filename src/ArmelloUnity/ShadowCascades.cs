namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Number of directional shadow cascades of a ShadowOptions preset; each value is the count.
    /// </summary>
    public enum ShadowCascades
    {
        NoCascades = 0,
        TwoCascades = 2,
        FourCascades = 4,
    }
}
