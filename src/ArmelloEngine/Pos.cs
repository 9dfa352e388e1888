using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A hex on the map in slanted coordinates: rows run along y, and the six neighbours of (x, y)
    /// are (x ± 1, y), (x, y ± 1), (x + 1, y + 1) and (x - 1, y - 1). HexGrid.SlantToZigZag turns
    /// it into the column and row the map is drawn with. A value type, so it serves as a key and
    /// compares with ==.
    /// </summary>
    [Serializable]
    public struct Pos : IEquatable<Pos>
    {
        public static readonly Pos InvalidPos = new Pos(-1, -1);

        public int x;
        public int y;

        public Pos(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// The number of steps between two hexes. Along a slanted axis (both deltas with the same
        /// sign) one step covers one of each, so (0,0) to (2,2) is 2 while (0,0) to (2,-2) is 4.
        /// </summary>
        public static int HexDistance(Pos a, Pos b)
        {
            int dx = b.x - a.x;
            int dy = b.y - a.y;
            return Math.Max(Math.Max(Math.Abs(dx), Math.Abs(dy)), Math.Abs(dx - dy));
        }

        public static Pos operator +(Pos a, Pos b)
        {
            return new Pos(a.x + b.x, a.y + b.y);
        }

        public static Pos operator -(Pos a, Pos b)
        {
            return new Pos(a.x - b.x, a.y - b.y);
        }

        public static bool operator ==(Pos a, Pos b)
        {
            return a.x == b.x && a.y == b.y;
        }

        public static bool operator !=(Pos a, Pos b)
        {
            return !(a == b);
        }

        public bool Equals(Pos other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is Pos && this == (Pos)obj;
        }

        public override int GetHashCode()
        {
            return (x * 397) ^ y;
        }

        public override string ToString()
        {
            return string.Format("({0},{1})", x, y);
        }
    }
}
