namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Which view a card is drawn in: the board's HUD (World), over the encounter screens
    /// (Nametag), or both (All).
    /// </summary>
    public enum CardLayer
    {
        World,
        Nametag,
        All
    }
}
