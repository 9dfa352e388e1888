namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How a controller selection moves: through its ordered items up and down, or left and
    /// right, or along each item's own Top/Bottom/Left/Right neighbours.
    /// </summary>
    public enum UIControllerSelectionMode
    {
        Vertical,
        Horizontal,
        Advanced,
    }
}
