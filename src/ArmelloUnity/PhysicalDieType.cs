namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Who decides a physical die's roll: this client as roll authority, another client, or a
    /// rigged (preset) result.
    /// </summary>
    public enum PhysicalDieType
    {
        Local,
        Remote,
        Rigged,
    }
}
