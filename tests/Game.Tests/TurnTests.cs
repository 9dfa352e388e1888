using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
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
            Assert.Same(game.LocalPlayer, day[1]);

            StandIn.PressKey(KeyCode.Return);
            Match.RunUntil(() => turns.Current != game.LocalPlayer);
            Assert.Same(day[2], turns.Current);
            Assert.Equal(TurnState.Waiting, game.LocalPlayer.TurnState);
            Match.RunUntil(() => turns.Current.TurnState == TurnState.OnTurn);

            var order = new List<ITurnTaker>();
            Match.RunUntil(() =>
            {
                if (order.LastOrDefault() != turns.Current)
                    order.Add(turns.Current);
                return turns.CurrentPhase == PhaseType.Night;
            }, 6000);
            // The round's first turn taker, the King, is up again when the night begins.
            Assert.Equal(day.Skip(2).Concat(day.Take(1)), order);
            Assert.Equal(CircadianPeriod.Night, turns.CircadianPeriod);
            Assert.All(game.Players, p => Assert.Equal(TurnState.Waiting, p.TurnState));
        }

        /// <summary>
        /// The music of the coming phase follows the King's health: the weaker he is, the later the track (thresholds
        /// 6, 4 and 2). At the game's start no hero stands in the palace, whose music would override it.
        /// </summary>
        [Fact]
        public void TheMusicOfTheComingNightAndDayFollowsTheKingsHealth()
        {
            var game = Match.Play();
            TurnManager turns = game.TurnManager;
            var audio = Object.FindObjectOfType<GameAudioController>();
            int[] healthOfTrack = { 8, 5, 3, 1 };

            foreach (string phase in new[] { "DayToNight", "NightToDay" })
            {
                for (int track = 1; track <= 4; track++)
                    typeof(GameAudioController).GetField(phase + track + "Audio").SetValue(audio, new FMODAudioEvent { Path = phase + track });
                if (phase == "NightToDay")
                {
                    // As in the first night, when the coming day has its own track.
                    typeof(TurnManager).GetProperty("PhaseCount").SetValue(turns, 2);
                    typeof(TurnManager).GetProperty("NextPhase").SetValue(turns, PhaseType.Day);
                }
                for (int track = 1; track <= 4; track++)
                {
                    game.King.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, healthOfTrack[track - 1] - game.King.CreatureStats.Health);
                    turns.PrepareToChangePhase();
                    Assert.Equal(phase + track, audio.GetComponents<FMODAudioSource>().Single(source => source.IsPlaying).Audio.Path);
                }
            }
        }

        [Fact]
        public void AnEventSentAsAuthorityWaitsUntilTheEventBeforeItIsProcessed()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            SimpleTransaction round = null;
            // The round's start, held as a view holds it while it shows the new round.
            var view = new MessageRegister();
            view.Add<RaldeRa.ArmelloEngine.Game.Message.StartRound, SimpleTransaction>(t => { t.Accept(); round = t; });

            NetworkGameEvent<NetworkGameEvents.StartRound>.SendAsAuthority();
            Card card = game.DeckManager.GetDeck(CardType.Spell).PeekNextCard();
            player.DrawNextCardFromDeckAsAuthority(CardType.Spell);
            view.Clear();

            Assert.NotNull(round);
            Assert.DoesNotContain(card, player.Cards);
            round.Complete();
            Assert.Contains(card, player.Cards);
        }
    }
}
