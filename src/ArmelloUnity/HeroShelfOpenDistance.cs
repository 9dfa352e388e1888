namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How far the hero shelf slides open.
    /// </summary>
    public enum HeroShelfOpenDistance
    {
        Full,
    }
}
