namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Anything but Success ends an NPC's turn (NPC.ProcessActionCompleted).
    /// </summary>
    public enum TileEncounterResult
    {
        Success,
        Failed,
        Aborted
    }
}
