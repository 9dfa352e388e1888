using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;
using EngineGame = RaldeRa.ArmelloEngine.Game;
using EngineGameState = RaldeRa.ArmelloEngine.GameState;

namespace Game.Tests
{
    /// <summary>
    /// A multiplayer match after matchmaking: this client is the room's master and runs the rules; the other
    /// human is what the server reports of their client (PhotonStandIn).
    /// </summary>
    public class MatchNetworkTests
    {
        /// <summary>
        /// Read anew on every access rather than cached.
        /// </summary>
        private static Matchmaking Matchmaking
        {
            get { return NetworkManager.Instance.Matchmaking; }
        }

        /// <summary>The other player's client reports its PlayerGameState to the master, as PlayerSetup sends it.</summary>
        private static void Report(PhotonPlayer player, PlayerGameState state)
        {
            // Sent to the metagame view with the player's id first and the state cast to int.
            PhotonStandIn.ReceiveRpc(player, NetworkConnection.MetaGamePhotonViewId, "SetPlayerGameState", player.ID, (int)state);
        }

        /// <summary>
        /// A private party of this client, Bob and two AI (or a public room of this client and three others); hero
        /// select times out and the match loads. Returns the other humans.
        /// </summary>
        internal static PhotonPlayer[] PlayMatch(bool publicMatch = false)
        {
            PhotonPlayer[] others;
            // A public room needs this client to press Let's Play and every other human to ready
            // up. In a private party, FillPrivateParty has already readied both humans beside the
            // two AI.
            if (publicMatch)
            {
                others = MultiplayerTests.FillPublicRoom();
                HostBoot.Click("MultiplayerReadyPanel/LetsPlay");
                foreach (var other in others)
                    MultiplayerTests.SetReady(other, true);
            }
            else
            {
                MultiplayerTests.OpenQueue();
                others = new[] { MultiplayerTests.FillPrivateParty() };
            }
            // Countdowns are in seconds, so multiplying by 60 gives frames, and the extra second
            // makes sure each has run out. A 5 s countdown, for example, would take 360 frames.
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60);
            // Nobody picks a hero, so the hero-select timeout is what makes the master choose and
            // load the match.
            StandIn.Frames((PlayerSetup.TimeInSelectionCountdown + 1) * 60);
            // States go in loading order. Each is reported for every other human before frames
            // run, so the master sees all clients at the same step. The final Play step gets 60
            // frames for the match to start, the others 10.
            foreach (var state in new[] { PlayerGameState.PreGameLoading, PlayerGameState.Setup, PlayerGameState.Play })
            {
                // The match starts only once every human has reached Play.
                if (state == PlayerGameState.Play)
                    Assert.Equal(EngineGameState.SetupComplete, EngineGame.Instance.State);
                foreach (var other in others)
                    Report(other, state);
                StandIn.Frames(state == PlayerGameState.Play ? 60 : 10);
            }
            // Only remote humans are returned, not AI seats: one entry (Bob) for a private party,
            // three for a public room.
            return others;
        }

        /// <summary>Bob's seat, left as AI, plays on; this player's own turn, left idle, ends when its timer runs out.</summary>
        [Fact]
        public void TheMatchRunsOverTheRoomAndAPlayerWhoLeavesIsTakenOverByAI()
        {
            // Index 0 is Bob, since a private party holds only one other human.
            var bob = PlayMatch()[0];
            Assert.Equal("Game", Application.loadedLevelName);
            Assert.Equal(EngineGameState.Play, EngineGame.Instance.State);
            Assert.True(PhotonNetwork.inRoom && !PhotonNetwork.offlineMode);
            Assert.True(EngineGame.Instance.IsMasterClient);

            // Once Bob's client leaves, his seat, found below by his Photon id, must be an
            // AIPlayer that still has his hero.
            PhotonStandIn.LeaveRemotePlayer(bob);
            StandIn.Frames(10);

            Player bobsSeat = EngineGame.Instance.Players.Single(p => p.Info.PhotonPlayerId == bob.ID);
            Assert.IsType<AIPlayer>(bobsSeat);
            Assert.NotNull(bobsSeat.Hero);

            LocalPlayer local = EngineGame.Instance.LocalPlayer;
            // RunUntil steps frames until the condition holds, here for at most two minutes (120 *
            // 60 frames).
            Match.RunUntil(() => local.TurnState == TurnState.OnTurn, 120 * 60);
            Assert.True(TimerManager.Instance.TurnTimerRunning);
            // Runs to one second short of the turn timer, so the local player is still on turn.
            // The next 120 frames pass the limit by one second, so the timer must have ended the
            // turn and handed it to a seat that is not OffTurn.
            StandIn.Frames((int)TimerManager.TURN_DURATION * 60 - 60);
            Assert.Equal(TurnState.OnTurn, local.TurnState);
            StandIn.Frames(120);
            Assert.Equal(TurnState.OffTurn, local.TurnState);
            Assert.NotSame(local, EngineGame.Instance.TurnManager.Current);
            Assert.NotEqual(TurnState.OffTurn, EngineGame.Instance.TurnManager.Current.TurnState);
        }

        [Fact]
        public void APlayerWhoLeavesAsHisTurnStartsHasTheAIPlayThatTurn()
        {
            var bob = PlayMatch()[0];
            // Looked up before Bob leaves, so this is his remote seat; the AI that replaces it is
            // found again below by the same Info.Id.
            Player bobsSeat = EngineGame.Instance.Players.Single(p => p.Info.PhotonPlayerId == bob.ID);
            // His turn is activated here and the authority passes to his client, which would now start it.
            Match.RunUntil(() => EngineGame.Instance.TurnManager.Current == bobsSeat && bobsSeat.TurnState == TurnState.PreparingTurn, 200 * 60);
            // Authority lying with Bob's seat shows the turn is waiting on his client at the
            // moment he leaves.
            Assert.Equal(bobsSeat.Info.Id, EngineGame.Instance.AuthorityPlayerId);

            PhotonStandIn.LeaveRemotePlayer(bob);
            Player aiSeat = null;
            // The lambda reassigns aiSeat on every frame because leaving puts a different Player
            // object at the same id. It waits up to a minute for that object to be an AIPlayer
            // that has finished the turn.
            Match.RunUntil(() => (aiSeat = EngineGame.Instance.GetPlayer(bobsSeat.Info.Id)) is AIPlayer && aiSeat.TurnState == TurnState.OffTurn, 60 * 60);

            Assert.IsType<AIPlayer>(aiSeat);
            Assert.Equal(TurnState.OffTurn, aiSeat.TurnState);
            Assert.NotSame(aiSeat, EngineGame.Instance.TurnManager.Current);
        }

        [Fact]
        public void QuittingABegunPublicMatchAsksAndOKSetsTheAbandonmentPenalty()
        {
            PlayMatch(publicMatch: true);
            Assert.Equal("Game", Application.loadedLevelName);

            // Escape opens the in-game menu and Quit only asks: the abandon prompt shows while the
            // level and penalty stay unchanged.
            StandIn.PressKey(KeyCode.Escape);
            StandIn.Frames(2);
            HostBoot.Click("QuitButton");
            StandIn.Frames(2);
            Assert.Equal(StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_ABANDON, HostBoot.Text("PromptPanel/TextLabel"));
            Assert.Equal("Game", Application.loadedLevelName);
            Assert.False(Matchmaking.IsJerkPenalty);

            // Only confirming with OK sets IsJerkPenalty and returns to the Frontend level.
            HostBoot.Click("PromptPanel/OKButton");
            StandIn.Frames(5);
            Assert.True(Matchmaking.IsJerkPenalty);
            Assert.Equal("Frontend", Application.loadedLevelName);
        }

        [Fact]
        public void LosingTheConnectionWhileAHeroMovesShowsTheMessageAndGoesBackToTheMainMenu()
        {
            // Bob leaves first, so every seat but this client's is AI. The loop then waits up to
            // two minutes for any hero to be moving.
            PhotonStandIn.LeaveRemotePlayer(PlayMatch()[0]);
            Hero mover = null;
            Match.RunUntil(() => (mover = EngineGame.Instance.Players.Select(p => p.Hero).FirstOrDefault(h => h.CreatureState == CreatureState.Moving)) != null, 120 * 60);

            // Dropping the connection mid-move switches Photon to offline mode and matchmaking to
            // DisconnectedState, and shows the disconnect message over the game.
            PhotonStandIn.DropConnection();
            StandIn.Frames(2);
            Assert.Equal(StringTable.Strings.MP_MSG_DISCONNECTED, HostBoot.Text("OverlayUI/MessagePanel/TextLabel"));
            Assert.True(PhotonNetwork.offlineMode);
            Assert.True(Matchmaking.StateMachine.IsCurrentState<DisconnectedState>());
            Assert.Equal(CreatureState.Moving, mover.CreatureState);

            // The game is destroyed before its level unloads, with the hero's move under way.
            Assert.Equal(0, HostBoot.Exceptions(() =>
            {
                // HostBoot.Exceptions counts exceptions thrown while OK tears the game down; none
                // are allowed.
                HostBoot.Click("OverlayUI/MessagePanel/OKButton");
                StandIn.Frames(5);
            }));
            Assert.Equal("Frontend", Application.loadedLevelName);
            Assert.Equal("MainMenuState", HostBoot.Screen);
        }

        [Fact]
        public void APlayerWhoLeavesDuringHeroSelectUndoesTheMatchBackToTheQueue()
        {
            // Stops right after the private countdown, inside hero select, with no player states
            // reported.
            MultiplayerTests.OpenQueue();
            var bob = MultiplayerTests.FillPrivateParty();
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60);
            Assert.Equal("ChooseHeroState", HostBoot.Screen);

            // Bob leaving here undoes the match. It goes back to the queue screen in InRoomState,
            // the room is open again, and MetaGame no longer holds a valid game.
            PhotonStandIn.LeaveRemotePlayer(bob);
            StandIn.Frames(2);

            Assert.Equal("MultiplayerQueueState", HostBoot.Screen);
            Assert.True(Matchmaking.StateMachine.IsCurrentState<InRoomState>());
            Assert.True(PhotonNetwork.room.open);
            Assert.False(MetaGame.Instance.IsValidGame);
        }

        [Fact]
        public void WhenTheRoomsMasterLeavesThisClientTakesControlOfTheRoom()
        {
            PhotonStandIn.Reset();
            MultiplayerTests.OpenQueue();
            PhotonStandIn.AddRoom("Public", 4, true, true, "Ann");
            HostBoot.Click("FindGameButton");
            StandIn.Frames(10);
            Assert.Equal("Public", PhotonNetwork.room.name);
            Assert.False(Matchmaking.IsMasterClient);

            // When Ann leaves, the master role passes to this client, the only human left in the
            // queue.
            PhotonStandIn.LeaveRemotePlayer(PhotonStandIn.RemotePlayer("Ann"));
            StandIn.Frames(2);
            Assert.True(Matchmaking.IsMasterClient);
            Assert.Single(PreGameQueue.Instance.HumanPlayers);

            // As master it now starts the public countdown once the room is full.
            foreach (var name in new[] { "Ben", "Cat", "Dan" })
                PhotonStandIn.JoinRemotePlayer(name);
            StandIn.Frames(3);
            Assert.True(Matchmaking.IsCountdownState);
        }
    }
}
