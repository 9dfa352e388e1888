namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Both is used by filters that match either phase; the turn manager only runs Day and Night.
    /// </summary>
    public enum PhaseType
    {
        Day,
        Night,
        Both
    }
}
