using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Cheapest paths over the tiles, counting each tile entered at its movement cost for the given
    /// stats. Tiles in tilesToExit may be left but not entered, so a path can start inside them;
    /// an optional validator must also accept every tile entered.
    /// </summary>
    public class MapAStar
    {
        class Node
        {
            public Tile Tile;
            public Node Parent;
            public int Cost;
            public int Estimate;
            public int Order;
        }

        /// <summary>
        /// The tiles to step on in order, the start left out and the target last; empty when the
        /// start is the target or the target cannot be reached.
        /// </summary>
        public List<Tile> GetPath(Tile startTile, Tile targetTile, List<Tile> tilesToExit, CreatureStats stats, Func<Tile, bool> tileValidator = null)
        {
            Node end = Search(startTile, targetTile, tilesToExit, stats, tileValidator);
            List<Tile> path = new List<Tile>();
            for (Node node = end; node != null && node.Parent != null; node = node.Parent)
            {
                path.Insert(0, node.Tile);
            }
            return path;
        }

        /// <summary>
        /// The action points the cheapest path costs; int.MaxValue when there is none.
        /// </summary>
        public int GetApCost(Tile startTile, Tile targetTile, List<Tile> tilesToExit, CreatureStats stats)
        {
            Node end = Search(startTile, targetTile, tilesToExit, stats, null);
            return end != null ? end.Cost : int.MaxValue;
        }

        Node Search(Tile startTile, Tile targetTile, List<Tile> tilesToExit, CreatureStats stats, Func<Tile, bool> tileValidator)
        {
            if (startTile == null || targetTile == null)
            {
                return null;
            }

            int order = 0;
            var open = new List<Node>();
            var best = new Dictionary<Tile, Node>();
            var closed = new HashSet<Tile>();

            Node start = new Node { Tile = startTile, Cost = 0, Estimate = Pos.HexDistance(startTile.MapPos, targetTile.MapPos), Order = order++ };
            open.Add(start);
            best[startTile] = start;

            while (open.Count > 0)
            {
                // Lowest cost plus estimate first; the earlier found wins a tie, so every client
                // finds the same path.
                Node current = open[0];
                foreach (Node node in open)
                {
                    int total = node.Cost + node.Estimate;
                    int currentTotal = current.Cost + current.Estimate;
                    if (total < currentTotal || (total == currentTotal && node.Order < current.Order))
                    {
                        current = node;
                    }
                }
                open.Remove(current);

                if (current.Tile == targetTile)
                {
                    return current;
                }
                closed.Add(current.Tile);

                foreach (Tile next in current.Tile.AdjacentTiles)
                {
                    if (closed.Contains(next))
                    {
                        continue;
                    }
                    if (tilesToExit != null && tilesToExit.Contains(next))
                    {
                        continue;
                    }
                    if (tileValidator != null && !tileValidator(next))
                    {
                        continue;
                    }

                    int cost = current.Cost + next.GetMovementCost(stats);
                    Node known;
                    if (best.TryGetValue(next, out known))
                    {
                        if (cost >= known.Cost)
                        {
                            continue;
                        }
                        known.Cost = cost;
                        known.Parent = current;
                        if (!open.Contains(known))
                        {
                            open.Add(known);
                        }
                        continue;
                    }

                    Node node = new Node { Tile = next, Parent = current, Cost = cost, Estimate = Pos.HexDistance(next.MapPos, targetTile.MapPos), Order = order++ };
                    best[next] = node;
                    open.Add(node);
                }
            }

            return null;
        }
    }
}
