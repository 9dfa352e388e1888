/*
 * Relays chat messages between players. RPCSendMessageToAll raises ChatMessageReceived locally. In
 * multiplayer it also sends a Photon RPC to the other clients, and their ChatMessage handler
 * raises the same event. Sender, message and target travel as ints and are cast back to their
 * enums on arrival.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PlayerChat : Replicator
	{
		public void DestroyGame()
		{
			// Shouldn't do anything
		}

		public void RPCSendMessageToAll(ChatMessage message, PlayerId targetId = PlayerId.Invalid)
		{
			PlayerId senderId = Game.Instance.LocalPlayer.Info.Id;

			if (MetaGame.Instance.IsSinglePlayer) {
				// Single player has no peers, so only the local event fires.
				IMessage<Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>.Send(senderId, message, targetId, LogTag.Network);
			} else {
				// PhotonTargets.Others leaves out this client, so the local Send below shows the
				// sender its own message exactly once.
				NetworkView.RPC("ChatMessage", PhotonTargets.Others,
								(int) senderId,
								(int) message,
								(int) targetId);

				IMessage<Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>.Send(senderId, message, targetId, LogTag.Network);
			}
		}

		[RPC]
		private void ChatMessage(int sender, int message, int target)
		{
			PlayerId senderId = (PlayerId)sender;
			ChatMessage chatMessage = (ChatMessage)message;
			PlayerId targetId = (PlayerId)target;

			IMessage<Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>.Send(senderId, chatMessage, targetId, LogTag.Network);
		}

		public class Message
		{
			public class ChatMessageReceived : IMessage<ChatMessageReceived, PlayerId, ChatMessage, PlayerId> {}
		}
	}
}
