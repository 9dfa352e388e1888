using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// What a type of tile costs and does to the creatures that enter it (see Tile).
    /// </summary>
    [Serializable]
    public class TileConfig
    {
        public TileType Type;
        public TileCategory Category;
        public int MovementCost = 1;
        public int EnterDamage;
        public int EnterHealth;

        public TileConfig()
        {
        }
    }
}
