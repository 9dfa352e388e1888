namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The panels of the hero shelf; None opens the shelf on the panel already active.
    /// </summary>
    public enum HeroShelfInfoPanel
    {
        None,
        Character,
        Inventory,
        Journal,
    }
}
