namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Which side of an encounter screen a battler's panel shows on.
    /// </summary>
    public enum PanelSide
    {
        Left,
        Right
    }
}
