using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class TurnTests
    {
        [Fact]
        public void EndingTheTurnStartsTheNextAndAfterTheLastTurnOfTheDayTheNightBegins()
        {
            var game = Match.Play();
            TurnManager turns = game.TurnManager;
            List<ITurnTaker> day = turns.TurnTakerOrderList;
            Assert.Equal(PhaseType.Day, turns.CurrentPhase);
            // The local player takes the second turn of the day, after the round's first turn
            // taker.
            Assert.Same(game.LocalPlayer, day[1]);

            StandIn.PressKey(KeyCode.Return);
            Match.RunUntil(() => turns.Current != game.LocalPlayer);
            Assert.Same(day[2], turns.Current);
            Assert.Equal(TurnState.Waiting, game.LocalPlayer.TurnState);
            // Recording starts only once the next taker is on its turn, so the order below begins
            // with day[2].
            Match.RunUntil(() => turns.Current.TurnState == TurnState.OnTurn);

            var order = new List<ITurnTaker>();
            Match.RunUntil(() =>
            {
                // Each turn taker is added once per change of turn, not once per frame.
                if (order.LastOrDefault() != turns.Current)
                    order.Add(turns.Current);
                return turns.CurrentPhase == PhaseType.Night;
            }, 6000);
            // The round's first turn taker, the King, is up again when the night begins.
            Assert.Equal(day.Skip(2).Concat(day.Take(1)), order);
            Assert.Equal(CircadianPeriod.Night, turns.CircadianPeriod);
            Assert.All(game.Players, p => Assert.Equal(TurnState.Waiting, p.TurnState));
        }

        [Fact]
        public void AnEventSentAsAuthorityWaitsUntilTheEventBeforeItIsProcessed()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            SimpleTransaction round = null;
            // The round's start, held as a view holds it while it shows the new round.
            var view = new MessageRegister();
            // Accepting without completing keeps the round start open, which holds back the events
            // sent after it.
            view.Add<RaldeRa.ArmelloEngine.Game.Message.StartRound, SimpleTransaction>(t => { t.Accept(); round = t; });

            NetworkGameEvent<NetworkGameEvents.StartRound>.SendAsAuthority();
            Card card = game.DeckManager.GetDeck(CardType.Spell).PeekNextCard();
            player.DrawNextCardFromDeckAsAuthority(CardType.Spell);
            view.Clear();

            Assert.NotNull(round);
            // The draw stays queued behind the unfinished round start until Complete runs.
            Assert.DoesNotContain(card, player.Cards);
            round.Complete();
            Assert.Contains(card, player.Cards);
        }
    }
}
