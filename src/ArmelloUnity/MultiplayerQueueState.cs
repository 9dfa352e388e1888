/*
 * Drives the multiplayer lobby screen. StateEnter subscribes to matchmaking and player messages,
 * wires button clicks, flies the panel in, sends JoinQueue and loads the chat backlog; StateExit
 * sends LeaveQueue and undoes each of those steps. Every frame, Update recomputes the label, Id
 * and interactivity of the find, leave, ready and AI buttons from Matchmaking state. The click
 * handlers later branch on that stored Id to pick which matchmaking call to make. Most message
 * handlers just refresh the player rows, while countdown messages show or hide the countdown
 * label.
 */
using System.Linq;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloUnity {
	public class MultiplayerQueueState : UIState {
		public UITextList ChatWindow;
		public UILabel MatchCountdownLabel;
		public UILabelButton FindGameButton;
		public UILabelButton LeaveQueueButton;
		public UILabelButton InviteFriendsButton;
		public UILabelButton RecruitAIButton;
		public UILabelButton OptionsButton;
		public UILabelButton ReadyButton;
		public UISprite SelectionSprite;
		public FMODAudioEvent BackPressed;
		public UISpriteAnimation LoadingAnimation;
		public Transform QueueList;
		public MultiplayerQueuePlayerRow[] Rows;
		/// <summary>
		/// Timing for tweening the controller selection sprite to the selected item's height: 0.1
		/// seconds with a cubic ease-out.
		/// </summary>
		public TweenConfig SelectionSpriteMovementConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);

		private MessageRegister _messageRegister;
		/// <summary>
		/// Read only in HandleCountdownStop, which hides the prompt panel when this is true and
		/// then resets it.
		/// </summary>
		private bool _didShowPrompt;
		private UIControllerSelection _selection;
		/// <summary>
		/// The item the selection sprite was last moved to. Update compares it with the current
		/// selection so a tween starts only when the selection changes.
		/// </summary>
		private UIControllerSelectionItem _currentSelectionItem;

		public class Message {
			public class JoinQueue : IMessage<Message.JoinQueue> { }
			public class LeaveQueue : IMessage<Message.LeaveQueue> { }
		}

		/// <summary>
		/// These values are cast to int and stored as button Ids by the Update methods, and the
		/// click handlers compare against them. NOT_ALLOWED matches neither branch in
		/// OnFindGameSelect, so a click does nothing.
		/// </summary>
		public enum FindButtonStates {
			UI_MULTIPLAYER_FIND_PLAYERS,
			UI_MULTIPLAYER_FIND_GAME,
			NOT_ALLOWED
		}
		public enum LeaveButtonStates {
			UI_MULTIPLAYER_LEAVE_STOP_SEARCH,
			UI_MULTIPLAYER_LEAVE_QUEUE,
			UI_MULTIPLAYER_LEAVE_PARTY
		}
		public enum ReadyButtonStates {
			UI_UNREADY,
			UI_READY
		}

		public enum AIButtonStates {
			UI_MULTIPLAYER_DISMISS_AI,
			UI_MULTIPLAYER_RECRUIT_AI
		}

		/// <summary>
		/// Read through the NetworkManager singleton on every access rather than cached.
		/// </summary>
		public Matchmaking Matchmaking {
			get { return NetworkManager.Instance.Matchmaking; }
		}

		private void Awake() {
			base.Awake();
			_selection = GetComponent<UIControllerSelection>();
		}

		public override void StateEnter() {
			base.StateEnter();

			// A new register is created on each entry and cleared in StateExit, so these handlers
			// fire only while the state is active.
			_messageRegister = new MessageRegister();
			_messageRegister.Add<NetworkConnection.Message.Connected>(HandleMatchmakingConnected);
			_messageRegister.Add<Matchmaking.Message.RoomPublicChanged>(HandleRoomPublicChanged);
			_messageRegister.Add<Matchmaking.Message.CountdownTick>(HandleCountdownTick);
			_messageRegister.Add<Matchmaking.Message.CountdownStop>(HandleCountdownStop);
			_messageRegister.Add<Matchmaking.Message.MatchmakingStateChange>(Refresh);

			_messageRegister.Add<MatchmakingPlayers.Message.PlayerJoined, string>(HandlePlayerJoined);
			_messageRegister.Add<MatchmakingPlayers.Message.PlayerLeft, string>(HandlePlayerLeft);
			_messageRegister.Add<MatchmakingPlayers.Message.MasterClientSwitched, string, PlayerId>(HandleMasterClientSwitched);
			_messageRegister.Add<MatchmakingPlayers.Message.PlayerChangedState>(Refresh);
			_messageRegister.Add<MatchmakingPlayers.Message.JoinedRoom>(Refresh);
			_messageRegister.Add<MatchmakingPlayers.Message.LeftRoom>(Refresh);

			UIEventListener.Get(this.FindGameButton.gameObject).onClick += OnFindGameSelect;
			UIEventListener.Get(this.LeaveQueueButton.gameObject).onClick += OnLeaveQueueSelect;
			UIEventListener.Get(this.InviteFriendsButton.gameObject).onClick += OnInviteFriendsSelect;
			UIEventListener.Get(this.RecruitAIButton.gameObject).onClick += OnRecruitAISelect;
			UIEventListener.Get(this.OptionsButton.gameObject).onClick += OnOptionsSelect;
			UIEventListener.Get(this.ReadyButton.gameObject).onClick += OnReadyButtonSelect;

			FrontendManager.Instance.FlyIn(this.transform);
			Matchmaking.Chat.OnMatchmakingChatUpdated += MatchmakingChat_OnChatUpdated;

			// Sent after handlers and listeners are in place; StateExit sends the matching
			// LeaveQueue.
			Message.JoinQueue.Send ();

			// Hidden until HandleCountdownTick shows it for a private room.
			this.MatchCountdownLabel.gameObject.SetActive(false);

			Refresh();
			UpdateChat();

			_selection.SetEnabled(true);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);
			Matchmaking.Platform.SetFriendsGameStatus(StringTable.Strings.MP_MSG_STATUS_MATCHMAKING);
			// Snaps the selection sprite's height straight to the current item, without a tween,
			// so it starts aligned; Update animates later changes.
			Vector3 localPos = SelectionSprite.transform.localPosition;
			localPos.y = _selection.CurrentItem.transform.localPosition.y;
			SelectionSprite.transform.localPosition = localPos;

		}

		public override void StateExit() {
			// LeaveQueue goes out before the base exit and before any handlers are removed.
			Message.LeaveQueue.Send();

			base.StateExit();

			_messageRegister.Clear();

			// Each += in StateEnter needs its matching -= here, or re-entering the state would add
			// a second handler and fire clicks twice.
			UIEventListener.Get(this.ReadyButton.gameObject).onClick -= OnReadyButtonSelect;
			UIEventListener.Get(this.FindGameButton.gameObject).onClick -= OnFindGameSelect;
			UIEventListener.Get(this.LeaveQueueButton.gameObject).onClick -= OnLeaveQueueSelect;
			UIEventListener.Get(this.InviteFriendsButton.gameObject).onClick -= OnInviteFriendsSelect;
			UIEventListener.Get(this.RecruitAIButton.gameObject).onClick -= OnRecruitAISelect;
			UIEventListener.Get(this.OptionsButton.gameObject).onClick -= OnOptionsSelect;

			FrontendManager.Instance.FlyOut(this.transform, FrontendManager.Instance.FlyBotPos);
			Matchmaking.Chat.OnMatchmakingChatUpdated -= MatchmakingChat_OnChatUpdated;

            _selection.SetEnabled(false);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
		}
        
		public override void SetEnabled(bool stateEnabled) {
			base.SetEnabled(stateEnabled);
        }

		public override void SetInputEnabled(bool enabled) {
			base.SetInputEnabled(enabled);
            // Toggling input also toggles controller selection, so disabled input stops controller
            // navigation too.
            _selection.SetEnabled(enabled);
        }

		private void OnBackSelect() {      
			this.BackPressed.PlayOneShot();
			// Matchmaking is stopped only for a non-public room with at most one player. For
			// example, a solo private room stops it, but a party of two does not. In every case
			// the frontend leave is called.
			if (!Matchmaking.IsPublic && Matchmaking.NumPlayers <= 1) {
				Matchmaking.StopMatchmaking();
			}
			MonoBehaviourSingleton<FrontendManager>.Instance.MultiplayerLeaveQueue();
		}

		private void OnInviteFriendsSelect(GameObject go) {
			Matchmaking.InviteFriends();
		}

		private void OnFindGameSelect(GameObject go) {
			// The Id was set by UpdateFindButton; during a penalty it is NOT_ALLOWED and the click
			// is ignored.
			if (FindGameButton.Id == (int)FindButtonStates.UI_MULTIPLAYER_FIND_PLAYERS ||
			    FindGameButton.Id == (int)FindButtonStates.UI_MULTIPLAYER_FIND_GAME) {
				Matchmaking.EnterPublic();
			}
		}

		private void OnLeaveQueueSelect(GameObject go) {
			// Both search states leave public matchmaking, while LEAVE_PARTY creates a new private
			// room instead.
			if (LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_STOP_SEARCH ||
			    LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_QUEUE) {
				Matchmaking.LeavePublic();
			} else if (LeaveQueueButton.Id == (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY) {
				Matchmaking.CreatePrivateRoom();
			}
		}

		private void OnRecruitAISelect(GameObject go) {
			if (RecruitAIButton.Id == (int)AIButtonStates.UI_MULTIPLAYER_DISMISS_AI) {
				Matchmaking.Players.DismissAI();
			} else if (RecruitAIButton.Id == (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI) {
				Matchmaking.Players.RecruitAI();
			}
		}

		private void OnOptionsSelect(GameObject go) {}

		private void OnReadyButtonSelect(GameObject go) {
			if (ReadyButton.Id == (int)ReadyButtonStates.UI_READY) {
				Matchmaking.Players.IsPlayerReady = true;
			} else if (ReadyButton.Id == (int)ReadyButtonStates.UI_UNREADY) {
				Matchmaking.Players.IsPlayerReady = false;
			}
		}

		private void UpdateReadyButton() {
			// When already ready, the button offers unready and stays clickable. Otherwise it
			// offers ready and is clickable only when the room is full.
			if (Matchmaking.Players.IsPlayerReady) {
				ReadyButton.Label.text = StringTable.Strings.UI_UNREADY;
				ReadyButton.Id = (int)ReadyButtonStates.UI_UNREADY;
				ReadyButton.IsInteractive = true;
			}
			else {
				ReadyButton.Label.text = StringTable.Strings.UI_READY;
				ReadyButton.Id = (int)ReadyButtonStates.UI_READY;
				ReadyButton.IsInteractive = Matchmaking.IsRoomFull;
			}
		}

		private void UpdateFindButton() {
			// Clickable only outside StartMatchmakingState, in a non-public room, and with no
			// penalty active.
			FindGameButton.IsInteractive = !Matchmaking.StateMachine.IsCurrentState<StartMatchmakingState>() && 
				(!Matchmaking.IsPublic && !Matchmaking.IsJerkPenalty);
			string customName = string.Empty;
			int id = 0;
			// The master client of a friends match gets the find-players label and Id; everyone
			// else gets find-game.
			if (Matchmaking.IsMasterClient && Matchmaking.Players.IsMatchWithFriends()) {
				customName = StringTable.Strings.UI_MULTIPLAYER_FIND_PLAYERS;
				id = (int)FindButtonStates.UI_MULTIPLAYER_FIND_PLAYERS;
			}
			else {
				customName = StringTable.Strings.UI_MULTIPLAYER_FIND_GAME;
				id = (int)FindButtonStates.UI_MULTIPLAYER_FIND_GAME;
			}
			// A penalty overrides the Id and appends the remaining seconds rounded up. For
			// example, 12.3 seconds remaining gives "<label> (13)".
			if (Matchmaking.IsJerkPenalty) {
				customName = string.Format("{0} ({1})", customName, Mathf.CeilToInt(Matchmaking.JerkPenaltyTimeRemaining));
				id = (int)FindButtonStates.NOT_ALLOWED;
			}
			FindGameButton.Label.text = customName;
			FindGameButton.Id = id;
		}
		
		private void UpdateLeaveButton() {
			// In public matchmaking the button is always clickable. Otherwise it is clickable only
			// with more than one player, so a solo player cannot leave a party.
			if (Matchmaking.IsPublic) {
				LeaveQueueButton.IsInteractive = true;
				if (Matchmaking.IsMasterClient && Matchmaking.Players.IsMatchWithFriends()) {
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_STOP_SEARCH;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_STOP_SEARCH;
				}
				else {
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_QUEUE;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_QUEUE;
				}
			}
			else {
				LeaveQueueButton.IsInteractive = Matchmaking.NumPlayers > 1;
				if (Matchmaking.IsMasterClient && Matchmaking.Players.IsMatchWithFriends()) {
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_PARTY;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY;
				}
				else {
					LeaveQueueButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_LEAVE_PARTY;
					LeaveQueueButton.Id = (int)LeaveButtonStates.UI_MULTIPLAYER_LEAVE_PARTY;
				}
			}
		}

		private void UpdateAIButton() {
			// The AI button is live only while the queue is shown and AI is enabled. A master with
			// AI players gets dismiss. Otherwise recruit is offered to the master once enough
			// humans are present: with 2 players and a minimum of 3, recruit stays disabled.
			if (ShowQueue && Matchmaking.Players.IsAIEnabled) {
				if (Matchmaking.IsMasterClient && PreGameQueue.Instance.AIPlayers.Count > 0) {
					RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_DISMISS_AI;
					RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_DISMISS_AI;
					RecruitAIButton.IsInteractive = true;
				} else {
					RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_RECRUIT_AI;
					RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI;
					RecruitAIButton.IsInteractive = Matchmaking.IsMasterClient && !(Matchmaking.NumPlayers < Matchmaking.RequiredMinimumHumanPlayers);
				}
			} else {
				RecruitAIButton.Label.text = StringTable.Strings.UI_MULTIPLAYER_RECRUIT_AI;
				RecruitAIButton.Id = (int)AIButtonStates.UI_MULTIPLAYER_RECRUIT_AI;
				RecruitAIButton.IsInteractive = false;
			}
		}

		/// <summary>
		/// The Update calls set interactivity first, so the InviteFriendsState branch below must
		/// come after them to force all six buttons off.
		/// </summary>
		private void Update() {
			UpdateFindButton();
			UpdateLeaveButton();
			UpdateReadyButton();
			UpdateAIButton();
			
			QueueList.gameObject.SetActive(ShowQueue);

			if (Matchmaking.StateMachine.IsCurrentState<InviteFriendsState>()) {
				this.ReadyButton.IsInteractive = false;
				this.FindGameButton.IsInteractive = false;
				this.LeaveQueueButton.IsInteractive = false;
				this.RecruitAIButton.IsInteractive = false;
				this.OptionsButton.IsInteractive = false;
				this.InviteFriendsButton.IsInteractive = false;
				this.LoadingAnimation.gameObject.SetActive(true);
			} else {
				// The loading animation shows whenever the queue list is hidden.
				this.LoadingAnimation.gameObject.SetActive(!ShowQueue);
				// Invites are allowed only while the queue is shown, the room is not public, and
				// the local player is not ready.
				this.InviteFriendsButton.IsInteractive = ShowQueue && !Matchmaking.IsPublic && !Matchmaking.Players.IsPlayerReady;
				this.OptionsButton.IsInteractive = false;
			}


			// Only with controller input. A null _currentSelectionItem on the first frame also
			// starts a tween, which then records the item.
			if (InputController.Instance.IsController) {
                if (_currentSelectionItem == null || _currentSelectionItem != _selection.CurrentItem) {
                    // move the sprite
                    UIControllerSelectionItem newSelection = _selection.CurrentItem;
                    LeanTween.moveLocalY(SelectionSprite.gameObject, newSelection.transform.localPosition.y, SelectionSpriteMovementConfig.Duration, SelectionSpriteMovementConfig.MakeLeanTweenConfig());
                    _currentSelectionItem = newSelection;
                }
            }
		}

		private bool ShowLeaveQueue {
			get {
				return Matchmaking.IsPublic || (Matchmaking.IsInRoom && !Matchmaking.IsMasterClient);
			}
		}

		/// <summary>
		/// Drives both the queue list's visibility and, inversely, the loading animation.
		/// </summary>
		private bool ShowQueue {
			get {
				return Matchmaking.IsRoomState;
			}
		}

		/// <summary>
		/// Each row refreshes itself; most of the message handlers below route here.
		/// </summary>
		private void Refresh() {
			foreach (var row in Rows) {
				row.Refresh();
			}
		}

		private void HandleRoomPublicChanged() {
			Refresh();
		}

		private void HandlePlayerJoined(string player) {
			Refresh();
		}

		private void HandlePlayerLeft(string player) {
			Refresh();
		}

		private void HandleMasterClientSwitched(string newMasterName, PlayerId newMasterPlayerId) {
			Refresh();
		}

		private void HandleMatchmakingConnected() {
			Refresh();
		}

		private void HandleCountdownTick() {
			// Countdown ticks update the label only in a non-public room and are ignored while
			// public.
			if (!Matchmaking.IsPublic) {
				this.MatchCountdownLabel.gameObject.SetActive(true);
				this.MatchCountdownLabel.text = string.Format(StringTable.Strings.UI_TIME_REMAINING, Matchmaking.CountdownRemaining);
			}
		}

		private void HandleCountdownStop() {
			this.MatchCountdownLabel.gameObject.SetActive(false);
			this.MatchCountdownLabel.text = string.Empty;
			if (_didShowPrompt) {
				PromptPanel.Instance.Hide();
				_didShowPrompt = false;
			}
			Refresh();
		}

		private void MatchmakingChat_OnChatUpdated(string sender, string message) {
			// Live lines get a "[sender]: " prefix only when a sender is given; lines without a
			// sender are added as they are.
			if (!string.IsNullOrEmpty(sender)) {
				message = "[" + sender + "]: " + message;
			}
			this.ChatWindow.Add(message);
		}
		
		private void UpdateChat() {
			// Clears first so that replaying the backlog on each entry does not duplicate earlier
			// lines.
			this.ChatWindow.Clear();
			foreach (MatchmakingChatItem item in Matchmaking.Chat.MatchmakingChatBacklog) {
				string message = string.Empty;
				if (!string.IsNullOrEmpty(item.Sender)) {
					message = message + "[" + item.Sender + "]: ";
				}
				message = message + item.Message + "\n";
				this.ChatWindow.Add(message);
			}
		}
	}
}
