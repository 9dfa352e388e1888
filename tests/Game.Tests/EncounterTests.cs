/*
 * Plays full matches through clicks and frames to check two encounters: burning a hand card into a
 * peril's die slot before the roll, and killing a bane in a fight for prestige. Each test starts
 * with Match.Play, places the local hero next to the target tile and clicks through the menus.
 * Match.RunUntil advances frames until the expected state appears and fails the test if the game
 * stalls.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class EncounterTests
    {
        /// <summary>
        /// True only when an active object's direct parent name, a slash and its own name equal
        /// path exactly. A deeper path never matches, unlike HostBoot.Find, which matches on a
        /// suffix.
        /// </summary>
        private static bool Shown(string path)
        {
            return StandIn.AllObjects.Any(go => go.activeInHierarchy && go.transform.parent != null && go.transform.parent.name + "/" + go.name == path);
        }

        [Fact]
        public void TheLocalHeroBurnsACardInAPerilAndTheBurnedDieFillsItsSlotBeforeHeRolls()
        {
            var game = Match.Play();
            Player player = game.LocalPlayer;
            var deckCards = new[] { CardType.Item, CardType.Spell, CardType.Trickery }.SelectMany(type => game.DeckManager.GetDeck(type).Cards);
            // Pairs the first free world peril tile that has more than one symbol and an open
            // neighbour with the first item, spell or trickery card still in a deck whose current
            // symbol is one of that peril's. First throws when no such pair exists.
            var (tile, card) = game.TileManager.AllPerilTiles.Where(t => t.Category == TileCategory.World && !t.IsOccupied() && t.Peril.PerilSymbols.Count > 1 && t.AdjacentTiles.Any(CombatTests.IsOpen))
                .SelectMany(t => deckCards.Where(c => t.Peril.PerilSymbols.Contains(c.CurrentSymbol)).Take(1), (t, c) => (t, c)).First();
            player.Hero.SnapPosition(tile.AdjacentTiles.First(CombatTests.IsOpen).MapPos);
            Peril peril = tile.Peril;
            // IndexOf returns the first matching slot, so when a symbol repeats, the burned card
            // is expected in the earliest one.
            int slot = peril.PerilSymbols.IndexOf(card.CurrentSymbol);
            player.DrawCardAsAuthority(card.InstanceId, CardSource.Draw, CardDisplayState.Idle);
            // Counted after the draw, so the later check proves that burning takes exactly one
            // card from the hand.
            int cards = player.Cards.Count;
            PerilChallengeResult? result = null;
            var messages = new MessageRegister();
            // The handler stays registered until messages.Clear, after the roll has resolved.
            messages.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>((c, r) => result = r);

            HostBoot.Click("Tile " + tile.MapPos);
            Match.RunUntil(() => Shown("PerilsMenuController/RollButton"));
            HostBoot.Click("UILocalPlayerHandController/" + card.AssetIdString);
            Match.RunUntil(() => peril.DieSlots[slot] == Peril.PerilDieSlot.Fulfilled);
            // Ten more frames after the slot fills, the roll button must still be shown: burning a
            // card does not start the roll by itself.
            StandIn.Frames(10);
            Assert.True(Shown("PerilsMenuController/RollButton"));
            Assert.Equal(cards - 1, player.Cards.Count);

            HostBoot.Click("PerilsMenuController/RollButton");
            // The roll plays out over many frames, so the limit is raised from the default 3000 to
            // 6000.
            Match.RunUntil(() => result != null, 6000);
            messages.Clear();
            Assert.Equal(Peril.PerilDieSlot.Fulfilled, peril.DieSlots[slot]);
        }

        [Fact]
        public void ABaneKilledInAFightGivesTheHeroWhoKilledItOnePrestige()
        {
            var game = Match.Play();
            // The dice are drawn from the game's generator: seeded, as the host's seed command seeds it, the fight is the same each run.
            typeof(RaldeRa.ArmelloEngine.Game).GetProperty("GameplayRandom").SetValue(game, new System.Random(1));
            Hero hero = game.LocalPlayer.Hero;
            Tile tile = game.TileManager.Tiles.First(t => CombatTests.IsOpen(t) && t.AdjacentTiles.Any(CombatTests.IsOpen));
            hero.SnapPosition(tile.AdjacentTiles.First(CombatTests.IsOpen).MapPos);
            Bane bane = game.NPCManager.SpawnBane(game.GenerateInstanceId(), tile.MapPos);
            bane.BeginSpawn();
            // Adds 1 minus the current health, which leaves exactly one health; for example,
            // health 4 gets -3.
            bane.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, 1 - bane.CreatureStats.Health);
            // With the one-health bane, this extra Fight leads the test to expect a kill from the
            // single roll clicked below.
            hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Fight, 10);
            int prestige = hero.CreatureStats.Prestige;
            Match.RunUntil(() => bane.Spawned);

            HostBoot.Click("Tile " + tile.MapPos);
            Match.RunUntil(() => Shown("CombatMenu/RollButton"));
            HostBoot.Click("CombatMenu/RollButton");
            // Waits for the bane to die and for combat to end, so that prestige is compared only
            // after the whole fight has resolved.
            Match.RunUntil(() => bane.CreatureStats.IsDead && !game.Combat.InCombat, 6000);

            Assert.Equal(prestige + 1, hero.CreatureStats.Prestige);
        }
    }
}
