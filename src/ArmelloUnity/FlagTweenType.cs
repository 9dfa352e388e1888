namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How a flag appears and disappears: moved by FlagTweenConfig.Distance, or scaled.
    /// </summary>
    public enum FlagTweenType
    {
        Position,
        Scale,
    }
}
