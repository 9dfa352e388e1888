/*
 * Checks the generated board and movement on it. It covers the special tile counts and six-way
 * adjacency, a Kings guard path routed round a clan castle, the action-point cost of a hero move
 * and the refusal of a move with no points left, and the tile model swap when the graphics preset
 * changes. IsOpenTerrain keeps terrain tiles that have no occupant and no peril, for placing
 * heroes and choosing path ends.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using Xunit;

namespace Game.Tests
{
    public class MapTests
    {
        private static bool IsOpenTerrain(Tile tile)
        {
            var terrain = new[] { TileType.Plains, TileType.Forest, TileType.Mountains, TileType.Swamp };
            return terrain.Contains(tile.Type) && !tile.IsOccupied() && !tile.HasPeril();
        }

        [Fact]
        public void TheGeneratedMapHasItsSpecialTilesAndEveryTileKnowsItsSixNeighbours()
        {
            var game = Match.New();
            TileManager tiles = game.TileManager;
            HexGrid grid = game.MapManager.HexGrid;

            // There is exactly one King tile, at the grid's middle, and there are four clan
            // castles.
            Assert.Single(tiles.TilesByType[TileType.King]);
            Assert.Equal(grid.MiddlePos, tiles.TilesByType[TileType.King][0].MapPos);
            Assert.Equal(4, tiles.TilesByType[TileType.ClanCastle].Count);
            // The number of valid tiles must equal NumXTiles times NumYTiles; a 10 by 10 config,
            // for example, expects 100.
            Assert.Equal(game.Config.NumXTiles * game.Config.NumYTiles, tiles.Tiles.Count(t => t.Type != TileType.Invalid));
            foreach (Tile tile in tiles.Tiles.Where(t => t.Type != TileType.Invalid))
            {
                // Neighbours are listed in HexGrid.Directions order, skipping positions off the
                // board, so AdjacentTiles must use that same order.
                var expected = HexGrid.Directions.Select(d => tiles.GetTile(tile.MapPos + d)).Where(t => t != null);
                Assert.Equal(expected, tile.AdjacentTiles);
                Assert.All(tile.AdjacentTiles, n => Assert.Equal(1, Pos.HexDistance(tile.MapPos, n.MapPos)));
            }
            // The middle tile lies inside the board, so it has all six neighbours.
            Assert.Equal(6, tiles.GetTile(grid.MiddlePos).AdjacentTiles.Count);
        }

        [Fact]
        public void AKingsGuardsPathGoesRoundTheClanCastleBetweenItsEnds()
        {
            var game = Match.New();
            KingsGuard guard = game.CreatureManager.KingsGuards.First();
            Tile castle = game.TileManager.TilesByType[TileType.ClanCastle][0];
            // Two neighbours of the castle in line with it: the castle is the only tile between them.
            var ends = castle.AdjacentTiles.SelectMany(a => castle.AdjacentTiles, (a, b) => (a, b))
                .First(p => p.a.MapPos + p.b.MapPos == castle.MapPos + castle.MapPos);

            List<Tile> path = game.NPCManager.CalculateNPCPath(guard, ends.a, ends.b, null);

            // The path avoids the castle and ends on b. It does not include a, but starts next to
            // it, and each step moves to an adjacent tile.
            Assert.DoesNotContain(castle, path);
            Assert.Same(ends.b, path.Last());
            Assert.True(path.Count > 2);
            Assert.True(ends.a.AdjacentTiles.Contains(path[0]));
            for (int i = 1; i < path.Count; i++)
                Assert.Contains(path[i], path[i - 1].AdjacentTiles);
        }

        [Fact]
        public void TheHeroStepsOntoATileItCanPayForAndWithoutActionPointsTheMoveIsRefused()
        {
            var game = Match.Play();
            Hero hero = game.LocalPlayer.Hero;
            Tile quest = game.LocalPlayerQuestData.ActiveQuest.Tile;
            // Three open tiles in a row, the quest's tile not among them; the hero starts on the first.
            var (start, step, next) = game.TileManager.Tiles.Where(IsOpenTerrain)
                .SelectMany(t => t.AdjacentTiles.Where(IsOpenTerrain), (t, n) => (t, n))
                .SelectMany(p => p.n.AdjacentTiles.Where(m => m != p.t && IsOpenTerrain(m)), (p, m) => (p.t, p.n, m))
                .First(l => quest != l.t && quest != l.n && quest != l.m);
            hero.SnapPosition(start.MapPos);
            int actionPoints = hero.CreatureStats.ActionPoints;

            // Moves through the loaded level's PlayerInput. The move counts as finished when the
            // hero stands on step and move input is enabled again.
            PlayerInput.Instance.SelectTile(step);
            Match.RunUntil(() => hero.MapPos == step.MapPos && PlayerInput.Instance.MoveActionInputEnabled);
            // The points spent are step's movement cost for the hero's stats.
            Assert.Equal(actionPoints - step.GetMovementCost(hero.CreatureStats), hero.CreatureStats.ActionPoints);

            hero.CreatureStats.ClearActionPoints();
            PlayerInput.Instance.SelectTile(next);
            // With no action points left, 60 frames pass and the hero is still expected on step.
            UnityEngine.StandIn.Frames(60);

            Assert.Equal(step.MapPos, hero.MapPos);
            var move = new ActionCostPos { actionCost = next.GetMovementCost(hero.CreatureStats), pos = next.MapPos };
            // The move validator reports NoActionPoints for the refused move.
            Assert.Equal(ValidationCode.NoActionPoints, new ActiveMoveValidator().Validate(move, ActiveMoveValidator.MakeContext(game.LocalPlayer)));
        }

        [Fact]
        public void AGraphicsPresetAppliedInAMatchSwapsTheTileModels()
        {
            Match.Play();
            var options = OptionsController.Instance;
            // Picks a preset whose low-quality tile model setting differs from the current one;
            // First throws if every preset matches it.
            var preset = RaldeRa.UnityCommon.GameDatabaseManager.Instance.GetAssets<GraphicsOptions>()
                .First(o => o.UseLowQualityTileModels != options.CurrentGraphicsOptions.UseLowQualityTileModels);
            // The models are captured before the preset is applied. After a frame, a destroyed
            // Unity object compares equal to null, so every old clone must have been destroyed.
            var models = UnityEngine.StandIn.AllObjects.Where(go => go.name == "TileModel(Clone)").ToList();

            options.ApplyGraphicsOptions(preset.AssetId);
            UnityEngine.StandIn.Frame();

            // NotEmpty guards the All check from passing on an empty list.
            Assert.NotEmpty(models);
            Assert.All(models, model => Assert.True(model == null));
        }
    }
}
