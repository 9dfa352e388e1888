namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// An extra check on the hero entering a tile before an encounter may appear there.
    /// </summary>
    public delegate bool EncounterAppearanceAdditionalRequirementDelegate(Hero hero);
}
