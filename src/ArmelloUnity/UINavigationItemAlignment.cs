namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The side of the navigation bar an item is placed on.
    /// </summary>
    public enum UINavigationItemAlignment
    {
        Left,
        Right
    }
}
