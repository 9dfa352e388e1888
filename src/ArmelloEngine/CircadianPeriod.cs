namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The order matters: TurnManager steps to the next value and wraps LateNight back to Day.
    /// </summary>
    public enum CircadianPeriod
    {
        Day,
        Night,
        LateNight
    }
}
