/*
 * Kinds of board tile; Invalid fills off-map slots, and each value's number is its TileTypeFlags
 * bit.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum TileType
    {
        Invalid,
        Plains,
        Forest,
        Mountains,
        Swamp,
        Settlement,
        Dungeon,
        StoneCircle,
        ClanCastle,
        King,
        KingsPalaceNorth,
        KingsPalaceEast,
        KingsPalaceSouth,
        KingsPalaceWest
    }
}
