/*
 * Selects when an encounter may appear: at a phase start or on entering a tile.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum EncounterAppearanceRequirementType
    {
        OnPhaseStart,
        OnEnterTile
    }
}
