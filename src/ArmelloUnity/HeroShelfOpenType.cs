namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Manual: the player opened the shelf. Auto: the game opened it to show something, and it
    /// closes again by itself once nothing holds it open.
    /// </summary>
    public enum HeroShelfOpenType
    {
        Manual,
        Auto,
    }
}
