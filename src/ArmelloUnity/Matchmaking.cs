/*
 * Runs pre-game matchmaking over Photon. Initialize attaches chat, player and platform components
 * and a state machine. States are entered either through ChangeState or by calling Enter on a
 * state directly, and the machine starts in DisconnectedState and then moves to
 * InitializeMatchmakingState. Public entry points such as CreatePrivateRoom, JoinRoom or
 * JoinRandomRoom first call LeaveRoom to tear down the previous room, then set the public flag and
 * enter the matching state. The master client sends public/private switches and countdowns as RPCs
 * to all peers, and each peer applies them locally. Player joins and player state changes feed
 * CheckForCountdown.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class Matchmaking : Replicator {
        #region Types

        public class Message {
            public class RoomPublicChanged : IMessage<RoomPublicChanged> {}
            public class MatchmakingEnteringLobby : IMessage<MatchmakingEnteringLobby> {}
            public class MatchmakingEnteredLobby : IMessage<MatchmakingEnteredLobby> {}
            public class MatchmakingMatchBegun : IMessage<MatchmakingMatchBegun> {}
            public class MatchmakingStateChange : IMessage<MatchmakingStateChange> {}
            public class CountdownStart : IMessage<CountdownStart> {}
            public class CountdownTick : IMessage<CountdownTick> {}
            public class CountdownStop : IMessage<CountdownStop> {}
            public class CountdownKicked : IMessage<CountdownKicked> {}
            public class InviteFriendsComplete : IMessage<InviteFriendsComplete> {}
            public class FriendRequestJoinPlatformRoom : IMessage<FriendRequestJoinPlatformRoom, string> {}
        }
        #endregion

        #region Constants

        /// <summary>
        /// Countdown length passed to CountdownState when CheckForCountdown finds a full public
        /// room.
        /// </summary>
        public const int TimeInPublicQueueBeforeKickingPlayer = 30;
        /// <summary>
        /// Countdown length used instead when a full private room has every player ready.
        /// </summary>
        public const int TimeInPrivateCountdown = 5;
        /// <summary>
        /// IsRoomFull compares the PreGameQueue player count with this, so no countdown starts with
        /// fewer than four queued players.
        /// </summary>
        public const int RequiredPlayersToStart = 4;
        public const int TimeInPublicQueueBeforeShowingMessage = 20;
        /// <summary>
        /// Seconds added to Time.realtimeSinceStartup by SetJerkTimer.
        /// </summary>
        public const int TimePenaltyForQuittingGame = 60;
        #endregion

        #region Enums

        /// <summary>
        /// Passed through unchanged to JoinRoomState or JoinPlatformRoomState, and defaults to
        /// Unknown.
        /// </summary>
        public enum JoinAs {
            Friend,
            Unknown,
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed name that CreatePrivateDebugRoom uses with join-or-create, so debug clients with
        /// the same network version end up in one named room.
        /// </summary>
        const string DebugRoomName = "ARMELLODEBUG";
        public static int RequiredMinimumHumanPlayers {
            get {
                return UnityEngine.Debug.isDebugBuild ? 1 : 2;
            }
        }
        public MatchmakingChat Chat { get; private set; }
        public MatchmakingPlayers Players { get; private set; }
        public MatchmakingPlatform Platform { get; private set; }
        protected MessageRegister MessageRegister { get; private set; }
        public StateMachine StateMachine { get; private set; }
        /// <summary>
        /// Casts the current state to MatchmakingState and reports its IsActiveMatchmaking flag;
        /// CheckForCountdown does nothing while this is false.
        /// </summary>
        public bool IsMatchmaking 		{ get { return ((MatchmakingState) StateMachine.CurrentState).IsActiveMatchmaking; }}
        /// <summary>
        /// The as-cast also matches any state deriving from InRoomState.
        /// </summary>
        public bool IsRoomState 		{ get { return StateMachine.CurrentState as InRoomState != null; }}
        public bool IsMatchBegunState 	{ get { return StateMachine.IsCurrentState<MatchBegunState>(); }}
        public bool IsDebugRoom { get; private set; }

        bool _isPublic;
        public bool IsPublic {
            get { return _isPublic; }
            private set {
                // Raises RoomPublicChanged only on a real change, so repeated assignments such as
                // StopMatchmaking setting false twice send nothing.
                if(_isPublic != value) {
                    _isPublic = value;
                    Message.RoomPublicChanged.Send(LogTag.PreGameNetwork);
                }
            }
        }
        /// <summary>
        /// Both checks are needed, because inRoom and a non-null room are tested separately.
        /// </summary>
        public bool IsInRoom { get { return PhotonNetwork.inRoom && PhotonNetwork.room != null; }}
        /// <summary>
        /// Uses Photon's room count and is 0 outside a room, while IsRoomFull counts PreGameQueue
        /// players instead.
        /// </summary>
        public int NumPlayers { get { return PhotonNetwork.room != null ? PhotonNetwork.room.playerCount : 0; }}
        public bool IsEnteringLobby { get; private set; }
        public bool IsRoomFull { get { return IsInRoom && PreGameQueue.Instance.Players.Count >= RequiredPlayersToStart; }}
        public bool IsCountdownState { get { return StateMachine.IsCurrentState<CountdownState>(); }}
        /// <summary>
        /// Read from the CountdownState instance whether or not that state is current.
        /// </summary>
        public float CountdownRemaining { get { return StateMachine.GetState<CountdownState>().CountdownRemaining; }}

        /// <summary>
        /// Absolute realtimeSinceStartup value at which the quit penalty ends; it starts at 0, so
        /// there is no penalty until SetJerkTimer runs.
        /// </summary>
        float _jerkPenaltyTime;
        public bool IsJerkPenalty { get { return JerkPenaltyTimeRemaining > 0; }}
        /// <summary>
        /// Example: SetJerkTimer at 100s stores 160, at 130s this returns 30, and from 160s on it
        /// clamps to 0. realtimeSinceStartup ignores timeScale, so pausing does not stretch the
        /// penalty.
        /// </summary>
        public float JerkPenaltyTimeRemaining { get { return Mathf.Max(0, _jerkPenaltyTime - Time.realtimeSinceStartup);}}
        NetworkConnection Network { get; set; }
        #endregion

        #region Framework

        protected override void  OnDestroy() {
            base.OnDestroy();
            // Drops the handlers registered in Initialize.
            MessageRegister.Clear();
        }

        /// <summary>
        /// Must run before anything touches StateMachine, Players, Platform or MessageRegister,
        /// because all of them stay null until this point.
        /// </summary>
        public void Initialize() {
            // Requires a NetworkConnection on the same GameObject; JoinLobbyCoroutine connects
            // through it.
            Network = GetComponent<NetworkConnection>();
            MessageRegister = new MessageRegister();
            MessageRegister.Add<MatchmakingPlayers.Message.PlayerJoined, string>(HandlePlayerJoined);
            MessageRegister.Add<MatchmakingPlayers.Message.PlayerChangedState>(HandlePlayerChangedState);
            MessageRegister.Add<NetworkConnection.Message.Disconnected>(HandleDisconnect);

            Chat = gameObject.AddComponent<MatchmakingChat>();
            Players = gameObject.AddComponent<MatchmakingPlayers>();
            // Fixes the concrete platform type used for every platform call in this class.
            Platform = gameObject.AddComponent<MatchmakingPlatformSteam>();

            StateMachine = gameObject.AddComponent<StateMachine>();
            // Every state change raises MatchmakingStateChange through HandleStateChange.
            StateMachine.StateChangeAction = HandleStateChange;
            StateMachine.AddState(gameObject.AddComponent<InitializeMatchmakingState>());
            StateMachine.AddState(gameObject.AddComponent<StartMatchmakingState>());
            StateMachine.AddState(gameObject.AddComponent<JoinLobbyState>());
            StateMachine.AddState(gameObject.AddComponent<CreateRoomState>());
            StateMachine.AddState(gameObject.AddComponent<JoinOrCreateRoomState>());
            StateMachine.AddState(gameObject.AddComponent<JoinRoomState>());
            StateMachine.AddState(gameObject.AddComponent<JoinPlatformRoomState>());
            StateMachine.AddState(gameObject.AddComponent<JoinRandomRoomState>());
            StateMachine.AddState(gameObject.AddComponent<InRoomState>());
            StateMachine.AddState(gameObject.AddComponent<InviteFriendsState>());
            StateMachine.AddState(gameObject.AddComponent<CountdownState>());
            StateMachine.AddState(gameObject.AddComponent<MatchBegunState>());
            StateMachine.AddState(gameObject.AddComponent<DisconnectedState>());
            StateMachine.ChangeState<DisconnectedState>();

            // NOTE: the disconnected state should be the starting state so anything that enters Matchmaking
            // has to wait until MatchmakingServices has bootstrapped the Initialize action (this is the start state).
            // This state must be entered immediately or matchmaking must be started using 'StartMatchmakingState'.
            if (StateMachine.StartState != StateMachine.GetState<DisconnectedState>()) {
                Log.Error("Initialize: Matchmaking was entered into before Initialization.  Make sure its bootstrapped");
            }
            // Once the start-state check passes, initialization begins at once.
            StateMachine.ChangeState<InitializeMatchmakingState>();
        }

        #endregion

        #region Main Functions

        /// <summary>
        /// StopMatchmaking runs first so the previous room, coroutines and state are torn down.
        /// IsDebugRoom is set before the coroutine starts because the coroutine reads the field.
        /// </summary>
        public void StartMatchmaking(bool debug) {
            StopMatchmaking();
            IsDebugRoom = debug;

            StartCoroutine(StartMatchmakingCoroutine(debug));
        }

        /// <summary>
        /// Waits for initialization and StartMatchmakingState to finish, then opens a private room,
        /// which is the shared debug room in debug mode.
        /// </summary>
        IEnumerator StartMatchmakingCoroutine(bool debug) {
            yield return StartCoroutine(WaitForInitializationCoroutine());
            if (IsDebugRoom) {
                CreatePrivateDebugRoom();
            } else {
                CreatePrivateRoom();
            }
        }

        /// <summary>
        /// Leaves the room and clears the public flag before switching state, so RoomPublicChanged
        /// fires while still in the old state.
        /// </summary>
        public void StopMatchmaking() {
            LeaveRoom();
            IsPublic = false;
            StateMachine.ChangeState<DisconnectedState>();
        }

        /// <summary>
        /// Registered in Initialize for NetworkConnection.Disconnected.
        /// </summary>
        void HandleDisconnect() {
            StopMatchmaking();
        }

        public void InviteFriends() {
            // Ignored in public rooms; only private rooms move to InviteFriendsState.
            if(!IsPublic) {
                StateMachine.ChangeState<InviteFriendsState>();
            }
        }
        #endregion

        #region Connection Setup

        /// <summary>
        /// Shared teardown called by every room entry point. StopAllCoroutines cancels pending
        /// waits and joins started on this component, which is why IsEnteringLobby is reset here:
        /// the coroutine that would clear it may have been stopped.
        /// </summary>
        void LeaveRoom() {
            Platform.LeaveRoom();
            Players.LeaveRoom();
            Chat.Clear();
            StopAllCoroutines();
            // Photon is only asked to leave when a room actually exists.
            if(PhotonNetwork.room != null) {
                Trace("LeaveRoom: Leaving photon room {0}", PhotonNetwork.room.name);
                PhotonNetwork.LeaveRoom();
            }

            IsEnteringLobby = false;
        }

        public void CreatePrivateRoom() {
            Trace("CreatePrivateRoom: Creating photon room");
            LeaveRoom();
            IsPublic = false;
            // Null is passed as the room name.
            StateMachine.GetState<CreateRoomState>().Enter(null);
        }

        public void CreatePublicRoom() {
            Trace("CreatePublicRoom: Creating photon room");
            LeaveRoom();
            IsPublic = true;
            StateMachine.GetState<CreateRoomState>().Enter(null);
        }

        public void CreatePrivateRoom(string roomName) {
            Trace("CreatePrivateRoom: Creating photon room {0}", roomName);
            LeaveRoom();
            IsPublic = false;
            StateMachine.GetState<CreateRoomState>().Enter(roomName);
        }

        public void JoinOrCreatePrivateRoom(string roomName) {
            Trace("JoinOrCreatePrivateRoom: Connecting to photon room {0}", roomName);
            LeaveRoom();
            IsPublic = false;
            StateMachine.GetState<JoinOrCreateRoomState>().Enter(roomName);
        }

        public void CreatePrivateDebugRoom() {
            Trace("CreatePrivateDebugRoom: Connecting to photon room {0}", DebugRoomName);
            LeaveRoom();
            IsPublic = false;
            StateMachine.GetState<JoinOrCreateRoomState>().Enter(DebugRoomName);
        }

        /// <summary>
        /// Leaves IsPublic unchanged; OnJoinedRoom later sets it from the joined room's visibility.
        /// </summary>
        public void JoinRoom(string roomName, JoinAs joinAs = JoinAs.Unknown) {
            Trace("JoinRoom: Connecting to photon room {0}", roomName);
            LeaveRoom();
            StateMachine.GetState<JoinRoomState>().Enter(roomName, joinAs);
        }

        public void JoinPlatformRoom(object platformRoomId, JoinAs joinAs = JoinAs.Unknown) {
            Trace("JoinPlatformRoom: Connecting to platform room {0}", platformRoomId);
            LeaveRoom();
            // Unlike JoinRoom, entry is deferred until initialization finishes.
            StartCoroutine(JoinPlatformRoomCoroutine(platformRoomId, joinAs));
        }

        IEnumerator JoinPlatformRoomCoroutine(object platformRoomId, JoinAs joinAs) {
            yield return StartCoroutine(WaitForInitializationCoroutine());
            StateMachine.GetState<JoinPlatformRoomState>().Enter(platformRoomId, joinAs);
        }

        /// <summary>
        /// Two-phase wait polled once per frame. InitializeMatchmakingState runs only until its
        /// IsDone is set, and StartMatchmakingState is then entered and awaited.
        /// </summary>
        IEnumerator WaitForInitializationCoroutine() {
            if(!StateMachine.GetState<InitializeMatchmakingState>().IsDone) {
                if (!StateMachine.IsCurrentState<InitializeMatchmakingState>()) {
                    // Switching only when not current avoids restarting an initialization already
                    // in progress.
                    StateMachine.ChangeState<InitializeMatchmakingState>();    
                }
                while(!StateMachine.GetState<InitializeMatchmakingState>().IsDone) {
                    yield return null;
                }
            }
            // If StartMatchmakingState is already current, it is not re-entered but is still
            // awaited below.
            if(!StateMachine.IsCurrentState<StartMatchmakingState>()) {
                StateMachine.ChangeState<StartMatchmakingState>();
            }
            while(!StateMachine.GetState<StartMatchmakingState>().IsDone) {
                yield return null;
            }
        }

        public void JoinRandomRoom() {
            Trace("JoinRandomRoom: Connecting to photon room");
            LeaveRoom();
            // Set before joining, because joining a random room means joining the public queue.
            IsPublic = true;
            StateMachine.GetState<JoinRandomRoomState>().Enter();
        }

        public void JoinLobby() {
            Trace("JoinLobby: joining the lobby");
            // Outside a room no teardown happens, so platform, player and chat state and
            // coroutines are kept.
            if(PhotonNetwork.inRoom) {
                LeaveRoom();
            }
            StateMachine.GetState<JoinLobbyState>().Enter();
        }

        public IEnumerator JoinLobbyCoroutine() {
            // While this is true, OnJoinedRoom ignores room joins.
            IsEnteringLobby = true;
            Message.MatchmakingEnteringLobby.Send(LogTag.PreGameNetwork);
            
            // Waits out a connect or disconnect already in flight before deciding whether to
            // connect.
            while(PhotonNetwork.connectionStateDetailed == PeerState.ConnectingToMasterserver || PhotonNetwork.connectionStateDetailed == PeerState.Disconnecting) {
                yield return null;
            }
            
            // Offline mode also counts as needing a real connection.
            if(!PhotonNetwork.connected || PhotonNetwork.offlineMode) {
                string versionId = MonoBehaviourSingleton<NetworkManager>.Instance.GetNetworkVersionString(IsDebugRoom);
                string playerName = Platform.GetPlayerName();
                if (!Network.Connect(versionId, playerName)) {
                    Trace("JoinLobbyCoroutine: Failed to connect to photon, while in network state: {0}", PhotonNetwork.connectionStateDetailed);
                    DisconnectWithError(StringTable.Strings.MP_MSG_DISCONNECTED);
                    yield break;
                }

                while (!PhotonNetwork.connected) {
                    yield return null;
                }
            }

            while (!PhotonNetwork.connectedAndReady) {
                yield return null;
            }

            // Calls Photon directly instead of LeaveRoom, so platform, players and chat are not
            // reset.
            if(PhotonNetwork.room != null || PhotonNetwork.inRoom) {
                PhotonNetwork.LeaveRoom();
                while(PhotonNetwork.room != null || PhotonNetwork.inRoom) {
                    yield return null;
                }
            }

            // Leaving a room can drop readiness, so it is checked again before announcing lobby
            // entry.
            while (!PhotonNetwork.connectedAndReady) {
                yield return null;
            }

            IsEnteringLobby = false;
            Message.MatchmakingEnteredLobby.Send(LogTag.PreGameNetwork);
        }

        #endregion

        #region Public/Private

        /// <summary>
        /// Three cases. A pending quit penalty disconnects with an error. A master client with
        /// other players makes the current room public after dismissing the AI. Otherwise the
        /// client joins a random public room. Example: a master with 3 players keeps the room,
        /// while a lone player leaves it.
        /// </summary>
        public void EnterPublic() {
            if(IsJerkPenalty) {
                DisconnectWithError(StringTable.Strings.MP_MSG_JERK);
            } else if (IsMasterClient && PhotonNetwork.room != null && PhotonNetwork.room.playerCount > 1) {
                Players.DismissAI();
                SendChangePublic(true);
            } else {
                JoinRandomRoom();
            }
        }

        public void LeavePublic() {
            // A master client whose room is a match with friends keeps the room and hides it;
            // otherwise a new private room is created.
            if(IsMasterClient && PhotonNetwork.room != null && Players.IsMatchWithFriends()) {
                SendChangePublic(false);
            } else {
                CreatePrivateRoom();
            }
        }

        void SendChangePublic(bool isServerPublic) {
            // Calls from non-master clients do nothing.
            if(IsMasterClient) {
                NetworkView.RPC("OnChangePublic", PhotonTargets.All, isServerPublic);
            }
        }

        /// <summary>
        /// Runs on every peer, sender included, because SendChangePublic targets PhotonTargets.All.
        /// </summary>
        [RPC]
        void OnChangePublic(bool isServerPublic) {
            // NOTE: we must handle this here because some players won't know the room switched to
            // public/private until the room opens up for the first time.
            if(IsMasterClient) {
                // Only the master client changes room visibility.
                PhotonNetwork.room.visible = isServerPublic;
            }

            // Nothing happens when the local flag already matches.
            if(IsPublic != isServerPublic) {
                if(IsPublic) {
                    Trace("OnChangePublic: Public room became private {0}", PhotonNetwork.room.name);
                    // A player who joined through the public queue moves to another public room
                    // rather than stay in the now-private one; JoinRandomRoom sets IsPublic
                    // itself.
                    if(Players.IsJoinedPublic) {
                        Trace("OnChangePublic: Public room became private, while still wanting public game {0}", PhotonNetwork.room.name);
                        JoinRandomRoom();
                        return;
                    }
                } else {
                    Trace("OnChangePublic: Private room became public {0}", PhotonNetwork.room.name);
                    // Leaves the platform room but stays in the Photon room.
                    Platform.LeaveRoom();
                }
                IsPublic = isServerPublic;
            }
        }
        /// <summary>
        /// Restarts the penalty from now, so repeated calls do not add up.
        /// </summary>
        public void SetJerkTimer() {
            _jerkPenaltyTime = Time.realtimeSinceStartup + TimePenaltyForQuittingGame;
        }
        #endregion

        #region Photon Callbacks

        /// <summary>
        /// Skipped during lobby entry; otherwise the public flag follows the room's visibility, so
        /// joins by name or by platform take on the room's actual mode.
        /// </summary>
        protected override void OnJoinedRoom() {
            if(IsEnteringLobby) {
                return;
            }

            IsPublic = PhotonNetwork.room.visible;
        }
        #endregion

        #region General

        protected void HandleStateChange(BaseState state) {
            Message.MatchmakingStateChange.Send(LogTag.PreGameNetwork);
        }

        public void BeginMatch() {
            Trace("BeginMatch: Matchmaking queue was converted into a game.");
        }
        
        /// <summary>
        /// Returns to InRoomState, reopens the room to joins, clears the local ready flag, then
        /// destroys the game.
        /// </summary>
        public void UndoMatch() {
            Trace("UndoMatch: Leaving match and returning to existing room in matchmaking.");
            StateMachine.ChangeState<InRoomState>();
            PhotonNetwork.room.open = true;
            Players.IsPlayerReady = false;
            MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
        }

        /// <summary>
        /// The joining player's name is ignored; both handlers only recheck the countdown.
        /// </summary>
        void HandlePlayerJoined(string name) {
            CheckForCountdown();
        }

        void HandlePlayerChangedState() {
            CheckForCountdown();
        }

        /// <summary>
        /// Only the master client, while matchmaking is active and no countdown is running, starts
        /// a countdown. Example: a full public room gets 30, a full private room gets 5 once every
        /// player is ready, and a room that is not full gets nothing.
        /// </summary>
        void CheckForCountdown() {
            if(!IsMatchmaking) { return; }
            if(!IsMasterClient) { return; }
            if(IsCountdownState) { return; }

            if(IsRoomFull) {
                if(IsPublic) {
                    SendMatchmakingCountdown(TimeInPublicQueueBeforeKickingPlayer);
                } else {
                    if(Players.IsAllPlayersReady()) {
                        SendMatchmakingCountdown(TimeInPrivateCountdown);
                    }
                }
            }
        }

        /// <summary>
        /// The guards are repeated so external callers are also limited to the master client and a
        /// single countdown.
        /// </summary>
        public void SendMatchmakingCountdown(int time) {
            if(IsMasterClient && !IsCountdownState) {
                NetworkView.RPC("OnMatchmakingCountdown", PhotonTargets.All, time);
            }
        }

        /// <summary>
        /// Every peer, the master included, enters CountdownState with the same time value.
        /// </summary>
        [RPC]
        void OnMatchmakingCountdown(int time) {
            Trace("OnMatchmakingCountdown: Received RPC in room {0}", PhotonNetwork.room.name);
            StateMachine.GetState<CountdownState>().Enter(time);
        }


        public void Trace(string format, params object[] args) {
            Log.Trace(LogTag.PreGameNetwork, "Matchmaking: " + format, args);
        }

        public void DisconnectWithError(string message, params object[] args) {
            // Delegates to the NetworkManager singleton's connection rather than the local Network
            // property.
            MonoBehaviourSingleton<NetworkManager>.Instance.Network.DisconnectWithError(message, args);
        }

        #endregion
    }
}
