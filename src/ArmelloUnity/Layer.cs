namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The project's render layers, by number, as NGUITools and culling masks take them.
    /// </summary>
    public static class Layer
    {
        public const int Default = 0;
        public const int Tile = 8;
        public const int Heroes = 9;
        public const int Dice = 10;
        public const int GameUI = 11;
        public const int OverlayUI = 12;
    }
}
