using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The square of slanted positions that holds a map of NumXTiles columns by NumYTiles rows.
    /// Row y is shifted right by y / 2 in slanted x, so the square is as wide as the map plus that
    /// shift, and as high as it is wide. Each position has one index, y * Size.x + x; positions off
    /// the map still have an index (their tile is of type Invalid).
    /// </summary>
    public class HexGrid
    {
        /// <summary>
        /// The six steps to the neighbours, going round the hex: E, NE, NW, W, SW, SE.
        /// </summary>
        public static readonly Pos[] Directions =
        {
            new Pos(1, 0), new Pos(1, 1), new Pos(0, 1), new Pos(-1, 0), new Pos(-1, -1), new Pos(0, -1)
        };

        public HexGrid(int numXTiles, int numYTiles)
        {
            NumXTiles = numXTiles;
            NumYTiles = numYTiles;
            int side = System.Math.Max(numXTiles + (numYTiles - 1) / 2, numYTiles);
            Size = new Pos(side, side);
            MiddlePos = ZigZagToSlant(new Pos(numXTiles / 2, numYTiles / 2));
        }

        public int NumXTiles { get; private set; }
        public int NumYTiles { get; private set; }

        public Pos Size { get; private set; }

        public int NumHexes { get { return Size.x * Size.y; } }

        /// <summary>
        /// The centre of the map, where the King's tile stands.
        /// </summary>
        public Pos MiddlePos { get; private set; }

        public int PosToIndex(Pos pos)
        {
            return pos.y * Size.x + pos.x;
        }

        public Pos IndexToPos(int index)
        {
            return new Pos(index % Size.x, index / Size.x);
        }

        public bool IsInGrid(Pos pos)
        {
            return pos.x >= 0 && pos.y >= 0 && pos.x < Size.x && pos.y < Size.y;
        }

        /// <summary>
        /// True for the NumXTiles by NumYTiles hexes of the map itself.
        /// </summary>
        public bool IsOnMap(Pos pos)
        {
            Pos zigZag = SlantToZigZag(pos);
            return zigZag.x >= 0 && zigZag.y >= 0 && zigZag.x < NumXTiles && zigZag.y < NumYTiles;
        }

        public IEnumerable<Pos> GetNeighbours(Pos pos)
        {
            foreach (Pos direction in Directions)
            {
                yield return pos + direction;
            }
        }

        /// <summary>
        /// Column and row as drawn: even rows sit half a hex to the right, so (0,0) and (0,1) are
        /// neighbours and (0,1) sits up and to the left.
        /// </summary>
        public static Pos SlantToZigZag(Pos slant)
        {
            return new Pos(slant.x - slant.y / 2, slant.y);
        }

        public static Pos ZigZagToSlant(Pos zigZag)
        {
            return new Pos(zigZag.x + zigZag.y / 2, zigZag.y);
        }
    }
}
