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
        private static Matchmaking Matchmaking
        {
            get { return NetworkManager.Instance.Matchmaking; }
        }

        /// <summary>The other player's client reports its PlayerGameState to the master, as PlayerSetup sends it.</summary>
        private static void Report(PhotonPlayer player, PlayerGameState state)
        {
            PhotonStandIn.ReceiveRpc(player, NetworkConnection.MetaGamePhotonViewId, "SetPlayerGameState", player.ID, (int)state);
        }

        /// <summary>A private party of this client, Bob and two AI; hero select times out and the match loads.</summary>
        internal static PhotonPlayer PlayMatch()
        {
            MultiplayerTests.OpenQueue();
            var bob = MultiplayerTests.FillPrivateParty();
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60);
            StandIn.Frames((PlayerSetup.TimeInSelectionCountdown + 1) * 60);
            Report(bob, PlayerGameState.PreGameLoading);
            StandIn.Frames(10);
            Report(bob, PlayerGameState.Setup);
            StandIn.Frames(60);
            return bob;
        }

        [Fact]
        public void TheMatchRunsOverTheRoomAndAPlayerWhoLeavesIsTakenOverByAI()
        {
            var bob = PlayMatch();
            Assert.Equal("Game", Application.loadedLevelName);
            Assert.Equal(EngineGameState.Play, EngineGame.Instance.State);
            Assert.True(PhotonNetwork.inRoom && !PhotonNetwork.offlineMode);
            Assert.True(EngineGame.Instance.IsMasterClient);

            PhotonStandIn.LeaveRemotePlayer(bob);
            StandIn.Frames(10);

            Player bobsSeat = EngineGame.Instance.Players.Single(p => p.Info.PhotonPlayerId == bob.ID);
            Assert.IsType<AIPlayer>(bobsSeat);
            Assert.NotNull(bobsSeat.Hero);
        }

        [Fact]
        public void LosingTheConnectionInAMatchShowsTheMessageAndGoesBackToTheMainMenu()
        {
            PlayMatch();

            PhotonStandIn.DropConnection();
            StandIn.Frames(2);
            Assert.Equal(StringTable.Strings.MP_MSG_DISCONNECTED, HostBoot.Text("OverlayUI/MessagePanel/TextLabel"));
            Assert.True(PhotonNetwork.offlineMode);
            Assert.True(Matchmaking.StateMachine.IsCurrentState<DisconnectedState>());

            HostBoot.Click("OverlayUI/MessagePanel/OKButton");
            StandIn.Frames(5);
            Assert.Equal("Frontend", Application.loadedLevelName);
            Assert.Equal("MainMenuState", HostBoot.Screen);
        }

        [Fact]
        public void APlayerWhoLeavesDuringHeroSelectUndoesTheMatchBackToTheQueue()
        {
            MultiplayerTests.OpenQueue();
            var bob = MultiplayerTests.FillPrivateParty();
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60);
            Assert.Equal("ChooseHeroState", HostBoot.Screen);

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
