namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Invalid means no extra requirement; the others select a check on the entering hero.
    /// </summary>
    public enum EncounterAppearanceAdditionalRequirement
    {
        Invalid,
        OneHealthLeft,
        AtLeastOneRot
    }
}
