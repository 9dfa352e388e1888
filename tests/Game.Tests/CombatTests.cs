/*
 * Checks combat and peril rules on a match. FaceOff scans the board for a straight line of three
 * open tiles and places the local hero and a rival on the first two, so a push-back lands on the
 * third. One test computes a CombatResult from fixed rolls, and one fights an attack clicked on
 * the map, capturing the end state through a message handler. Challenge starts a PerilChallenge
 * and feeds it dice results through ResolveDie events.
 */
using System;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CombatTests
    {
        /// <summary>A world tile a hero may step on or be placed on: no settlement, creature or peril.</summary>
        internal static bool IsOpen(Tile tile)
        {
            // The null test comes first, so a lookup that found no tile counts as not open instead
            // of throwing.
            return tile != null && tile.Category == TileCategory.World && tile.Type != TileType.Settlement && !tile.IsOccupied() && !tile.HasPeril();
        }

        /// <summary>The local hero and a rival on two open tiles in a line, with an open tile behind the rival.</summary>
        private static (Hero attacker, Hero defender, Pos behind) FaceOff(RaldeRa.ArmelloEngine.Game game)
        {
            TileManager tiles = game.TileManager;
            // Pairs every open tile with each hex direction and keeps the first pair whose next
            // two tiles are open. For tile p and direction d, this gives attacker p, defender p+d
            // and push-back tile p+2d. First throws if the board has no such line.
            var line = tiles.Tiles.Where(IsOpen).SelectMany(t => HexGrid.Directions, (t, d) => (pos: t.MapPos, d))
                .First(l => IsOpen(tiles.GetTile(l.pos + l.d)) && IsOpen(tiles.GetTile(l.pos + l.d + l.d)));
            Hero attacker = game.LocalPlayer.Hero;
            Hero defender = game.Players.First(p => p != game.LocalPlayer).Hero;
            attacker.SnapPosition(line.pos);
            defender.SnapPosition(line.pos + line.d);
            return (attacker, defender, line.pos + line.d + line.d);
        }

        [Fact]
        public void TheRolledHitsPiercesAndShieldsDecideTheDamageAndTheLoserIsPushedBackOrKilled()
        {
            var game = Match.New();
            var (attacker, defender, behind) = FaceOff(game);
            var attackerRoll = new CombatResultData { Hits = 3, Pierces = 1, Shields = 0, Health = 5 };

            // With these rolls the defender takes 3 and the attacker 1. At 4 health the defender
            // survives and is pushed to the tile behind.
            var pushed = new CombatResult(attacker, attackerRoll, defender, new CombatResultData { Hits = 1, Shields = 2, Health = 4 });
            Assert.Equal(3, pushed.DamageToDefender);
            Assert.Equal(1, pushed.DamageToAttacker);
            Assert.Equal(CombatResult.Result.Win, pushed.AttackingPlayerResult);
            Assert.Equal(CombatResult.Result.PushedBack, pushed.DefendingPlayerResult);
            Assert.Equal(behind, pushed.DefenderPushbackPos);

            // The same 3 damage against 3 health kills the defender, while the attacker's 1 damage
            // against 5 health does not kill it.
            var killed = new CombatResult(attacker, attackerRoll, defender, new CombatResultData { Hits = 1, Shields = 2, Health = 3 });
            Assert.Equal(CombatResult.Result.Victory, killed.AttackingPlayerResult);
            Assert.True(killed.WasCreatureKilled(defender));
            Assert.False(killed.WasCreatureKilled(attacker));
        }

        [Fact]
        public void AnAttackClickedOnTheMapIsFoughtToItsResultWithOurDiceThrownByTheAutomaticRoller()
        {
            var game = Match.Play();
            var (attacker, defender, _) = FaceOff(game);
            int attackerHealth = attacker.CreatureStats.Health, defenderHealth = defender.CreatureStats.Health;
            CombatResult result = null;
            Creature[] combatants = null;
            int[] healthAtEnd = null;
            var messages = new MessageRegister();
            // The handler records the result, the combatants and both healths as
            // Combat.Message.End arrives, before later frames can change them.
            messages.Add<Combat.Message.End, CombatResult>(r =>
            {
                result = r;
                combatants = game.Combat.Combatants().ToArray();
                healthAtEnd = new[] { attacker.CreatureStats.Health, defender.CreatureStats.Health };
            });

            // Clicking the defender's tile starts the attack. The test then waits for the
            // interactive combat state and a visible RollButton before rolling.
            HostBoot.Click("Tile " + defender.MapPos);
            Match.RunUntil(() => GameController.Instance.PlayGameState.PushedState is InteractiveCombatGameState);
            Match.RunUntil(() => StandIn.AllObjects.Any(go => go.activeInHierarchy && go.name == "RollButton"));
            DiceRollConfig ourDice = attacker.CurrentDiceRollConfig;
            Assert.True(ourDice.IsRollAuthority);
            HostBoot.Click("RollButton");
            Match.RunUntil(() => result != null, 6000);
            messages.Clear();

            Assert.Equal(new Creature[] { attacker, defender }, combatants);
            // The damage the rules computed from the thrown dice is what each side lost (down to 0).
            Assert.Equal(Math.Max(0, attackerHealth - result.DamageToAttacker), healthAtEnd[0]);
            Assert.Equal(Math.Max(0, defenderHealth - result.DamageToDefender), healthAtEnd[1]);
            Assert.All(ourDice.Dice, die => Assert.True(die.Rolled));
        }

        [Fact]
        public void AHeroMayAttackANeighbourButNotAHeroInItsOwnClanCastle()
        {
            var game = Match.New();
            var (attacker, defender, _) = FaceOff(game);
            Assert.True(attacker.CanAttack(defender));

            // On its own castle tile the defender cannot be attacked, both from the old spot and
            // from a free world tile beside the castle.
            defender.SnapPosition(defender.CastlePos);
            Assert.False(attacker.CanAttack(defender));
            attacker.SnapPosition(game.TileManager.GetTile(defender.CastlePos).AdjacentTiles.First(t => t.Category == TileCategory.World && !t.IsOccupied()).MapPos);
            Assert.False(attacker.CanAttack(defender));
        }

        [Fact]
        public void APerilIsPassedWhenTheDiceMatchEverySymbolAndFailedForEachSymbolMissed()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Tile tile = game.TileManager.AllPerilTiles.First();
            var symbols = tile.Peril.PerilSymbols.ToList();
            // missing is any symbol the peril does not ask for. First throws if the peril uses
            // every symbol.
            var missing = Enum.GetValues<DiceSymbol>().Except(symbols).First();

            Assert.True(Challenge(game, player, tile, symbols).RequirementsMet());

            // Every die shows the missing symbol, so each of the peril's symbols is missed, and a
            // three-symbol peril fails by 3.
            PerilChallenge failed = Challenge(game, player, tile, symbols.Select(s => missing).ToList());
            Assert.False(failed.RequirementsMet());
            Assert.Equal(symbols.Count, failed.CalculateFailAmount());
        }

        /// <summary>
        /// The player faces the peril with one die a symbol; the dice land as given, through the ResolveDie
        /// event that carries thrown dice. The challenge's start is held, as the peril screen holds it.
        /// </summary>
        private static PerilChallenge Challenge(RaldeRa.ArmelloEngine.Game game, Player player, Tile tile, System.Collections.Generic.List<DiceSymbol> rolls)
        {
            var challenge = new PerilChallenge();
            var start = SimpleTransaction.Create();
            start.Accept();
            challenge.Start(player, game.TurnManager.CurrentPhase, tile, null,
                GameFlowTransaction<PerilChallengeResult>.Create(GameFlowTransactionType.Peril, player), start);
            // One Wits die is added for the primary combatant per listed roll.
            challenge.DiceConfig.AddDice(DiceSource.Wits, CombatantType.PrimaryCombatant, rolls.Count);
            for (int die = 0; die < rolls.Count; die++)
            {
                // Dice are addressed as ids 1 to rolls.Count in roll order, each landing on its
                // listed symbol.
                NetworkGameEvent<NetworkGameEvents.ResolveDie, InstanceId, InstanceId, bool, DiceSymbol>.SendAsAuthority(
                    player.Hero.InstanceId, (InstanceId)(die + 1), true, rolls[die]);
            }
            return challenge;
        }
    }
}
