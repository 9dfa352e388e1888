using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// While active the hero sees into its own and the neighbouring tiles: their perils and the
    /// stealthed creatures on them. ScoutChanged is sent for every tile that comes into or goes out
    /// of sight.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Scout : SpecialStatus
    {
        public class Message
        {
            public class ScoutChanged : IMessage<ScoutChanged, Creature, Pos> { }
        }

        private List<Pos> _scoutedPositions = new List<Pos>();

        private Scout()
        {
        }

        public Scout(Hero hero, SpecialStatusConfig specialStatusConfig) : base(hero, specialStatusConfig)
        {
        }

        public bool HasScoutedTile(Pos pos)
        {
            return IsActive && _scoutedPositions.Contains(pos);
        }

        public override void Refresh()
        {
            List<Pos> scouted = new List<Pos>();
            Tile tile = IsActive ? Creature.GetTile() : null;
            if (tile != null)
            {
                scouted.Add(tile.MapPos);
                foreach (Tile adjacent in tile.AdjacentTiles)
                    scouted.Add(adjacent.MapPos);
            }

            List<Pos> previous = _scoutedPositions;
            _scoutedPositions = scouted;

            foreach (Pos pos in previous)
            {
                if (!scouted.Contains(pos))
                    IMessage<Message.ScoutChanged, Creature, Pos>.Send(Creature, pos, LogTag.Gameplay);
            }
            foreach (Pos pos in scouted)
            {
                if (!previous.Contains(pos))
                    IMessage<Message.ScoutChanged, Creature, Pos>.Send(Creature, pos, LogTag.Gameplay);
            }
        }
    }
}
