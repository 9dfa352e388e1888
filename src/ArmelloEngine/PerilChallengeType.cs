namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a peril challenge is shown. The challenge is set WithTimers or WithoutTimers and read
    /// as Interactive or Quick, so each pair carries one value.
    /// </summary>
    public enum PerilChallengeType
    {
        Interactive,
        WithTimers = Interactive,
        Quick,
        WithoutTimers = Quick
    }
}
