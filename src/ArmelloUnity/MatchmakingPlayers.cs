/*
 * Tracks who is in the current pre-game room and turns them into match players. Photon room
 * callbacks keep the shared PreGameQueue singleton in step with the room. Players are added and
 * removed as they connect and leave, their ready flag and friend group are read from Photon player
 * properties, and AI seats come from an int array stored as a room property. Changes are posted to
 * lobby chat and sent as Message events. The master client can recruit or dismiss AI and close
 * unready players' connections, and BeginMatch turns the queued humans into engine PlayerConfigs
 * before default AI players are filled in.
 */
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The overridden Replicator hooks below receive the Photon room callbacks, and most of them
    /// act only while matchmaking is active.
    /// </summary>
    public class MatchmakingPlayers : Replicator
    {
        /// <summary>
        /// Room property key for the PlayerId values of queued AI players, stored as an int array;
        /// it is private, so only this class reads or writes it.
        /// </summary>
        private const string QueueAIPlayers = "QueuedAIPlayers";

        /// <summary>
        /// Player property keys; when a key is unset, the getters below read JoinedPublic as true,
        /// FriendGroup as null and Ready as false.
        /// </summary>
        public const string PlayerJoinedPublicProperty = "JoinedPublic";
        public const string PlayerFriendGroupProperty = "FriendGroup";
        public const string PlayerReadyProperty = "Ready";

        /// <summary>
        /// Creates the PreGameQueue singleton that every other member reaches through
        /// PreGameQueue.Instance.
        /// </summary>
        public MatchmakingPlayers()
        {
            PreGameQueue.Create();
        }

        /// <summary>
        /// True while NetworkManager's matchmaking is running; the room callbacks skip their queue
        /// and chat work when it is false.
        /// </summary>
        protected bool IsMatchmaking
        {
            get
            {
                return MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsMatchmaking;
            }
        }

        public bool IsPlayerReady
        {
            get
            {
                return PhotonNetwork.player.GetCustomProperty(PlayerReadyProperty, false);
            }
            set
            {
                // Writes only when the new value differs from the stored one, so assigning the
                // same value again changes nothing; the other setters follow the same rule.
                if (IsPlayerReady != value)
                {
                    PhotonNetwork.player.SetCustomProperty(PlayerReadyProperty, value);
                }
            }
        }

        public bool IsJoinedPublic
        {
            get
            {
                // An unset property reads as true, so a player counts as joined publicly until it
                // is told otherwise.
                return PhotonNetwork.player.GetCustomProperty(PlayerJoinedPublicProperty, true);
            }
            set
            {
                if (IsJoinedPublic != value)
                {
                    PhotonNetwork.player.SetCustomProperty(PlayerJoinedPublicProperty, value);
                }
            }
        }

        public string FriendGroup
        {
            get
            {
                return PhotonNetwork.player.GetCustomProperty(PlayerFriendGroupProperty, (string)null);
            }
            set
            {
                if (FriendGroup != value)
                {
                    PhotonNetwork.player.SetCustomProperty(PlayerFriendGroupProperty, value);
                }
            }
        }

        public bool IsAIEnabledInPublic
        {
            get
            {
                // AI in public matchmaking is allowed only in development builds.
                return Debug.isDebugBuild;
            }
        }

        public bool IsAIEnabled
        {
            get
            {
                // Private matchmaking always allows AI; public matchmaking allows it only when
                // IsAIEnabledInPublic does.
                return IsAIEnabledInPublic || !MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic;
            }
        }

        public void LeaveRoom()
        {
            // Clears the player's three properties and empties the queue, so nothing from this
            // room carries into the next one.
            PhotonNetwork.player.ClearCustomProperty(PlayerReadyProperty);
            PhotonNetwork.player.ClearCustomProperty(PlayerJoinedPublicProperty);
            PhotonNetwork.player.ClearCustomProperty(PlayerFriendGroupProperty);
            PreGameQueue.Instance.Clear();
            // Assigned after the clear: if the clear leaves JoinedPublic unset, it would read as
            // true, so false is written explicitly.
            IsJoinedPublic = false;
        }

        public bool IsMatchWithFriends()
        {
            // A friends match needs a non-public join, at least two humans in the queue and at
            // least two of them counted as friendly; for example, two queued friendly humans in a
            // private room give true, and one gives false.
            return !IsJoinedPublic &&
                PreGameQueue.Instance.HumanPlayers.Count > 1 &&
                PreGameQueue.Instance.HumanPlayersFriendly.Count > 1;
        }

        protected override void OnPhotonPlayerConnected(PhotonPlayer player)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.PreGameNetwork, "OnPhotonPlayerConnected - Player: {0}", player);
                // The newcomer is added to the queue before the chat line and the PlayerJoined
                // event, so listeners already see the new entry.
                PreGameQueue.Instance.InitRemotePlayer(player);

                MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Chat.AddLocalMessage(
                    string.Empty,
                    MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                        StringTable.Strings.MP_MSG_LOBBY_PLAYER_JOINED,
                        StringTable.ReplacementKey.player, player.name));

                IMessage<Message.PlayerJoined, string>.Send(player.name, LogTag.PreGameNetwork);
            }
        }

        protected override void OnPhotonPlayerDisconnected(PhotonPlayer photonPlayer)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.PreGameNetwork, "OnPhotonPlayerDisconnected: {0}", photonPlayer);
                Log.Trace(LogTag.PreGameNetwork, "OnPhotonPlayerDisconnected: Photon Network Statistics: {0}", PhotonNetwork.NetworkStatisticsToString());

                QueuedPlayer player = PreGameQueue.Instance.GetPlayer(photonPlayer.ID);
                if (player != null)
                {
                    // The name is read before DestroyPlayer, so it is still available for the chat
                    // line and the PlayerLeft event.
                    string playerName = player.PhotonPlayer.name;

                    PreGameQueue.Instance.DestroyPlayer(player);

                    MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Chat.AddLocalMessage(
                        string.Empty,
                        MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                            StringTable.Strings.MP_MSG_LOBBY_PLAYER_LEFT,
                            StringTable.ReplacementKey.player, playerName));

                    IMessage<Message.PlayerLeft, string>.Send(playerName, LogTag.PreGameNetwork);
                }
            }

            // Runs whether or not matchmaking is active, so a departed player's queue entry is
            // removed even when no chat message or event is sent.
            QueuedPlayer playerToDelete = PreGameQueue.Instance.GetPlayer(photonPlayer.ID);
            if (playerToDelete != null)
            {
                PreGameQueue.Instance.DestroyPlayer(playerToDelete);
            }
        }

        protected override void OnMasterClientSwitched(PhotonPlayer newMaster)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.PreGameNetwork, "The old masterclient left, we have a new masterclient: {0}", newMaster);
                QueuedPlayer player = PreGameQueue.Instance.GetPlayer(newMaster.ID);
                if (player != null)
                {
                    MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Chat.AddLocalMessage(
                        string.Empty,
                        MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                            StringTable.Strings.MP_MSG_LOBBY_PLAYER_GAINED_ROOM_CONTROL,
                            StringTable.ReplacementKey.player, player.PhotonPlayer.name));

                    // The event carries the new master's name and PlayerId.Invalid as its second
                    // value.
                    IMessage<Message.MasterClientSwitched, string, PlayerId>.Send(player.PhotonPlayer.name, PlayerId.Invalid, LogTag.PreGameNetwork);
                }
            }
        }

        protected override void OnCreatedRoom()
        {
            // A freshly created room starts with an empty queue and this player not ready.
            PreGameQueue.Instance.Clear();
            IsPlayerReady = false;
        }

        protected override void OnJoinedRoom()
        {
            // While entering the lobby, this join leaves the queue and the ready flag untouched.
            if (MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsEnteringLobby)
            {
                return;
            }

            // Every other room join starts from an empty queue with this player not ready.
            PreGameQueue.Instance.Clear();
            IsPlayerReady = false;

            if (IsMatchmaking)
            {
                Log.Trace(LogTag.PreGameNetwork, "OnJoinedRoom. PhotonNetwork.player.ID: {0}, IsMasterClient: {1}", PhotonNetwork.player.ID, IsMasterClient);

                PreGameQueue.Instance.InitLocalPlayer(PhotonNetwork.player);

                // A private join or the master client takes the room name as its friend group, so
                // everyone in that private room shares one group; a public non-master keeps any
                // group it already has, and an unset group becomes an empty string.
                if (!IsJoinedPublic)
                {
                    FriendGroup = PhotonNetwork.room.name;
                }
                else if (IsMasterClient)
                {
                    FriendGroup = PhotonNetwork.room.name;
                }
                else if (FriendGroup == null)
                {
                    FriendGroup = string.Empty;
                }

                foreach (PhotonPlayer photonPlayer in PhotonNetwork.otherPlayers)
                {
                    Log.Trace(LogTag.PreGameNetwork, "OnJoinedRoom - creating ArmelloEngine.PlayerConfig for other player with photonPlayer.ID: {0}, photonPlayer.name {1} ", photonPlayer.ID, photonPlayer.name);

                    // InitRemotePlayer may return null; only an entry it creates gets the remote
                    // player's current ready flag and friend group copied in.
                    QueuedPlayer queuedPlayer = PreGameQueue.Instance.InitRemotePlayer(photonPlayer);
                    if (queuedPlayer != null)
                    {
                        RefreshQueuedPlayer(queuedPlayer, photonPlayer);
                    }
                }

                // AI entries are rebuilt from the room property last, after the humans, and only
                // then is JoinedRoom sent.
                RefreshQueueAIPlayers();
                IMessage<Message.JoinedRoom>.Send(LogTag.PreGameNetwork);
            }
        }

        protected override void OnLeftRoom()
        {
            PreGameQueue.Instance.Clear();
            IMessage<Message.LeftRoom>.Send(LogTag.PreGameNetwork);
        }

        protected override void OnPhotonPlayerPropertiesChanged(object[] playerAndUpdatedProps)
        {
            if (IsMatchmaking && playerAndUpdatedProps.Length > 0)
            {
                // The payload holds the changed player, followed by a Hashtable of the properties
                // that changed.
                PhotonPlayer photonPlayer = playerAndUpdatedProps[0] as PhotonPlayer;
                if (photonPlayer != null)
                {
                    Hashtable propertiesThatChanged = playerAndUpdatedProps[1] as Hashtable;
                    if (propertiesThatChanged != null)
                    {
                        Log.Trace(LogTag.PreGameNetwork, "OnPhotonPlayerPropertiesChanged Player ID: {0}, name: {1}", photonPlayer.ID, photonPlayer.name);

                        QueuedPlayer player = PreGameQueue.Instance.GetPlayer(photonPlayer.ID);
                        if (player != null)
                        {
                            RefreshQueuedPlayer(player, photonPlayer);
                        }

                        // PlayerChangedState is sent even when the player has no queue entry.
                        IMessage<Message.PlayerChangedState>.Send(LogTag.PreGameNetwork);
                    }
                }
            }
        }

        protected override void OnPhotonCustomRoomPropertiesChanged(Hashtable propertiesThatChanged)
        {
            // Only a change to the AI list matters here, and it is handled whether or not
            // matchmaking is active.
            if (propertiesThatChanged.ContainsKey(QueueAIPlayers))
            {
                RefreshQueueAIPlayers();
                IMessage<Message.PlayerChangedState>.Send(LogTag.PreGameNetwork);
            }
        }

        private void RefreshQueuedPlayer(QueuedPlayer queuedPlayer, PhotonPlayer photonPlayer)
        {
            // Missing properties fall back to not ready and no friend group.
            queuedPlayer.IsReady = photonPlayer.GetCustomProperty(PlayerReadyProperty, false);
            queuedPlayer.FriendGroup = photonPlayer.GetCustomProperty(PlayerFriendGroupProperty, (string)null);
        }

        private void RefreshQueueAIPlayers()
        {
            // The AI entries are rebuilt from scratch; a missing or null property leaves the queue
            // with no AI.
            PreGameQueue.Instance.ClearAIPlayers();

            int[] aiPlayerIds = PhotonNetwork.room.GetCustomProperty(QueueAIPlayers, (int[])null);
            if (aiPlayerIds != null)
            {
                foreach (int aiId in aiPlayerIds)
                {
                    PreGameQueue.Instance.InitAIPlayer((PlayerId)aiId);
                }
            }
        }

        public bool IsAllPlayersReady()
        {
            // Only human readiness is checked; AI entries do not affect the result.
            if (!PreGameQueue.Instance.IsHumanPlayersReady)
            {
                return false;
            }

            return true;
        }

        public void RecruitAI()
        {
            // Only the master client, and only when AI is allowed, changes the room capacity and
            // the AI list.
            if (!IsMasterClient)
            {
                return;
            }

            if (!IsAIEnabled)
            {
                return;
            }

            // The human count is the current room size or the required minimum, whichever is
            // larger, and the room is capped at that number so the remaining seats go to AI.
            int humanPlayerCount = Mathf.Max(
                PhotonNetwork.room.playerCount,
                Matchmaking.RequiredMinimumHumanPlayers);

            PhotonNetwork.room.maxPlayers = humanPlayerCount;

            List<int> aiPlayerIds = new List<int>();

            // AI ids count down from Game.MaxPlayers: with a MaxPlayers of 4 and 2 humans,
            // aiPlayerCount is 2 and the ids are 4 and 3. When humans fill every seat, the count
            // is zero or less and no ids are added.
            int aiPlayerCount = Game.MaxPlayers - humanPlayerCount;
            for (int i = 0; i < aiPlayerCount; i++)
            {
                int aiId = Game.MaxPlayers - i;
                aiPlayerIds.Add(aiId);
            }

            // Publishing the array as a room property lets each client rebuild its AI entries in
            // OnPhotonCustomRoomPropertiesChanged.
            PhotonNetwork.room.SetCustomProperty(QueueAIPlayers, aiPlayerIds.ToArray());
        }

        public void DismissAI()
        {
            if (!IsMasterClient)
            {
                return;
            }

            if (!IsAIEnabled)
            {
                return;
            }

            // Reopens the room to the full player count, drops the local AI entries at once and
            // removes the shared AI list.
            PhotonNetwork.room.maxPlayers = Game.MaxPlayers;

            PreGameQueue.Instance.ClearAIPlayers();

            PhotonNetwork.room.SetCustomProperty(QueueAIPlayers, (int[])null);
        }

        public void KickAllUnreadyPlayers()
        {
            // A local player who is not ready leaves for a new private room of its own.
            if (PreGameQueue.Instance.LocalPlayer != null &&
                !PreGameQueue.Instance.LocalPlayer.IsReady)
            {
                //reset client to create their own new room
                MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.CreatePrivateRoom();
            }

            // The master client then closes the connection of every human who is not ready.
            if (IsMasterClient)
            {
                List<QueuedPlayer> humanPlayersNotReady = PreGameQueue.Instance.HumanPlayersNotReady;

                foreach (QueuedPlayer player in humanPlayersNotReady)
                {
                    PhotonNetwork.CloseConnection(player.PhotonPlayer);
                }
            }
        }

        public void BeginMatch()
        {
            // Humans are ordered by Photon ID, so PlayerIds are handed out in an order that does
            // not depend on the queue's order; Add would throw on a repeated ID.
            SortedList<int, QueuedPlayer> humanPlayersSorted = new SortedList<int, QueuedPlayer>();
            foreach (QueuedPlayer player in PreGameQueue.Instance.HumanPlayers)
            {
                humanPlayersSorted.Add(player.PhotonPlayer.ID, player);
            }

            foreach (QueuedPlayer player in humanPlayersSorted.Values)
            {
                // Each human in turn takes the next free PlayerId from the player selection.
                PlayerId playerId = MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.GetNextAvailablePlayerId();

                PlayerConfig playerConfig = new PlayerConfig()
                {
                    Name = player.PhotonPlayer.name,
                    PlayerId = playerId,
                    PhotonPlayerId = player.PhotonPlayer.ID
                };

                if (player is QueuedLocalPlayer)
                {
                    // The local player also gets its saved skin preferences and its badge, or an
                    // invalid asset id when no badge is saved.
                    Game.Instance.PlayerManager.InitLocalPlayer(playerConfig);
                    
                    Game.Instance.LocalPlayer.PreGameConfig.SetPreferredSkinIndices(
                        MonoBehaviourSingleton<PlayerSaveData>.Instance.GetPreferredSkinIndices());

                    BadgeAsset badgeAsset = MonoBehaviourSingleton<PlayerSaveData>.Instance.GetBadgeAsset();
                    Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId =
                        badgeAsset != null ? badgeAsset.AssetId : Serialization.GameDatabaseAssetId.Invalid;

                    // Runs after InitLocalPlayer, so the local player is in place when the
                    // generator is seeded.
                    Game.Instance.SeedInstanceIdGeneratorOnLocalPlayerId();
                }
                else if (player is QueuedRemotePlayer)
                {
                    Game.Instance.PlayerManager.InitRemotePlayer(playerConfig);
                }
                else
                {
                    Debug.LogError(@"BeginMatch: Unknown kind of player");
                }

                // Whichever human is the Photon master client becomes the game's master client,
                // with authority.
                if (player.PhotonPlayer.isMasterClient)
                {
                    Game.Instance.SetMasterClientPlayerId(playerConfig.PlayerId, setAuthority: true);
                }
            }

            // Once every human has a PlayerId, the remaining seats are filled with default AI.
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.FillInDefaultAIPlayers();
        }

        /// <summary>
        /// Event types sent through IMessage on matchmaking changes; PlayerJoined and PlayerLeft
        /// carry a name, and MasterClientSwitched carries a name and a PlayerId.
        /// </summary>
        public class Message
        {
            public class JoinedRoom : IMessage<JoinedRoom>
            {
            }

            public class LeftRoom : IMessage<LeftRoom>
            {
            }

            public class PlayerJoined : IMessage<PlayerJoined, string>
            {
            }

            public class PlayerLeft : IMessage<PlayerLeft, string>
            {
            }

            public class MasterClientSwitched : IMessage<MasterClientSwitched, string, PlayerId>
            {
            }

            public class PlayerChangedState : IMessage<PlayerChangedState>
            {
            }
        }
    }
}
