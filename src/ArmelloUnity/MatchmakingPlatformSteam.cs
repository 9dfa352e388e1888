/*
 * Links a Photon room to a Steam lobby so that Steam friends can see, join and be invited into a
 * match. The host asks Steam for a private lobby after the Photon room exists. When the lobby is
 * created, it writes the Photon room name and network version into the lobby data and stores the
 * lobby id back as a Photon room property; a joining client reads that property and enters the
 * same lobby. Steam callbacks for lobby creation, entry, data updates, kicks and join requests are
 * turned into IMessage events. The shared state is _steamLobbyId, where nonzero means in a lobby,
 * and UpdatePresence publishes it as the rich presence connect string.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Steamworks;
using System;

namespace RaldeRa.ArmelloUnity
{
    public class MatchmakingPlatformSteam : MatchmakingPlatform
    {
        /// <summary>
        /// Lobby data key holding the host's Photon room name, read back in
        /// HandleSteamLobbyDataUpdated.
        /// </summary>
        private const string SteamRoomIdentifier = "SteamRoom";
        /// <summary>
        /// Lobby data key holding the host's network version string, passed on with the room name
        /// when lobby data updates.
        /// </summary>
        private const string SteamVersionIdentifier = "SteamVersion";
        /// <summary>
        /// Photon room property key carrying the Steam lobby id as a long, so clients entering the
        /// Photon room can find the lobby.
        /// </summary>
        private const string SteamLobbyIdentifier = "SteamLobby";
        /// <summary>
        /// Prefix of the rich presence connect string, for example "-join_lobby_rich 42" for lobby
        /// 42; Initialize accepts it as a launch argument, and the rich presence join handler
        /// strips it off again.
        /// </summary>
        public const string ConnectCommandline = "-join_lobby_rich";

        /// <summary>
        /// Zero means no lobby; JoinRoom and JoinPlatformRoom set it before the enter result
        /// arrives, and LeaveRoom resets it.
        /// </summary>
        private ulong _steamLobbyId;
        private Callback<GameLobbyJoinRequested_t> _lobbyJoinRequested;
        private Callback<GameRichPresenceJoinRequested_t> _richPresenceJoinRequested;
        private Callback<LobbyDataUpdate_t> _lobbyDataUpdate;
        private Callback<LobbyKicked_t> _lobbyKicked;
        /// <summary>
        /// CallResult handles are reused: each new API call handle is attached with Set, so a newer
        /// request replaces the pending one.
        /// </summary>
        private CallResult<LobbyCreated_t> _lobbyCreated;
        private CallResult<LobbyEnter_t> _lobbyEntered;
        private string _friendsStatus;
        /// <summary>
        /// Starts true, so the connect string is published as soon as a lobby id is known.
        /// </summary>
        private bool _friendsCanJoin = true;

        public MatchmakingPlatformSteam()
        {
            // Callbacks are registered only while Steam is up, otherwise these fields stay null;
            // CreateRoom, JoinRoom and JoinPlatformRoom check Initialized before touching them.
            if (SteamManager.Initialized)
            {
                _lobbyCreated = CallResult<LobbyCreated_t>.Create(HandleSteamLobbyCreatedResult);
                _lobbyEntered = CallResult<LobbyEnter_t>.Create(HandleSteamLobbyEnterResult);
                _lobbyJoinRequested = Callback<GameLobbyJoinRequested_t>.Create(HandleSteamReceiveFriendInvite);
                _lobbyDataUpdate = Callback<LobbyDataUpdate_t>.Create(HandleSteamLobbyDataUpdated);
                _lobbyKicked = Callback<LobbyKicked_t>.Create(HandleSteamLobbyKicked);
                _richPresenceJoinRequested = Callback<GameRichPresenceJoinRequested_t>.Create(HandleSteamGameRichPresenceJoinRequested);
            }
        }

        public override bool IsInPlatformRoom
        {
            get { return SteamManager.Initialized && _steamLobbyId != 0; }
        }

        public override void Initialize()
        {
            Log.Assert(!IsInitialized);
            base.Initialize();

            // Looks for "+connect_lobby" or ConnectCommandline followed by a lobby id and asks
            // MetaGame to join it; the i + 1 bound skips a flag given last with no value, and if
            // both flags appear both are acted on.
            var args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; ++i)
            {
                var val = args[i];
                if (val == "+connect_lobby" && i + 1 < args.Length)
                {
                    MonoBehaviourSingleton<MetaGame>.Instance.JoinPlatformRoom(args[i + 1]);
                }
                else if (val == ConnectCommandline && i + 1 < args.Length)
                {
                    MonoBehaviourSingleton<MetaGame>.Instance.JoinPlatformRoom(args[i + 1]);
                }
            }

            // Marked initialized only after any launch-argument join has been requested.
            IsInitialized = true;
            IMessage<Message.PlatformSignedIn>.Send(LogTag.PreGameNetwork);
        }

        protected override bool CreateRoom()
        {
            Trace("CreateRoom: Trying to start steam lobby, SteamManager.Initialized:{0}", SteamManager.Initialized);
            if (!SteamManager.Initialized) { return false; }

            var SteamMaxLobbyMembers = 8;
            // A private lobby isn't listed in lobby searches; friends reach it through invites or
            // the rich presence connect string.
            SteamAPICall_t handle = SteamMatchmaking.CreateLobby(ELobbyType.k_ELobbyTypePrivate, SteamMaxLobbyMembers);
            // The outcome arrives later in HandleSteamLobbyCreatedResult, so returning true means
            // only that the request was sent.
            _lobbyCreated.Set(handle, HandleSteamLobbyCreatedResult);

            Trace("SteamManager.Initialized == true - Attempting to start steam lobby");
            UpdatePresence();
            return true;
        }

        public override bool JoinRoom()
        {
            Trace("JoinRoom: Trying to join steam lobby, SteamManager.Initialized:{0}", SteamManager.Initialized);
            if (!SteamManager.Initialized) { return false; }

            // The host writes this property only after its lobby is created; if it is missing, the
            // client leaves the Photon room and reports failure.
            if (PhotonNetwork.room.HasCustomProperty(SteamLobbyIdentifier))
            {
                // The id round-trips through a long because that is how it is stored as a Photon
                // property.
                _steamLobbyId = Convert.ToUInt64(PhotonNetwork.room.GetCustomProperty<long>(SteamLobbyIdentifier, 0L));
                // _steamLobbyId is already set here, so HandleSteamLobbyEnterResult's id check
                // matches this request.
                var handle = SteamMatchmaking.JoinLobby(new CSteamID(_steamLobbyId));
                _lobbyEntered.Set(handle, HandleSteamLobbyEnterResult);
            }
            else
            {
                Trace("JoinRoom: steam room id not set in photon room");
                LeaveRoom();
                return false;
            }

            UpdatePresence();
            return true;
        }

        void HandleSteamLobbyCreatedResult(LobbyCreated_t callback, bool IOFailure)
        {
            Trace("HandleSteamLobbyCreatedResult:");

            // Any failure, I/O or a non-OK result, leaves the Photon room as well and sends
            // JoinRoomFailed.
            if (callback.m_eResult != EResult.k_EResultOK || IOFailure)
            {
                if (IOFailure)
                {
                    Trace("HandleSteamLobbyCreatedResult: IOFailure");
                }
                else
                {
                    switch (callback.m_eResult)
                    {
                        case EResult.k_EResultNoConnection:
                            Trace("HandleSteamLobbyCreatedResult: Failed to create steam lobby due to failed connection");
                            break;
                        case EResult.k_EResultTimeout:
                            Trace("HandleSteamLobbyCreatedResult: Failed to create steam lobby due to timeout");
                            break;
                        default:
                            Trace("HandleSteamLobbyCreatedResult: Failed to create steam lobby: {0}", callback.m_eResult);
                            break;
                    }
                }

                LeaveRoom();
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
            }
            else
            {
                // On success the id is published in three places: lobby data for members, the
                // Photon property for JoinRoom, and rich presence for friends.
                _steamLobbyId = callback.m_ulSteamIDLobby;
                Trace("HandleSteamLobbyCreatedResult: Successfully created lobby id: {0}", _steamLobbyId);

                var lobbyId = new CSteamID(_steamLobbyId);
                SteamMatchmaking.SetLobbyData(lobbyId, SteamRoomIdentifier, PhotonNetwork.room.name);

                string versionNumber = MonoBehaviourSingleton<NetworkManager>.Instance.GetNetworkVersionString(false);
                SteamMatchmaking.SetLobbyData(lobbyId, SteamVersionIdentifier, versionNumber);
                Trace("HandleSteamLobbyCreatedResult: Setting steam lobby number to version number {0}", versionNumber);

                PhotonNetwork.room.SetCustomProperty(SteamLobbyIdentifier, (long)_steamLobbyId);

                Trace("HandleSteamLobbyCreatedResult: Successfully created lobby id: {0}", _steamLobbyId);
                // JoinRoom is sent only after the lobby data and the Photon property are written.
                IMessage<Message.JoinRoom>.Send(LogTag.PreGameNetwork);

                UpdatePresence();
            }
        }

        void HandleSteamLobbyEnterResult(LobbyEnter_t callback, bool IOFailure)
        {
            Trace("HandleSteamLobbyEnterResult:");

            EChatRoomEnterResponse enterResult = (EChatRoomEnterResponse)callback.m_EChatRoomEnterResponse;
            if (enterResult != EChatRoomEnterResponse.k_EChatRoomEnterResponseSuccess || IOFailure)
            {
                // Failures for a lobby other than the current one are ignored, such as a stale
                // result after JoinPlatformRoom switched to another id.
                if (_steamLobbyId != callback.m_ulSteamIDLobby) { return; }

                if (IOFailure)
                {
                    Trace("HandleSteamLobbyEnterResult: IOFailure");
                }
                else
                {
                    switch (enterResult)
                    {
                        case EChatRoomEnterResponse.k_EChatRoomEnterResponseDoesntExist:
                            Trace("HandleSteamLobbyEnterResult: Lobby does not exist");
                            break;
                        case EChatRoomEnterResponse.k_EChatRoomEnterResponseFull:
                            Trace("HandleSteamLobbyEnterResult: Lobby is full");
                            break;
                        default:
                            Trace("HandleSteamLobbyEnterResult: failed to join lobby: {0}", enterResult);
                            break;
                    }
                }

                LeaveRoom();
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
            }
            else
            {
                _steamLobbyId = callback.m_ulSteamIDLobby;
                Trace("HandleSteamLobbyEnterResult: Successfully created lobby id: {0}", _steamLobbyId);
                IMessage<Message.JoinRoom>.Send(LogTag.PreGameNetwork);

                UpdatePresence();
            }
        }

        void HandleSteamLobbyKicked(LobbyKicked_t callback)
        {
            Trace("HandleSteamLobbyKicked: Kicked from lobby: {0} by player {1}, was disconnect: {2}", callback.m_ulSteamIDLobby, callback.m_ulSteamIDAdmin, callback.m_bKickedDueToDisconnect);
            // A nonzero flag means Steam dropped the player rather than an admin kicking them;
            // both cases leave the room.
            if (callback.m_bKickedDueToDisconnect != 0)
            {
                Trace("HandleSteamLobbyKicked: Disconnected");
            }
            else
            {
                Trace("HandleSteamLobbyKicked: Was kicked");
            }

            LeaveRoom();
        }

        public override void SetFriendsJoinWithoutInvite(bool canJoin)
        {
            if (!SteamManager.Initialized) { return; }
            // Ignored while Steam is down, so the stored flag keeps its old value.
            _friendsCanJoin = canJoin;
            UpdatePresence();
        }

        public override void SetFriendsGameStatus(string status)
        {
            // Stored even without Steam; UpdatePresence returns early then, and the status is
            // published on a later call once Steam is up.
            _friendsStatus = status;
            UpdatePresence();
        }

        private void UpdatePresence()
        {
            if (!SteamManager.Initialized) { return; }
            // The connect key is set only when friends may join and a lobby is known, otherwise
            // null clears it; the status key is rewritten on every call.
            if (_friendsCanJoin && _steamLobbyId != 0)
            {
                SteamFriends.SetRichPresence("connect", string.Format("{0} {1}", ConnectCommandline, _steamLobbyId));
            }
            else
            {
                SteamFriends.SetRichPresence("connect", null);
            }
            SteamFriends.SetRichPresence("status", _friendsStatus);
        }

        public override void InviteFriends()
        {
            Trace("InviteFriends: Steam running: {0}. Steam initialized: {1}. Lobby Id: {2}.", SteamAPI.IsSteamRunning(), SteamManager.Initialized, _steamLobbyId);
            // Without a lobby nothing happens and no InviteFriendsComplete message is sent.
            if (SteamManager.Initialized && _steamLobbyId > 0)
            {
                SteamFriends.ActivateGameOverlayInviteDialog(new CSteamID(_steamLobbyId));
                // Sent once the overlay opens, not when a friend is actually invited.
                IMessage<Matchmaking.Message.InviteFriendsComplete>.Send(LogTag.PreGameNetwork);
            }
        }

        void HandleSteamGameRichPresenceJoinRequested(GameRichPresenceJoinRequested_t callback)
        {
            Trace("HandleSteamGameRichPresenceJoinRequsted: Join request received");
            // Turns a connect string from UpdatePresence back into the id text, for example
            // "-join_lobby_rich 42" becomes "42"; it is sent as a string.
            string lobbyId = callback.m_rgchConnect.Replace(ConnectCommandline, string.Empty).Trim();
            if (!string.IsNullOrEmpty(lobbyId))
            {
                IMessage<Message.FriendRequestJoinRoom, object>.Send(lobbyId, LogTag.PreGameNetwork);
            }
        }

        void HandleSteamReceiveFriendInvite(GameLobbyJoinRequested_t callback)
        {
            Trace("HandleSteamReceiveFriendInvite: Join request received for lobby: {0}", callback.m_steamIDLobby.m_SteamID);
            ulong roomId = callback.m_steamIDLobby.m_SteamID;
            // This path sends the id as a ulong; JoinPlatformRoom's Convert.ToUInt64 accepts
            // either form.
            IMessage<Message.FriendRequestJoinRoom, object>.Send(roomId, LogTag.PreGameNetwork);
        }

        public override void JoinPlatformRoom(object platformRoomId)
        {
            Trace("JoinPlatformRoom: Joining lobby id: {0}", platformRoomId);
            // Convert.ToUInt64 parses strings and converts numbers; a non-numeric string throws
            // FormatException.
            ulong roomId = Convert.ToUInt64(platformRoomId);

            // Zero is the "no lobby" value, so it can't be joined.
            if (roomId == 0)
            {
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
                return;
            }

            if (_steamLobbyId == roomId)
            {
                // We are already in the lobby that was sent in the invite
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
                return;
            }

            // Steam is not running: no lobby answer would come, so the join fails at once.
            if (!SteamManager.Initialized)
            {
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
                return;
            }

            // Set before the enter result arrives, so the handler's id check matches this lobby.
            _steamLobbyId = roomId;
            var handle = SteamMatchmaking.JoinLobby(new CSteamID(_steamLobbyId));
            _lobbyEntered.Set(handle, HandleSteamLobbyEnterResult);
        }

        /// <summary>
        /// A lobby without the host's room key reports JoinRoomFailed; one with it passes the
        /// Photon room name and version on in RoomPropertiesUpdated.
        /// </summary>
        void HandleSteamLobbyDataUpdated(LobbyDataUpdate_t callback)
        {
            CSteamID lobbyId = new CSteamID(callback.m_ulSteamIDLobby);
            string photonRoomId = SteamMatchmaking.GetLobbyData(lobbyId, SteamRoomIdentifier);
            string photonVersion = SteamMatchmaking.GetLobbyData(lobbyId, SteamVersionIdentifier);

            if (!String.IsNullOrEmpty(photonRoomId))
            {
                Trace("HandleSteamLobbyDataUpdated: photon roomid {0} set on steam lobby id {1}, version {2}", photonRoomId, callback.m_ulSteamIDLobby, photonVersion);
                IMessage<Message.RoomPropertiesUpdated, string, string>.Send(photonRoomId, photonVersion, LogTag.PreGameNetwork);
            }
            else
            {
                Trace("HandleSteamLobbyDataUpdated: Photon roomid was not set {0}", callback.m_ulSteamIDLobby);
                IMessage<Message.JoinRoomFailed>.Send(LogTag.PreGameNetwork);
            }
        }

        public override void LeaveRoom()
        {
            // Base cleanup runs first; the Steam lobby is then left and the id reset to zero.
            base.LeaveRoom();
            if (SteamManager.Initialized)
            {
                // Clears all presence; UpdatePresence below writes the status back without a
                // connect string, since the id is now zero.
                SteamFriends.ClearRichPresence();
                if (_steamLobbyId != 0)
                {
                    Trace("LeaveRoom: Leaving lobby {0}", _steamLobbyId);
                    SteamMatchmaking.LeaveLobby(new CSteamID(_steamLobbyId));
                    _steamLobbyId = 0;
                }
            }
            // Runs even without Steam, in which case it returns at once.
            UpdatePresence();
        }

        protected override void OnDisconnectedFromPhoton()
        {
            // Losing the Photon connection also drops the Steam lobby and the connect string.
            LeaveRoom();
        }

        public override string GetPlayerName()
        {
            if (SteamManager.Initialized)
            {
                // With Steam up, the player's Steam persona name is used instead of the base name.
                return SteamFriends.GetPersonaName();
            }
            else
            {
                return base.GetPlayerName();
            }
        }

        public override string GetPlatformBuildId()
        {
            if (SteamManager.Initialized)
            {
                // Build id depends only on whether Steam initialized.
                return "Steam";
            }
            else
            {
                return "DRMFree";
            }
        }

        private void Trace(string format, params object[] args)
        {
            // Every trace line is prefixed with the class name under the pre-game network tag.
            Log.Trace(LogTag.PreGameNetwork, "MatchmakingPlatformSteam: " + format, args);
        }
    }
}
