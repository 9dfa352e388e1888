namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The direction a controller selection last moved in.
    /// </summary>
    public enum UIControllerDirection
    {
        Up,
        Down,
        Left,
        Right,
    }
}
