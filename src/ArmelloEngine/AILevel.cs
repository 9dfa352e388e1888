namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How carefully an AI player picks its moves and cards.
    /// </summary>
    public enum AILevel
    {
        Easy,
        Normal,
        Hard
    }
}
