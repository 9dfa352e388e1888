/*
 * Draws one queue slot. Refresh looks up the player at PlayerIndex in PreGameQueue's sorted list
 * and shows one of the Empty, Leader, Friend, Public or AI sprites, along with a ready tick and a
 * slot-number label. Every sprite, the tick and the label may be left unassigned, and each use is
 * null-checked.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerQueuePlayerIcon : MonoBehaviour
	{
		public int PlayerIndex;
		public UISprite Empty;
        public UISprite Leader;
		public UISprite Friend;
		public UISprite Public;
		public UISprite AI;
		public UISprite ReadyTick;
		public UILabel Label;
		/// <summary>
		/// When true, the number label is hidden while the ready tick shows.
		/// </summary>
		public bool TickHidesLabel = true;

		private void Start()
		{
			SetActiveIcon(Empty);

			if(Label)
			{
				// The label is one-based, so PlayerIndex 0 shows "1".
				Label.text = (PlayerIndex + 1).ToString();
			}
			
			Refresh();
		}

		/// <summary>
		/// Shows only the assigned sprite equal to icon. Passing null or an unassigned sprite hides
		/// them all.
		/// </summary>
		void SetActiveIcon(UISprite icon)
		{
			if (Empty)
			{
				Empty.gameObject.SetActive (Empty == icon);
			}

            if (Leader)
            {
                Leader.gameObject.SetActive(Leader == icon);
            }

			if (Friend)
			{
				Friend.gameObject.SetActive(Friend == icon);
			}

			if (Public)
			{
				Public.gameObject.SetActive(Public == icon);
			}

			if (AI)
			{
				AI.gameObject.SetActive (AI == icon);
			}
		}

		public void Refresh()
		{
			var players = PreGameQueue.Instance.SortedPlayers;

			// Indexes at or past Count are caught here, so only filled slots reach the
			// indexer below.
			if (PlayerIndex >= players.Count)
			{
				SetNull();
				return;
			}

			var player = players[PlayerIndex];

			if (player == null)
			{
				SetNull();
				return;
			}

			if (player is QueuedAIPlayer)
			{
				SetActiveIcon(AI);

				if (ReadyTick)
				{
					ReadyTick.gameObject.SetActive(false);
				}

				if (Label)
				{
					// With no AI sprite assigned, the label is hidden as well.
					Label.gameObject.SetActive(AI != null);
				}
			}
			else
			{
				var hasFriends = player.FriendGroup != null;
				var isFriend = player.IsFriend(PreGameQueue.Instance.LocalPlayer);

				if (player is QueuedLocalPlayer)
				{
					// The local player always counts as a friend, whatever IsFriend returned.
					isFriend = true;
				}

				if (hasFriends)
				{
					if (isFriend)
					{
                        // Leader is shown only for the master client when more than one friendly
                        // human is queued, so a lone host gets the Friend sprite.
                        if (player.PhotonPlayer != null && player.PhotonPlayer.isMasterClient && PreGameQueue.Instance.HumanPlayersFriendly.Count > 1)
                        {
                            SetActiveIcon(Leader);
                        }
                        else
                        {
						    SetActiveIcon(Friend);
                        }
					}
					else
					{
						SetActiveIcon(Public);
					}
				}
				else
				{
					// A player with no friend group gets the same sprite as a vacant slot.
					SetActiveIcon(Empty);
				}

				if (ReadyTick)
				{
					ReadyTick.gameObject.SetActive(player.IsReady);
				}

				if (Label)
				{
					// For example, with TickHidesLabel true and a ready player, the tick shows and
					// the label hides. If no tick is assigned, the label always shows.
					Label.gameObject.SetActive(!TickHidesLabel || ReadyTick == null || !ReadyTick.gameObject.activeSelf);
				}
			}
		}

		private void SetNull()
		{
			SetActiveIcon(Empty);

			if (ReadyTick)
			{
				ReadyTick.gameObject.SetActive(false);
			}

			if (Label)
			{
				// The label stays visible on an empty slot only if an Empty sprite is assigned.
				Label.gameObject.SetActive(Empty != null);
			}
		}
	}
}
