using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One bit per TileType, at the bit of the type's value (see TileManager.TileTypeMatchesTileFlags).
    /// </summary>
    [Flags]
    public enum TileTypeFlags
    {
        None = 0,
        Plains = 1 << (int)TileType.Plains,
        Forest = 1 << (int)TileType.Forest,
        Mountains = 1 << (int)TileType.Mountains,
        Swamp = 1 << (int)TileType.Swamp,
        Settlement = 1 << (int)TileType.Settlement,
        Dungeon = 1 << (int)TileType.Dungeon,
        StoneCircle = 1 << (int)TileType.StoneCircle,

        AnyWorldTile = Plains | Forest | Mountains | Swamp | Settlement | Dungeon | StoneCircle
    }
}
