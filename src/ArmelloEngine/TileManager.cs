using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The board: one tile per index of the map's hex grid (off-map ones of type Invalid), with
    /// lookups by position, type, category and instance id, the perils on it and the map random
    /// every client seeds alike. The tiles are saved with the game; the lookups are rebuilt.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TileManager : ISaveGameData
    {
        [JsonProperty] private Tile[] _tiles = new Tile[0];
        [JsonProperty] private int _mapRandomSeed;

        private Dictionary<InstanceId, Tile> _tilesByInstanceId = new Dictionary<InstanceId, Tile>();
        private List<Tile> _perilTiles = new List<Tile>();

        public TileManager()
        {
            TilesByType = new Dictionary<TileType, List<Tile>>();
            TilesByCategory = new Dictionary<TileCategory, List<Tile>>();
        }

        #region Properties

        /// <summary>
        /// Indexed like the hex grid (HexGrid.PosToIndex).
        /// </summary>
        public Tile[] Tiles { get { return _tiles; } }

        /// <summary>
        /// Every TileType and TileCategory has a list, empty when the map has none.
        /// </summary>
        public Dictionary<TileType, List<Tile>> TilesByType { get; private set; }
        public Dictionary<TileCategory, List<Tile>> TilesByCategory { get; private set; }

        public List<Tile> AllPerilTiles { get { return _perilTiles; } }

        /// <summary>
        /// Settlements that have an owner.
        /// </summary>
        public List<Tile> OwnedSettlements
        {
            get { return TilesByType[TileType.Settlement].FindAll(tile => tile.GetSettlementOwner() != null); }
        }

        /// <summary>
        /// Seeded from SetupGame, so every client draws the same values for the map's looks.
        /// </summary>
        public Random MapRandom { get; private set; }

        #endregion

        #region Setup

        /// <summary>
        /// Builds the board from the tile infos (indexed by grid index; a missing entry is an
        /// off-map tile) and gives settlements and stone circles their state.
        /// </summary>
        public void SetupTiles(TileInfo[] tileInfoArray, int mapRandomSeed)
        {
            _mapRandomSeed = mapRandomSeed;
            MapRandom = new Random(mapRandomSeed);

            MapManager mapManager = Game.Instance.MapManager;
            HexGrid hexGrid = mapManager.HexGrid;

            _tiles = new Tile[hexGrid.NumHexes];
            for (int index = 0; index < _tiles.Length; index++)
            {
                TileInfo tileInfo = index < tileInfoArray.Length ? tileInfoArray[index] : null;
                Tile tile;
                if (tileInfo == null)
                {
                    tile = new Tile(hexGrid.IndexToPos(index), mapManager.GetTileConfig(TileType.Invalid), InstanceId.Invalid);
                }
                else
                {
                    tile = new Tile(tileInfo.Pos, mapManager.GetTileConfig(tileInfo.TileType), tileInfo.InstanceId,
                        tileInfo.PrologueBlocked, tileInfo.PrologueAIBlocked, tileInfo.PresetNameStringTableKey);
                }

                switch (tile.Type)
                {
                    case TileType.Settlement:
                        tile.StateData = new SettlementStateData { TileInstanceId = tile.InstanceId };
                        break;
                    case TileType.StoneCircle:
                        tile.StateData = new StoneCircleStateData { TileInstanceId = tile.InstanceId };
                        break;
                    default:
                        tile.StateData = new TileStateData { TileInstanceId = tile.InstanceId };
                        break;
                }

                _tiles[index] = tile;
            }

            BuildLookups();
        }

        /// <summary>
        /// The lookups, the neighbours of every tile and the peril list, from the tiles.
        /// </summary>
        private void BuildLookups()
        {
            TilesByType = new Dictionary<TileType, List<Tile>>();
            foreach (TileType tileType in Enum.GetValues(typeof(TileType)))
            {
                TilesByType.Add(tileType, new List<Tile>());
            }

            TilesByCategory = new Dictionary<TileCategory, List<Tile>>();
            foreach (TileCategory tileCategory in Enum.GetValues(typeof(TileCategory)))
            {
                TilesByCategory.Add(tileCategory, new List<Tile>());
            }

            _tilesByInstanceId = new Dictionary<InstanceId, Tile>();
            _perilTiles = new List<Tile>();

            HexGrid hexGrid = Game.Instance.MapManager.HexGrid;
            foreach (Tile tile in _tiles)
            {
                if (tile.Type == TileType.Invalid)
                {
                    continue;
                }

                TilesByType[tile.Type].Add(tile);
                TilesByCategory[tile.Category].Add(tile);
                _tilesByInstanceId[tile.InstanceId] = tile;
                if (tile.HasPeril())
                {
                    _perilTiles.Add(tile);
                }

                tile.AdjacentTiles.Clear();
                foreach (Pos pos in hexGrid.GetNeighbours(tile.MapPos))
                {
                    Tile adjacent = GetTile(pos);
                    if (adjacent != null)
                    {
                        tile.AdjacentTiles.Add(adjacent);
                    }
                }
            }
        }

        #endregion

        #region Lookups

        /// <summary>
        /// The tile at the position; null off the map.
        /// </summary>
        public Tile GetTile(Pos pos)
        {
            HexGrid hexGrid = Game.Instance.MapManager.HexGrid;
            if (!hexGrid.IsInGrid(pos))
            {
                return null;
            }

            int index = hexGrid.PosToIndex(pos);
            if (index >= _tiles.Length)
            {
                return null;
            }

            Tile tile = _tiles[index];
            return tile != null && tile.Type != TileType.Invalid ? tile : null;
        }

        public Tile GetTileByInstanceId(InstanceId instanceId)
        {
            Tile tile;
            return _tilesByInstanceId.TryGetValue(instanceId, out tile) ? tile : null;
        }

        /// <summary>
        /// The palace tiles around the King's tile; with includePalaceEntrance the King's tile,
        /// through which the King is challenged, comes too.
        /// </summary>
        public List<Tile> GetPalaceTiles(bool includePalaceEntrance)
        {
            List<Tile> palaceTiles = new List<Tile>();
            palaceTiles.AddRange(TilesByType[TileType.KingsPalaceNorth]);
            palaceTiles.AddRange(TilesByType[TileType.KingsPalaceEast]);
            palaceTiles.AddRange(TilesByType[TileType.KingsPalaceSouth]);
            palaceTiles.AddRange(TilesByType[TileType.KingsPalaceWest]);
            if (includePalaceEntrance)
            {
                palaceTiles.AddRange(TilesByType[TileType.King]);
            }
            return palaceTiles;
        }

        public bool IsInPalace(Pos pos, bool includePalaceEntrance = true)
        {
            Tile tile = GetTile(pos);
            return tile != null && GetPalaceTiles(includePalaceEntrance).Contains(tile);
        }

        /// <summary>
        /// The nearest tile of the type; with excludeOwnTile the tile at pos itself does not count.
        /// The first found wins a tie.
        /// </summary>
        public Tile GetClosestTileOfType(TileType tileType, Pos pos, bool excludeOwnTile)
        {
            Tile closest = null;
            int closestDistance = int.MaxValue;
            foreach (Tile tile in TilesByType[tileType])
            {
                if (excludeOwnTile && tile.MapPos == pos)
                {
                    continue;
                }

                int distance = Pos.HexDistance(pos, tile.MapPos);
                if (distance < closestDistance)
                {
                    closest = tile;
                    closestDistance = distance;
                }
            }
            return closest;
        }

        /// <summary>
        /// The neighbours of pos that lie ahead in the direction of delta: the one straight on and
        /// the two beside it.
        /// </summary>
        public List<Tile> CalculateAdjacentTilesInDirection(Pos pos, Pos delta)
        {
            List<Tile> tiles = new List<Tile>();
            int direction = Array.IndexOf(HexGrid.Directions, delta);
            if (direction < 0)
            {
                // Not a single step: take the direction nearest to it.
                int bestDistance = int.MaxValue;
                for (int i = 0; i < HexGrid.Directions.Length; i++)
                {
                    int distance = Pos.HexDistance(HexGrid.Directions[i], delta);
                    if (distance < bestDistance)
                    {
                        bestDistance = distance;
                        direction = i;
                    }
                }
            }

            int count = HexGrid.Directions.Length;
            foreach (int offset in new[] { 0, 1, count - 1 })
            {
                Tile tile = GetTile(pos + HexGrid.Directions[(direction + offset) % count]);
                if (tile != null)
                {
                    tiles.Add(tile);
                }
            }
            return tiles;
        }

        public int OwnedSettlementCount(Creature creature)
        {
            int count = 0;
            foreach (Tile tile in TilesByType[TileType.Settlement])
            {
                if (tile.GetSettlementOwner() == creature)
                {
                    count++;
                }
            }
            return count;
        }

        public static bool TileTypeMatchesTileFlags(TileType tileType, TileTypeFlags tileTypeFlags)
        {
            return ((int)tileTypeFlags & (1 << (int)tileType)) != 0;
        }

        public static int TileCountMatchingTileFlags(TileTypeFlags tileTypeFlags)
        {
            int count = 0;
            foreach (var pair in Game.Instance.TileManager.TilesByType)
            {
                if (TileTypeMatchesTileFlags(pair.Key, tileTypeFlags))
                {
                    count += pair.Value.Count;
                }
            }
            return count;
        }

        #endregion

        #region Perils

        public bool HasPeril(Pos pos)
        {
            Tile tile = GetTile(pos);
            return tile != null && tile.HasPeril();
        }

        public void PerilAdded(Tile tile, Peril peril)
        {
            if (!_perilTiles.Contains(tile))
            {
                _perilTiles.Add(tile);
            }
        }

        public void PerilRemoved(Tile tile)
        {
            _perilTiles.Remove(tile);
        }

        #endregion

        #region ISaveGameData

        public void OnSaveGamePreSerialize()
        {
            foreach (Tile tile in _tiles)
            {
                tile.OnSaveGamePreSerialize();
            }
        }

        public void OnSaveGameDeserialized()
        {
            MapRandom = new Random(_mapRandomSeed);
            foreach (Tile tile in _tiles)
            {
                tile.OnSaveGameDeserialized();
            }
            BuildLookups();
        }

        #endregion
    }
}
