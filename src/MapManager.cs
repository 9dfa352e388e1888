using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;

/// <summary>
/// The shape of the board: the hex grid, the tile configs, and the four quadrants around the
/// palace that hold one clan castle each. The quadrants and the angle of every tile around the
/// centre come from the map's tile locators (GameConfig); a config without them gets quadrants and
/// angles worked out from the grid. GenerateTiles lays out a new random board with
/// UnityEngine.Random, so the same seed gives the same board.
/// </summary>
public class MapManager
{
    /// <summary>
    /// None holds the palace in the centre; the other four each hold a clan castle and are handed
    /// out to the players in this order, clockwise.
    /// </summary>
    public enum Quadrant
    {
        None = -1,
        North = 0,
        East = 1,
        South = 2,
        West = 3
    }

    const int SettlementsPerQuadrant = 2;
    const int DungeonsPerQuadrant = 2;
    const int StoneCirclesPerQuadrant = 1;

    static readonly TileType[] TerrainTypes = { TileType.Plains, TileType.Forest, TileType.Mountains, TileType.Swamp };

    List<TileConfig> _tileConfigList;
    Dictionary<Quadrant, List<Pos>> _quadrantPosListDictionary;
    Dictionary<Pos, float> _posAngleDictionary;

    public HexGrid HexGrid { get; private set; }

    /// <summary>
    /// size is the map in columns (x) and rows (y).
    /// </summary>
    public void Init(Pos size, List<TileConfig> tileConfigList, Dictionary<Quadrant, List<Pos>> quadrantPosListDictionary, Dictionary<Pos, float> posAngleDictionary)
    {
        HexGrid = new HexGrid(size.x, size.y);
        _tileConfigList = tileConfigList ?? new List<TileConfig>();
        _posAngleDictionary = posAngleDictionary ?? CalculatePosAngles();
        _quadrantPosListDictionary = quadrantPosListDictionary ?? CalculateQuadrants();
    }

    #region Queries

    /// <summary>
    /// The config for a tile type. A type without one (off-map tiles) gets a plain config of that
    /// type, in the category the type belongs to.
    /// </summary>
    public TileConfig GetTileConfig(TileType tileType)
    {
        TileConfig tileConfig = _tileConfigList.Find(config => config != null && config.Type == tileType);
        if (tileConfig != null)
        {
            return tileConfig;
        }

        TileCategory category = TileCategory.World;
        switch (tileType)
        {
            case TileType.ClanCastle:
                category = TileCategory.ClanCastle;
                break;
            case TileType.King:
            case TileType.KingsPalaceNorth:
            case TileType.KingsPalaceEast:
            case TileType.KingsPalaceSouth:
            case TileType.KingsPalaceWest:
                category = TileCategory.Palace;
                break;
        }
        return new TileConfig { Type = tileType, Category = category };
    }

    public List<Pos> GetQuadrant(Quadrant quadrant)
    {
        List<Pos> positions;
        return _quadrantPosListDictionary.TryGetValue(quadrant, out positions) ? positions : new List<Pos>();
    }

    public Quadrant GetClanCastleQuadrant(Pos pos)
    {
        foreach (var pair in _quadrantPosListDictionary)
        {
            if (pair.Key != Quadrant.None && pair.Value.Contains(pos))
            {
                return pair.Key;
            }
        }
        return Quadrant.None;
    }

    /// <summary>
    /// Orders positions clockwise around the centre, i.e. by falling angle.
    /// </summary>
    public int CompareClockwise(Pos p0, Pos p1)
    {
        return GetAngle(p1).CompareTo(GetAngle(p0));
    }

    public int CompareAntiClockwise(Pos p0, Pos p1)
    {
        return GetAngle(p0).CompareTo(GetAngle(p1));
    }

    float GetAngle(Pos pos)
    {
        float angle;
        return _posAngleDictionary.TryGetValue(pos, out angle) ? angle : CalculateAngle(pos);
    }

    bool IsMapPos(Pos pos)
    {
        foreach (var pair in _quadrantPosListDictionary)
        {
            if (pair.Value.Contains(pos))
            {
                return true;
            }
        }
        return false;
    }

    #endregion

    #region Generation

    /// <summary>
    /// A new board, one TileInfo per grid index (PosToIndex), off-map positions of type Invalid.
    /// The King's tile is in the middle with the four palace tiles east, north-east, west and
    /// south-west of it; each quadrant gets its clan castle on the middle of its map edge, then
    /// settlements, dungeons and a stone circle on random free tiles. Every other map tile gets
    /// random terrain.
    /// </summary>
    public TileInfo[] GenerateTiles()
    {
        var types = new Dictionary<Pos, TileType>();

        Pos middle = HexGrid.MiddlePos;
        types[middle] = TileType.King;
        types[middle + new Pos(1, 1)] = TileType.KingsPalaceNorth;
        types[middle + new Pos(1, 0)] = TileType.KingsPalaceEast;
        types[middle + new Pos(-1, -1)] = TileType.KingsPalaceSouth;
        types[middle + new Pos(-1, 0)] = TileType.KingsPalaceWest;

        foreach (Quadrant quadrant in new[] { Quadrant.North, Quadrant.East, Quadrant.South, Quadrant.West })
        {
            List<Pos> free = new List<Pos>();
            foreach (Pos pos in GetQuadrant(quadrant))
            {
                if (!types.ContainsKey(pos))
                {
                    free.Add(pos);
                }
            }

            if (free.Count == 0)
            {
                continue;
            }

            Pos castlePos = GetCastlePos(quadrant);
            if (!free.Contains(castlePos))
            {
                castlePos = free[0];
            }
            types[castlePos] = TileType.ClanCastle;
            free.Remove(castlePos);

            PlaceRandomly(types, free, TileType.Settlement, SettlementsPerQuadrant);
            PlaceRandomly(types, free, TileType.Dungeon, DungeonsPerQuadrant);
            PlaceRandomly(types, free, TileType.StoneCircle, StoneCirclesPerQuadrant);
        }

        TileInfo[] tileInfos = new TileInfo[HexGrid.NumHexes];
        for (int index = 0; index < tileInfos.Length; index++)
        {
            Pos pos = HexGrid.IndexToPos(index);
            if (IsMapPos(pos))
            {
                TileType type;
                if (!types.TryGetValue(pos, out type))
                {
                    type = TerrainTypes[UnityEngine.Random.Range(0, TerrainTypes.Length)];
                }
                tileInfos[index] = new TileInfo(pos, type, Game.Instance.GenerateInstanceId());
            }
            else
            {
                tileInfos[index] = new TileInfo(pos, TileType.Invalid, InstanceId.Invalid);
            }
        }

        return tileInfos;
    }

    static void PlaceRandomly(Dictionary<Pos, TileType> types, List<Pos> free, TileType type, int count)
    {
        for (int i = 0; i < count && free.Count > 0; i++)
        {
            int index = UnityEngine.Random.Range(0, free.Count);
            types[free[index]] = type;
            free.RemoveAt(index);
        }
    }

    /// <summary>
    /// The middle of the quadrant's map edge.
    /// </summary>
    Pos GetCastlePos(Quadrant quadrant)
    {
        int columns = HexGrid.NumXTiles;
        int rows = HexGrid.NumYTiles;
        switch (quadrant)
        {
            case Quadrant.North:
                return HexGrid.ZigZagToSlant(new Pos(columns / 2, rows - 1));
            case Quadrant.East:
                return HexGrid.ZigZagToSlant(new Pos(columns - 1, rows / 2));
            case Quadrant.South:
                return HexGrid.ZigZagToSlant(new Pos(columns / 2, 0));
            default:
                return HexGrid.ZigZagToSlant(new Pos(0, rows / 2));
        }
    }

    #endregion

    #region Quadrants and angles from the grid

    /// <summary>
    /// The middle tile and its neighbours are the palace (None); every other map tile goes to the
    /// quadrant its angle around the middle points into.
    /// </summary>
    Dictionary<Quadrant, List<Pos>> CalculateQuadrants()
    {
        var quadrants = new Dictionary<Quadrant, List<Pos>>();
        for (int i = -1; i < 4; ++i)
        {
            quadrants.Add((Quadrant)i, new List<Pos>());
        }

        for (int index = 0; index < HexGrid.NumHexes; index++)
        {
            Pos pos = HexGrid.IndexToPos(index);
            if (!HexGrid.IsOnMap(pos))
            {
                continue;
            }

            if (Pos.HexDistance(pos, HexGrid.MiddlePos) <= 1)
            {
                quadrants[Quadrant.None].Add(pos);
                continue;
            }

            float degrees = CalculateAngle(pos) * 180.0f / (float)Math.PI;
            Quadrant quadrant;
            if (degrees > -45.0f && degrees <= 45.0f)
                quadrant = Quadrant.East;
            else if (degrees > 45.0f && degrees <= 135.0f)
                quadrant = Quadrant.North;
            else if (degrees > -135.0f && degrees <= -45.0f)
                quadrant = Quadrant.South;
            else
                quadrant = Quadrant.West;

            quadrants[quadrant].Add(pos);
        }

        return quadrants;
    }

    Dictionary<Pos, float> CalculatePosAngles()
    {
        var angles = new Dictionary<Pos, float>();
        for (int index = 0; index < HexGrid.NumHexes; index++)
        {
            Pos pos = HexGrid.IndexToPos(index);
            if (HexGrid.IsOnMap(pos))
            {
                angles.Add(pos, CalculateAngle(pos));
            }
        }
        return angles;
    }

    /// <summary>
    /// The angle in radians, in (-π, π], of the hex around the centre of the map as it is drawn:
    /// even rows half a hex to the right, rows √3/2 apart.
    /// </summary>
    float CalculateAngle(Pos pos)
    {
        float centreX = (HexGrid.NumXTiles - 1) / 2.0f + 0.25f;
        float centreY = (HexGrid.NumYTiles - 1) / 2.0f;
        float x = DrawnX(pos) - centreX;
        float y = (pos.y - centreY) * 0.8660254f;
        return (float)Math.Atan2(y, x);
    }

    static float DrawnX(Pos pos)
    {
        Pos zigZag = HexGrid.SlantToZigZag(pos);
        return zigZag.x + (zigZag.y % 2 == 0 ? 0.5f : 0.0f);
    }

    #endregion
}
