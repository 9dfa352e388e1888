/*
 * Checks deck handling on a match. Follower counts come from the config, and decks are shuffled.
 * Drawing moves a card into the hand, and an emptied deck refills from its discard pile. A drawn
 * card reaches the local hand's UI controller. A peril card is placed only on a tile no hero
 * stands on.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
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
            Deck followers = game.DeckManager.GetDeck(CardType.Follower);
            // Each follower card contributes DeckCount copies, e.g. counts 2 and 3 give a 5-card
            // deck.
            Assert.Equal(game.Config.CardList.Where(c => c.Type == CardType.Follower).Sum(c => c.DeckCount), followers.CardCount);
            // Cards are made in database order; shuffled, not every deck keeps that order.
            Assert.Contains(game.DeckManager.AllDecks, d => !d.Cards.OrderBy(c => c.InstanceId).SequenceEqual(d.Cards));

            Card top = followers.PeekNextCard();
            player.DrawNextCardFromDeckAsAuthority(CardType.Follower);
            Assert.DoesNotContain(top, followers.Cards);
            Assert.Contains(top, player.Cards);
            // Taken into the hand, the card is no longer held for the draw.
            Assert.Null(followers.TakeDrawnCard(top.InstanceId));

            // Discarding returns the drawn card to its deck's discard pile, which then holds only
            // top.
            player.DiscardAllCards();
            Assert.Equal(new[] { top }, followers.DiscardPile);
            // Drawing exactly the cards left empties the deck, whose refill from the discard pile
            // leaves top as its only card.
            for (int left = followers.CardCount; left > 0; left--)
                player.DrawNextCardFromDeckAsAuthority(CardType.Follower);

            Assert.Empty(followers.DiscardPile);
            Assert.Equal(new[] { top }, followers.Cards);
        }

        [Fact]
        public void ACardTheLocalPlayerDrawsAppearsInTheHandWithItsCardController()
        {
            var game = Match.Play();
            var hand = HostBoot.Find("UILocalPlayerHandController").GetComponent<UILocalPlayerHandController>();
            Card card = game.DeckManager.GetDeck(CardType.Spell).PeekNextCard();

            game.LocalPlayer.DrawNextCardFromDeckAsAuthority(CardType.Spell);
            // The controller appears in a later frame, so the test runs until it does.
            Match.RunUntil(() => hand.Cards.Any(c => c.Card == card));

            UICardController controller = hand.Cards.Single(c => c.Card == card);
            Assert.Same(hand.transform, controller.transform.parent);
            // The UI hand holds one controller per card in the player's hand.
            Assert.Equal(game.LocalPlayer.Cards.Count, hand.Cards.Count);
        }

        [Fact]
        public void APerilCardIsRefusedOnAHerosTileAndPlacedOnAFreeTile()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Card peril = Match.GiveCard(player, CardType.Trickery, "Trickery01");
            Tile tile = game.TileManager.GetTile(player.Hero.MapPos).AdjacentTiles.First(t => t.Category == TileCategory.World && !t.IsOccupied() && !t.HasPeril());
            Hero rival = game.Players.First(p => p != player).Hero;
            rival.SnapPosition(tile.MapPos);

            var validator = new PlaceCardValidator.Builder().Build();
            // With the rival on the tile, the validator rejects it, and the play event is refused:
            // the card stays in hand and no peril is placed.
            Assert.Equal(ValidationCode.NotValidCardTarget, validator.Validate(tile.MapPos, PlaceCardValidator.MakeContext(player, peril)));
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, peril.InstanceId, tile.MapPos);
            Assert.Contains(peril, player.Cards);
            Assert.False(tile.HasPeril());

            // With the rival moved back to its castle, the same play succeeds and the card becomes
            // the tile's peril.
            rival.SnapPosition(rival.CastlePos);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, peril.InstanceId, tile.MapPos);
            Assert.DoesNotContain(peril, player.Cards);
            Assert.Same(peril, tile.Peril.Card);
        }
    }
}
