namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a newly drawn card is shown.
    /// </summary>
    public enum CardDisplayState
    {
        Idle,
        CardDrawFocused
    }
}
