namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The encounter a card is burned in.
    /// </summary>
    public enum CardBurnContext
    {
        Battle,
        Perils
    }
}
