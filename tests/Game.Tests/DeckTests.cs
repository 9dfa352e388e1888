using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;

namespace Game.Tests
{
    public class DeckTests
    {
        [Fact]
        public void TheDeckIsShuffledDrawnIntoTheHandAndRefilledFromTheDiscardPileWhenEmpty()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Deck spells = game.DeckManager.GetDeck(CardType.Spell);
            // Set up with every copy: the rest were dealt to the players or placed by the King as perils.
            int dealt = game.Players.Sum(p => p.Cards.Count(c => c.Type == CardType.Spell));
            int perils = game.TileManager.AllPerilTiles.Count(t => t.Peril.Card.Type == CardType.Spell);
            Assert.Equal(game.Config.CardList.Where(c => c.Type == CardType.Spell).Sum(c => c.DeckCount), spells.CardCount + dealt + perils);
            // Cards are made in database order; shuffled, not every deck keeps that order.
            Assert.Contains(game.DeckManager.AllDecks, d => !d.Cards.OrderBy(c => c.InstanceId).SequenceEqual(d.Cards));

            Card top = spells.PeekNextCard();
            player.DrawNextCardFromDeckAsAuthority(CardType.Spell);
            Assert.DoesNotContain(top, spells.Cards);
            Assert.Contains(top, player.Cards);

            var discarded = player.Cards.Where(c => c.Type == CardType.Spell).ToList();
            player.DiscardAllCards();
            Assert.Equal(discarded, spells.DiscardPile);
            for (int left = spells.CardCount; left > 0; left--)
                player.DrawNextCardFromDeckAsAuthority(CardType.Spell);

            Assert.Empty(spells.DiscardPile);
            Assert.Equal(discarded.OrderBy(c => c.InstanceId), spells.Cards.OrderBy(c => c.InstanceId));
        }

        [Fact]
        public void APerilCardIsRefusedOnAHerosTileAndPlacedOnAFreeTile()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Card peril = Match.GiveCard(player, CardType.Trickery, "Trickery01");
            Tile tile = game.TileManager.GetTile(player.Hero.MapPos).AdjacentTiles.First(t => t.Category == TileCategory.World && !t.IsOccupied());
            Hero rival = game.Players.First(p => p != player).Hero;
            rival.SnapPosition(tile.MapPos);

            var validator = new PlaceCardValidator.Builder().Build();
            Assert.Equal(ValidationCode.NotValidCardTarget, validator.Validate(tile.MapPos, PlaceCardValidator.MakeContext(player, peril)));
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, peril.InstanceId, tile.MapPos);
            Assert.Contains(peril, player.Cards);
            Assert.False(tile.HasPeril());

            rival.SnapPosition(rival.CastlePos);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, peril.InstanceId, tile.MapPos);
            Assert.DoesNotContain(peril, player.Cards);
            Assert.Same(peril, tile.Peril.Card);
        }
    }
}
