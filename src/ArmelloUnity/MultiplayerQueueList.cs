/*
 * Matchmaking queue panel that listens for matchmaking messages while enabled and, on each one,
 * updates its status text and redraws every player icon. Only the eye button matching
 * Matchmaking.IsPublic is shown. Clicking either button opens a confirmation prompt through
 * MetaGame before any leave action runs. The panel is deactivated in Awake and again when its
 * fly-out ends.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerQueueList : MonoBehaviour
	{
		public UIButton PublicEyeButton;
		public UIButton PrivateEyeButton;
		public UILabel StatusLabel;
		public MultiplayerQueuePlayerIcon[] Icons;

		/// <summary>
		/// Handlers are added in OnEnable and cleared in OnDisable and OnDestroy, so messages are
		/// only handled while the panel is active.
		/// </summary>
		private MessageRegister _messageRegister;

		private float _startedMatchmakingTime;

		protected void Awake()
		{
			_messageRegister = new MessageRegister();

			UIEventListener.Get(PublicEyeButton.gameObject).onClick += HandlePublicEyeButtonSelect;
			UIEventListener.Get(PrivateEyeButton.gameObject).onClick += HandlePrivateEyeButtonSelect;

			UICamera cam = gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(gameObject, cam.gameObject.layer);

			// The panel starts hidden, so its message handlers only take effect once something
			// activates it.
			gameObject.SetActive(false);
		}

		/// <summary>
		/// Looked up on every access, so it always goes through the current NetworkManager
		/// instance.
		/// </summary>
		protected Matchmaking Matchmaking
		{
			get
			{
				return NetworkManager.Instance.Matchmaking;
			}
		}

		private void HandlePublicEyeButtonSelect(GameObject go)
		{
			System.Action doLeave = () =>
			{
                Matchmaking.LeavePublic ();
			};

			// Leaving is not done here; doLeave is handed to the prompt as its first argument,
			// with null as the second.
			MetaGame.Instance.ShowPromptLeaveMultiplayer(doLeave, null);
		}

		private void HandlePrivateEyeButtonSelect(GameObject go)
		{
			System.Action doLeave = () =>
            {
                // While the frontend is in MultiplayerQueueState, the private room is replaced by
                // a new one. Anywhere else, or with no FrontendManager, matchmaking stops.
                if (FrontendManager.HasInstance && FrontendManager.Instance.StateMachine.IsCurrentState<MultiplayerQueueState>())
				{
                    Matchmaking.CreatePrivateRoom ();
				}
				else
				{
                    Matchmaking.StopMatchmaking ();
				}
			};

			MetaGame.Instance.ShowPromptLeaveMultiplayer(doLeave, null);
		}
			
		private void OnDestroy()
		{
			_messageRegister.Clear ();
		}

		private void OnEnable()
		{
			// Join and leave messages carry a string, which the handlers receive but do not show.
			_messageRegister.Add<MatchmakingPlayers.Message.PlayerJoined, string>(HandlePlayerJoined);
			_messageRegister.Add<MatchmakingPlayers.Message.PlayerLeft, string>(HandlePlayerLeft);

			_messageRegister.Add<MatchmakingPlayers.Message.JoinedRoom>(Refresh);
			_messageRegister.Add<MatchmakingPlayers.Message.LeftRoom>(Refresh);
			_messageRegister.Add<MatchmakingPlayers.Message.PlayerChangedState>(Refresh);

			_messageRegister.Add<Matchmaking.Message.RoomPublicChanged>(HandleRoomPublicChanged);
			_messageRegister.Add<Matchmaking.Message.MatchmakingStateChange>(Refresh);

			// Syncs the status text and buttons at once rather than waiting for the next
			// RoomPublicChanged message.
			HandleRoomPublicChanged();
		}

		private void OnDisable()
		{
			_messageRegister.Clear ();
		}

		public void OnFlyOutEnd()
		{
			gameObject.SetActive(false);
		}

		private void HandlePlayerJoined(string name)
		{
			Refresh();

			// With three players queued the joined text shows, and the fourth join switches it to
			// the all-joined text.
			if (PreGameQueue.Instance.Players.Count >= 4)
			{
				StatusLabel.text = Strings.UI_PLAYER_ALL_JOINED;
			}
			else
			{
				StatusLabel.text = Strings.UI_PLAYER_JOINED;
			}
		}

		private void HandlePlayerLeft(string playerName)
		{
			Refresh();
			// This overwrites whatever status text the room state set.
			StatusLabel.text = Strings.UI_PLAYER_LEFT;
		}

        private void HandleRoomPublicChanged()
        {
            if (Matchmaking.IsPublic)
            {
                StatusLabel.text = Strings.UI_SEARCHING;
            }
			else
			{
                StatusLabel.text = Strings.UI_PRIVATE;
			}
	
			Refresh();
		}

		private void Refresh()
		{
            // Exactly one of the two eye buttons is active at any time.
            PublicEyeButton.gameObject.SetActive(Matchmaking.IsPublic);
            PrivateEyeButton.gameObject.SetActive(!Matchmaking.IsPublic);

			foreach (MultiplayerQueuePlayerIcon icon in Icons)
			{
				icon.Refresh();
			}
		}
	}
}
