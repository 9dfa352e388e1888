using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One tile's highlight as TileHighlighter keeps it: the tile, what it is highlighted for and
    /// how it answers. A highlight is stored inactive first and switched on once the whole set has
    /// been taken in.
    /// </summary>
    public class TileHighlight
    {
        public TileHighlight(Pos pos, TileHighlightType type, TileHighlightState state)
        {
            Pos = pos;
            Type = type;
            State = state;
        }

        public Pos Pos { get; private set; }
        public TileHighlightType Type { get; private set; }
        public TileHighlightState State { get; private set; }
        public bool IsActive { get; private set; }

        public void SetActive(bool isActive)
        {
            IsActive = isActive;
        }

        public override string ToString()
        {
            return string.Format("[TileHighlight {0} {1} {2} active:{3}]", Pos, Type, State, IsActive);
        }
    }
}
