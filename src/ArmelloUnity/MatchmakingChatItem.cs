/*
 * Holds one chat entry, the sender and the message text, as two settable strings.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MatchmakingChatItem
	{
		public string Sender { get; set; }
		public string Message { get; set; }
	}
}
