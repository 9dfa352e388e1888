namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How far the status feed is open. The values run from least to most open, so AutoClose can
    /// compare them.
    /// </summary>
    public enum StatusFeedExpandState
    {
        Closed,
        HalfwayClosed,
        Opened
    }
}
