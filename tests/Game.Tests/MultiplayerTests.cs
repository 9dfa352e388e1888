using System;
using System.Linq;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Matchmaking from the main menu on the Photon stand-in's in-process rooms, Steam not running. The other
    /// players are what the server reports of their clients (PhotonStandIn).
    /// </summary>
    public class MultiplayerTests
    {
        private static Matchmaking Matchmaking
        {
            get { return NetworkManager.Instance.Matchmaking; }
        }

        /// <summary>Main menu, Multiplayer, Skirmish: the queue screen with a private party of one.</summary>
        internal static void OpenQueue()
        {
            // Each call boots the host anew, so the queue is reached from a fresh main menu; the
            // frame waits let each menu transition finish before the next click.
            HostBoot.Start();
            HostBoot.Click("MultiplayerButton");
            StandIn.Frames(30);
            HostBoot.Click("MultiplayerSkirmishButton");
            StandIn.Frames(10);
        }

        private static bool Interactive(string button)
        {
            // Tells whether the named button can currently be pressed, from its UILabelButton.
            return HostBoot.Find(button).GetComponent<UILabelButton>().IsInteractive;
        }

        internal static void SetReady(PhotonPlayer player, bool ready)
        {
            // Sets the flag the queue reads as readiness in the remote player's Photon custom
            // properties.
            player.SetCustomProperties(new Hashtable { { MatchmakingPlayers.PlayerReadyProperty, ready } });
        }

        /// <summary>A friend joins, the master recruits two AI and both humans ready up.</summary>
        internal static PhotonPlayer FillPrivateParty()
        {
            // Afterwards all four seats are filled (local, Bob, two AI) and both humans are ready,
            // which starts the private countdown.
            var bob = PhotonStandIn.JoinRemotePlayer("Bob");
            StandIn.Frames(2);
            HostBoot.Click("RecruitAIButton");
            StandIn.Frames(2);
            HostBoot.Click("ReadyButton");
            SetReady(bob, true);
            StandIn.Frames(2);
            return bob;
        }

        [Fact]
        public void MultiplayerOpensAPrivatePartyWithSteamNotRunning()
        {
            OpenQueue();

            Assert.Equal("MultiplayerQueueState", HostBoot.Screen);
            Assert.True(Matchmaking.StateMachine.IsCurrentState<InRoomState>());
            Assert.True(Matchmaking.Platform.IsInitialized);
            Assert.False(Matchmaking.Platform.IsInPlatformRoom);
            Assert.Equal("Public-DRMFree-1", NetworkManager.Instance.GetNetworkVersionString(false));
            Room room = PhotonNetwork.room;
            Assert.True(room.open && !room.visible && room.maxPlayers == 4 && !Matchmaking.IsPublic);
            Assert.Equal(Environment.UserName, HostBoot.Text("MultiplayerQueueState/Row0/Name"));
        }

        [Fact]
        public void AFriendJoinsAIIsRecruitedAndTheFullPartyReadiesUp()
        {
            OpenQueue();
            // Alone in the party, neither recruiting AI nor readying can be pressed.
            Assert.False(Interactive("RecruitAIButton"));
            Assert.False(Interactive("ReadyButton"));

            var bob = PhotonStandIn.JoinRemotePlayer("Bob");
            StandIn.Frames(2);
            Assert.Equal("Bob", HostBoot.Text("MultiplayerQueueState/Row1/Name"));
            HostBoot.Click("RecruitAIButton");
            StandIn.Frames(2);
            // One click recruits two AI, filling the four seats with the two humans, and only then
            // does Ready become pressable.
            Assert.Equal(2, PreGameQueue.Instance.AIPlayers.Count);
            Assert.True(Interactive("ReadyButton"));

            HostBoot.Click("ReadyButton");
            StandIn.Frames(2);
            Assert.True(Matchmaking.Players.IsPlayerReady);
            Assert.True(PreGameQueue.Instance.LocalPlayer.IsReady);
            // Only the local player clicked Ready; Bob's flag is his own and stays unset.
            Assert.False(PreGameQueue.Instance.GetPlayer(bob.ID).IsReady);
        }

        [Fact]
        public void RecruitedAIHoldTheFreeSeatsUntilDismissed()
        {
            OpenQueue();
            PhotonStandIn.JoinRemotePlayer("Bob");
            StandIn.Frames(2);
            HostBoot.Click("RecruitAIButton");
            StandIn.Frames(2);

            Assert.Null(PhotonStandIn.JoinRemotePlayer("Carl"));

            // A second click on the same button dismisses the recruited AI, freeing seats so Carl
            // can join.
            HostBoot.Click("RecruitAIButton");
            StandIn.Frames(2);
            Assert.Empty(PreGameQueue.Instance.AIPlayers);
            Assert.NotNull(PhotonStandIn.JoinRemotePlayer("Carl"));
        }

        [Fact]
        public void InvitingFriendsWithSteamNotRunningReportsTheErrorAndKeepsTheParty()
        {
            OpenQueue();

            HostBoot.Click("InviteFriendsButton");
            StandIn.Frames(2);

            Assert.True(Matchmaking.StateMachine.IsCurrentState<InRoomState>());
            // With Steam not running, inviting shows this error while the party and room stay as
            // they were.
            Assert.Equal(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR, HostBoot.Text("MessagePanel/TextLabel"));
            Assert.True(PhotonNetwork.inRoom);
        }

        [Fact]
        public void FindGameJoinsAPublicRoomAndLeaveQueueGoesBackToAPrivateParty()
        {
            PhotonStandIn.Reset();
            OpenQueue();
            PhotonStandIn.AddRoom("Public", 4, true, true, "Ann", "Ben");

            HostBoot.Click("FindGameButton");
            StandIn.Frames(5);
            Assert.Equal("Public", PhotonNetwork.room.name);
            Assert.True(Matchmaking.IsPublic && Matchmaking.IsRoomState);
            // This client plus Ann and Ben make three humans.
            Assert.Equal(3, PreGameQueue.Instance.HumanPlayers.Count);

            HostBoot.Click("LeaveQueueButton");
            StandIn.Frames(5);
            // Leaving the queue puts this client in a new, non-public room, and the public room
            // keeps its two original players.
            Assert.NotEqual("Public", PhotonNetwork.room.name);
            Assert.False(Matchmaking.IsPublic);
            Assert.Equal(2, PhotonStandIn.Rooms.Single(r => r.name == "Public").playerCount);

            // Back from the queue screen leaves the room altogether.
            HostBoot.Click("Back");
            StandIn.Frames(2);
            Assert.Equal("MainMenuState", HostBoot.Screen);
            Assert.False(PhotonNetwork.inRoom);
        }

        /// <summary>A public room of this client and three others: full, so its 30 s countdown starts.</summary>
        internal static PhotonPlayer[] FillPublicRoom()
        {
            OpenQueue();
            HostBoot.Click("FindGameButton");
            StandIn.Frames(10);
            // The three joins bring the room this client found to four players, which starts its
            // countdown.
            var others = new[] { "Ann", "Ben", "Cat" }.Select(PhotonStandIn.JoinRemotePlayer).ToArray();
            StandIn.Frames(3);
            Assert.True(Matchmaking.IsPublic && Matchmaking.IsCountdownState);
            return others;
        }

        [Fact]
        public void LeavingThePublicReadyCheckBlocksPublicPlayForAMinute()
        {
            FillPublicRoom();

            // Leaving during the public ready check sets the penalty; while it lasts, FindGame
            // keeps this client out of public play.
            HostBoot.Click("MultiplayerReadyPanel/LeaveQueue");
            StandIn.Frames(5);
            Assert.False(Matchmaking.IsPublic);
            Assert.True(Matchmaking.IsJerkPenalty);
            HostBoot.Click("FindGameButton");
            StandIn.Frames(5);
            Assert.False(Matchmaking.IsPublic);

            // After TimePenaltyForQuittingGame seconds of frames the penalty lapses and FindGame
            // joins a public room again.
            StandIn.Frames(Matchmaking.TimePenaltyForQuittingGame * 60);
            Assert.False(Matchmaking.IsJerkPenalty);
            HostBoot.Click("FindGameButton");
            StandIn.Frames(5);
            Assert.True(Matchmaking.IsPublic);
        }

        [Fact]
        public void APlayerNotReadyWhenThePublicCountdownEndsIsKickedWithThePenalty()
        {
            // Every other player is ready but this client is not, so it is the one kicked once the
            // kick time plus one second has passed.
            foreach (var other in FillPublicRoom())
                SetReady(other, true);

            StandIn.Frames((Matchmaking.TimeInPublicQueueBeforeKickingPlayer + 1) * 60);

            Assert.False(Matchmaking.IsPublic);
            Assert.True(Matchmaking.IsJerkPenalty);
            // Kicked, it is left alone in a non-public room with the penalty set.
            Assert.Equal(1, PhotonNetwork.room.playerCount);
        }

        [Fact]
        public void AFriendsLobbyWithSteamNotRunningFailsToJoinBackToTheMainMenu()
        {
            // Exceptions counts exceptions thrown inside the block; the failed join must raise
            // none.
            int exceptions = HostBoot.Exceptions(() =>
            {
                // As a start with +connect_lobby: the frontend opens straight into the queue.
                HostBoot.Start(() => FrontendManager.ShowMultiplayerQueueStateOnLoad = true);
                Assert.Equal("MultiplayerQueueState", HostBoot.Screen);

                // A friend's join request arrives as a platform message carrying an id. Without
                // Steam the join fails, and the client ends on the main menu with the join-fail
                // message, disconnected and out of any room.
                IMessage<MatchmakingPlatform.Message.FriendRequestJoinRoom, object>.Send(76561198000000001UL);
                StandIn.Frames(10);
            });

            Assert.Equal(0, exceptions);
            Assert.Equal("MainMenuState", HostBoot.Screen);
            Assert.Equal(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL, HostBoot.Text("MessagePanel/TextLabel"));
            Assert.True(Matchmaking.StateMachine.IsCurrentState<DisconnectedState>());
            Assert.False(PhotonNetwork.inRoom);
        }

        [Fact]
        public void AFullReadyPartyCountsDownAndBeginsTheMatchInHeroSelect()
        {
            OpenQueue();
            var bob = FillPrivateParty();
            // The countdown starts as soon as the party is full and ready, with its whole length
            // remaining.
            Assert.True(Matchmaking.IsCountdownState);
            Assert.Equal(Matchmaking.TimeInPrivateCountdown, Matchmaking.CountdownRemaining);

            // The countdown's seconds plus one, and 5 more frames, so the match has begun and hero
            // select is showing.
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60 + 5);

            Assert.True(Matchmaking.IsMatchBegunState);
            Assert.Equal("ChooseHeroState", HostBoot.Screen);
            // Once the match begins, the room is both closed and hidden.
            Assert.False(PhotonNetwork.room.open || PhotonNetwork.room.visible);
            Assert.Equal(GameMode.Multiplayer, RaldeRa.ArmelloEngine.Game.Instance.GameMode);
            var players = RaldeRa.ArmelloEngine.Game.Instance.Players;
            // Seats run local first, Bob as remote at index 1, then the two recruited AI.
            Assert.Equal(new[] { PlayerType.Local, PlayerType.Remote, PlayerType.AI, PlayerType.AI }, players.Select(p => p.Info.Type));
            Assert.Equal(bob.ID, players[1].Info.PhotonPlayerId);
            Assert.True(MetaGame.Instance.PlayerSetup.IsCountdown);
        }

        [Fact]
        public void ThePrivateCountdownStopsWhenAPlayerUnreadiesOrLeaves()
        {
            OpenQueue();
            var bob = FillPrivateParty();

            // Bob unreadying drops matchmaking back to InRoomState, which ends the countdown.
            SetReady(bob, false);
            StandIn.Frames(2);
            Assert.True(Matchmaking.StateMachine.IsCurrentState<InRoomState>());
            Assert.False(Matchmaking.Players.IsPlayerReady);

            HostBoot.Click("ReadyButton");
            // Readying both again restarts the countdown, and Bob leaving stops it, leaving one
            // human.
            SetReady(bob, true);
            StandIn.Frames(2);
            Assert.True(Matchmaking.IsCountdownState);
            PhotonStandIn.LeaveRemotePlayer(bob);
            StandIn.Frames(2);
            Assert.False(Matchmaking.IsCountdownState);
            Assert.Single(PreGameQueue.Instance.HumanPlayers);
        }

        [Fact]
        public void WhenHeroSelectTimesOutTheMasterPicksForEveryoneAndLaunches()
        {
            OpenQueue();
            FillPrivateParty();
            StandIn.Frames((Matchmaking.TimeInPrivateCountdown + 1) * 60);

            // The hero-select countdown plus 60 frames with nobody picking: the master chooses for
            // every seat and the Game Loading level starts.
            StandIn.Frames(PlayerSetup.TimeInSelectionCountdown * 60 + 60);

            Assert.Equal("Game Loading", Application.loadedLevelName);
            Assert.All(RaldeRa.ArmelloEngine.Game.Instance.Players, p => Assert.NotEqual(default, p.PreGameConfig.ChosenHeroAssetId));
            // Four distinct hero ids show that no hero went to two seats.
            Assert.Equal(4, RaldeRa.ArmelloEngine.Game.Instance.Players.Select(p => p.PreGameConfig.ChosenHeroAssetId).Distinct().Count());
        }
    }
}
