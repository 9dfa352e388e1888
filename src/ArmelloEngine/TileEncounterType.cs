/*
 * Kinds of tile encounter, chosen by each network start event.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum TileEncounterType
    {
        ActiveMove,
        PassiveMove,
        Encounter,
        Spawn
    }
}
