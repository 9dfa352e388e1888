/*
 * Keeps a local backlog of matchmaking chat lines and relays preset chat messages to the other
 * players in the Photon room. Sending a ChatMessage broadcasts its enum value and the sender's
 * Photon player ID by RPC to the others and handles it locally at once. Receivers turn the ID back
 * into a player name. Both sides then pick a random text variant, add it to the backlog, raise
 * OnMatchmakingChatUpdated and send MatchmakingMessageSent.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class MatchmakingChat : Replicator {
        #region Types

        public class Message {
            public class MatchmakingMessageSent : IMessage<MatchmakingMessageSent, string, ChatMessage> {}
        }

        public delegate void MatchmakingChatUpdated(string sender, string message);
        public event MatchmakingChatUpdated OnMatchmakingChatUpdated;

        #endregion

        #region Properties

        public List<MatchmakingChatItem> MatchmakingChatBacklog { get; set; }

        protected NetworkConnection Network { get; set; }

        #endregion

        #region Framework

        protected override void  Awake() {
            base.Awake();
            // The backlog exists from Awake on; Matchmaking.LeaveRoom empties it through Clear.
            MatchmakingChatBacklog = new List<MatchmakingChatItem>();
            Network = GetComponent<NetworkConnection>();
        }

        #endregion

        #region NetworkViewMethods

        public void Clear() {
            MatchmakingChatBacklog.Clear();
        }

        protected override void OnJoinedRoom() {
            // Joining a room adds a local system line with an empty sender.
            AddLocalMessage(string.Empty, StringTable.Strings.MP_MSG_LOBBY_ENTERED_THE_ROOM);
        }

        public void AddLocalMessage(string sender, string message) {
            MatchmakingChatBacklog.Add(new MatchmakingChatItem{ Sender = sender, Message = message });

            if(OnMatchmakingChatUpdated != null) {
                OnMatchmakingChatUpdated(sender, message);
            }
        }

        public void RPCMatchmakingChatMessage(ChatMessage message) {
            // Targets PhotonTargets.Others and handles the message locally, so the sender sees it
            // exactly once; the enum travels as an int.
            NetworkView.RPC("MatchmakingChatMessage", PhotonTargets.Others, PhotonNetwork.player.ID, (int)message);
            HandleMatchmakingMessageSent(PhotonNetwork.player.name, message);
        }

        [RPC]
        void MatchmakingChatMessage(int playerId, int message) {
            ChatMessage chatMessage = (ChatMessage)message;
            // Resolves the sender's ID to a PhotonPlayer through NetworkConnection.
            PhotonPlayer player = Network.FindPhotonPlayerById(playerId);
            HandleMatchmakingMessageSent(player.name, chatMessage);
        }

        private void HandleMatchmakingMessageSent(string sender, ChatMessage message) {
            string stringKey = ChatMessageCenter.GetStringKeyForMessage(message);
            // The sender name fills placeholder {0}. Each client picks its own random variant, so
            // wording can differ between players.
            string text = string.Format(StringTable.Instance.GetRandomTextVariant(stringKey), sender);

            AddLocalMessage(sender, text);

            Message.MatchmakingMessageSent.Send(sender, message, LogTag.PreGameNetwork);
        }

        #endregion
    }
}
