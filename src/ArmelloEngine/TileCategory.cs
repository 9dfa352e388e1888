/*
 * A tile's broad kind, as set in TileConfig.Category.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum TileCategory
    {
        World,
        ClanCastle,
        /// <summary>
        /// Stepping onto one from a non-palace tile first asks for confirmation.
        /// </summary>
        Palace
    }
}
