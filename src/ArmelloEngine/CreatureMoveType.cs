namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a creature gets onto its new tile; the views walk every type but Teleport.
    /// </summary>
    public enum CreatureMoveType
    {
        Normal,
        Pushback,
        Evade,
        Teleport
    }
}
