/*
 * Runs single quests, King's declarations and dungeon explorations in matches built by Match, and
 * checks their effects on heroes and player data. Declare is the shared helper: it makes one
 * declaration the only choice of tier 0 and starts declaring as the authority. While it does, a
 * message register accepts the King's completion transaction. The exploration test intercepts the
 * explore screen's Begin message to capture the table and the outcome of every draw.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class QuestTests
    {
        /// <summary>
        /// True when any object active in the hierarchy has that name; used to wait for UI buttons
        /// to appear.
        /// </summary>
        private static bool IsShown(string name)
        {
            return StandIn.AllObjects.Any(go => go.activeInHierarchy && go.name == name);
        }

        [Fact]
        public void TheChosenRumoursQuestSpawnsAndTheHeroWhoReachesItTakesItsRewardAndHearsNewRumours()
        {
            var game = Match.Play();
            Hero hero = game.LocalPlayer.Hero;
            PlayerQuestData quests = game.LocalPlayerQuestData;
            Quest quest = quests.ActiveQuest;
            Assert.NotNull(quest);
            Assert.Empty(quests.CurrentRumours);
            // Starts the hero on an adjacent world tile that is free and has no peril, so
            // selecting the quest tile is a one-step move onto it.
            hero.SnapPosition(quest.Tile.AdjacentTiles.First(t => t.Category == TileCategory.World && !t.IsOccupied() && !t.HasPeril()).MapPos);
            // Every stat before the quest, so each reward is checked as a delta: a reward of +2 on
            // a stat that was 3 must leave 5.
            var before = System.Enum.GetValues<CreatureStatsType>().ToDictionary(s => s, s => hero.CreatureStats.GetStat(s));

            PlayerInput.Instance.SelectTile(quest.Tile);
            Match.RunUntil(() => IsShown("QuestAction1"));
            HostBoot.Click("QuestAction1");
            Match.RunUntil(() => IsShown("ContinueButton"));
            HostBoot.Click("ContinueButton");
            // The active quest becomes null once the quest has been resolved.
            Match.RunUntil(() => quests.ActiveQuest == null);

            Assert.Contains(quest, quests.CompletedQuests);
            Assert.Equal(quest.Tile.MapPos, hero.MapPos);
            Assert.NotEmpty(quest.Resolution.StatChangeDictionary);
            foreach (var reward in quest.Resolution.StatChangeDictionary)
                Assert.Equal(before[reward.Key] + reward.Value, hero.CreatureStats.GetStat(reward.Key));
            // Completing the quest moves the rumour tier to one past the completed quest's tier.
            Assert.Equal(quest.QuestInfo.Tier + 1, quests.CurrentTier);
            Assert.NotEmpty(quests.CurrentRumours);
        }

        /// <summary>The King declares the declaration of that effect, the only one of its tier.</summary>
        private static KingsDeclarationInfo Declare(RaldeRa.ArmelloEngine.Game game, KingsDeclarationEffects.Effect effect)
        {
            // The first declaration in the config list with that effect.
            KingsDeclarationInfo decree = game.Config.KingsDeclarationList.First(d => d.Effect == effect);
            // No turn runs in this match, so the King's turn, which ends once the declaration is done, is held.
            var kingsTurn = new MessageRegister();
            kingsTurn.Add<King.Message.CompleteDeclaring, SimpleTransaction>(t => t.Accept());

            // Tier 0 is set up with this declaration alone, so starting the declaration has only
            // it to choose.
            NetworkGameEvent<NetworkGameEvents.SetupKingsDecTier, int, GameDatabaseAssetId[]>.SendAsAuthority(0, new[] { decree.AssetId });
            NetworkGameEvent<NetworkGameEvents.StartKingsDeclaration>.SendAsAuthority();
            // Cleared so the accepting handler does not outlive the declaration.
            kingsTurn.Clear();
            return decree;
        }

        [Fact]
        public void TheKingDeclaresTheDeclarationOfItsTierAndItsEffectIsApplied()
        {
            var game = Match.New();
            // Each player's Rot before the declaration, in player order.
            var rot = game.Players.Select(p => p.Hero.CreatureStats.Rot).ToList();

            KingsDeclarationInfo decree = Declare(game, KingsDeclarationEffects.Effect.Gain1Rot);

            Assert.Same(decree, game.KingsDecManager.ChosenDeclaration);
            // Gain1Rot adds one Rot to every player's hero.
            Assert.Equal(rot.Select(r => r + 1), game.Players.Select(p => p.Hero.CreatureStats.Rot));
        }

        [Fact]
        public void KingsMercyTakesThreeFromTheLeaderEvenWhenAnotherHeroPassesHimWithHisPlusOne()
        {
            var game = Match.New();
            // The players re-rank on each prestige change (registered as the game level does) from the race Game.Start begins.
            game.InitGameplayMessageRegisters();
            game.PlayerManager.SetupInitialPlayerPrestigePositions();
            // Both heroes gain 3 prestige, the leader first, and the next assertion checks that he
            // then holds the lead.
            Player leader = game.Players[0], second = game.Players[1];
            foreach (Player player in new[] { leader, second })
                player.Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 3, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            Assert.Same(leader, game.PrestigeLeader);
            var prestige = game.Players.ToDictionary(p => p, p => p.Hero.CreatureStats.Prestige);

            Declare(game, KingsDeclarationEffects.Effect.KingsMercy);

            // KingsMercy takes 3 from the leader and gives 1 to every other player. If both
            // started equal at 3, the leader falls to 0 and the second rises to 4, taking the
            // lead.
            Assert.Equal(game.Players.Select(p => prestige[p] + (p == leader ? -3 : 1)), game.Players.Select(p => p.Hero.CreatureStats.Prestige));
            Assert.Same(second, game.PrestigeLeader);
        }

        [Fact]
        public void ExploringADungeonAtNightDrawsAnOutcomeFromTheDungeonTableWithTheNightAdjustment()
        {
            var game = Match.New();
            Hero hero = game.LocalPlayer.Hero;
            // The first dungeon tile with no occupant.
            Tile dungeon = game.TileManager.TilesByType[TileType.Dungeon].First(t => !t.IsOccupied());
            hero.SnapPosition(dungeon.MapPos);
            // An active-move encounter on the dungeon tile, passed to each Explore call.
            var encounter = new TileEncounter(game.GenerateInstanceId(), hero, TileEncounterType.ActiveMove, false, dungeon.MapPos,
                CreatureMoveType.Normal, new TileEncounterState[0], InstanceId.Invalid);
            ExploreTable table = null;
            var outcomes = new System.Collections.Generic.List<ExploreOutcome>();
            // The explore screen holds each outcome while it shows it.
            var screen = new MessageRegister();
            // Accepting the transaction lets each Explore go on; the table and the outcome drawn
            // are captured.
            screen.Add<ExploreManager.Message.Begin, Hero, ExploreTable, ExploreOutcome, SimpleTransaction>((h, t, o, shown) =>
            {
                shown.Accept();
                table = t;
                outcomes.Add(o);
            });

            // A hundred night draws, so more than one distinct outcome is expected.
            for (int i = 0; i < 100; i++)
                game.ExploreManager.Explore(hero, dungeon, encounter, PhaseType.Night, GameFlowTransaction.Create(GameFlowTransactionType.Explore, game.LocalPlayer));
            screen.Clear();

            // The unadjusted dungeon table; the table used at night must have Bane's chance raised
            // by 1, so a day chance of 2 gives 3.
            ExploreTable day = game.Config.ExploreTableList.First(t => !t.Adjustment && t.TileType == TileType.Dungeon);
            // Sums every entry for an outcome, so an outcome listed in several entries is added
            // together.
            float Chance(ExploreTable t, ExploreOutcome o) => t.ExploreOutcomeChanceMap.Where(c => c.Outcome == o).Sum(c => c.Chance);
            Assert.Equal(Chance(day, ExploreOutcome.Bane) + 1, Chance(table, ExploreOutcome.Bane));
            Assert.Equal(100, outcomes.Count);
            // Every outcome drawn has a non-zero chance in the table that was used.
            Assert.All(outcomes, o => Assert.True(Chance(table, o) > 0));
            Assert.True(outcomes.Distinct().Count() > 1);
        }
    }
}
