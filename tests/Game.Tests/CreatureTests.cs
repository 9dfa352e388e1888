/*
 * Plays creature rules on a match. A rival hero killed by a card beside its castle stays dead
 * there, with the killer credited one prestige, then returns healed to its castle when its own
 * turn starts. The King gains rot each dawn; brought to 1 health, he dies of it at the next day
 * phase, and the prestige leader wins. A Trickery03 card played on an adjacent rival moves one
 * gold to the player's hero.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CreatureTests
    {
        [Fact]
        public void AHeroKilledDiesWhereItFellAndRespawnsAtItsCastleHealedWhenItsTurnStarts()
        {
            var game = Match.Play();
            Hero killer = game.LocalPlayer.Hero;
            // The victim is the next player in turn order, so its turn is the next to start and
            // the respawn can be seen.
            Player next = (Player)game.TurnManager.GetNextInTurnList();
            Hero victim = next.Hero;
            Pos fell = game.TileManager.GetTile(victim.CastlePos).AdjacentTiles.First(t => !t.IsOccupied() && t.Category == TileCategory.World).MapPos;
            victim.SnapPosition(fell);
            int prestige = killer.CreatureStats.Prestige;

            // Adding minus the current health takes it to exactly 0, e.g. -5 from 5, and the
            // killer's stats are passed as the source.
            victim.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -victim.CreatureStats.Health, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, killer.CreatureStats);
            StandIn.Frames(60);

            Assert.True(victim.CreatureStats.IsDead);
            Assert.Same(killer, victim.CreatureStats.Killer);
            Assert.Equal(prestige + 1, killer.CreatureStats.Prestige);
            Assert.Equal(fell, victim.MapPos);

            StandIn.PressKey(KeyCode.Return);
            Match.RunUntil(() => next.TurnState == TurnState.OnTurn);

            Assert.False(victim.CreatureStats.IsDead);
            Assert.Equal(victim.CastlePos, victim.MapPos);
            // Healed means health restored to the Body stat.
            Assert.Equal(victim.CreatureStats.Body, victim.CreatureStats.Health);
        }

        [Fact]
        public void TheKingDecaysEachDawnAndWhenHeDiesOfItThePrestigeLeaderWins()
        {
            var game = Match.Play();
            King king = game.King;
            // The first dawn has passed: one Rot infects him, and the infected King lost 1 health.
            Assert.Equal(1, king.CreatureStats.Rot);
            Assert.Equal(game.Config.KingStatsConfig.Health - 1, king.CreatureStats.Health);

            // Adding 1 minus current health leaves him at 1, e.g. -3 from 4, so the next dawn's
            // decay kills him.
            king.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, 1 - king.CreatureStats.Health, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            // The extra 3 prestige makes the local hero the leader who should win.
            game.LocalPlayer.Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 3, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            TurnManager.Message.DayPhaseStart.Send();
            Match.RunUntil(() => game.State == RaldeRa.ArmelloEngine.GameState.End);

            Assert.Equal(2, king.CreatureStats.Rot);
            // A King dead of rot has no Killer.
            Assert.Null(king.CreatureStats.Killer);
            Assert.Equal(RaldeRa.ArmelloEngine.Game.VictoryType.Prestige, game.GameVictoryType);
            Assert.Same(game.LocalPlayer, game.Winner);
        }

        [Fact]
        public void AStealingCardMovesTheStatFromItsTargetToThePlayersHero()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Hero thief = player.Hero;
            Hero target = game.Players.First(p => p != player).Hero;
            target.SnapPosition(game.TileManager.GetTile(thief.MapPos).AdjacentTiles.First(t => !t.IsOccupied() && t.Category == TileCategory.World).MapPos);
            // Two gold are added so the target has gold to lose.
            target.CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, 2);
            int thiefGold = thief.CreatureStats.Gold;
            int targetGold = target.CreatureStats.Gold;
            Card card = Match.GiveCard(player, CardType.Trickery, "Trickery03");

            // The play is sent as the authority's network event; the card leaves the hand and one
            // gold moves from the target to the thief.
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>.SendAsAuthority(player.Info.Id, card.InstanceId, target.InstanceId);

            Assert.DoesNotContain(card, player.Cards);
            Assert.Equal(targetGold - 1, target.CreatureStats.Gold);
            Assert.Equal(thiefGold + 1, thief.CreatureStats.Gold);
        }
    }
}
