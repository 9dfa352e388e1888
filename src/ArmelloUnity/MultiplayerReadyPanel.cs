/*
 * Runs the ready-check panel shown during a match countdown. Open disables frontend input,
 * registers button clicks, controller-icon delegates and message handlers once (guarded by
 * _isOpen), and refreshes the rows and timer; Close undoes each of these. Let's Play marks the
 * local player ready, Leave Queue returns to a private room and shows a penalty message, and a
 * countdown stop hides the timer and the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloUnity {
	public class MultiplayerReadyPanel : MonoBehaviour {
		public UIButton LetsPlay;
		public UIButton LeaveQueue;
		public MultiplayerQueuePlayerRow[] Rows;
		public UIControllerIcon LetsPlayControllerIcon;
		public UIControllerIcon LeaveQueueControllerIcon;
		public TimerPanel TimerPanel;

		private bool _isOpen;
		private MessageRegister _messageRegister;
		private EventDelegate _letsPlayDelegate;
		private EventDelegate _leaveQueueDelegate;
		private bool _showLetsPlayControllerButton;



		private void Awake() {
			_messageRegister = new MessageRegister();
			_showLetsPlayControllerButton = false;

			// Puts the panel on the layer of the nearest parent UICamera, so that camera draws it
			// and routes input to it.
			UICamera uiCamera = this.gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(this.gameObject, uiCamera.gameObject.layer);
		}

		private void OnDestroy() {
			_messageRegister.Clear();
		}

		/// <summary>
		/// The Let's Play controller icon and its label show only with controller input and until
		/// the player accepts.
		/// </summary>
		private void Update() {
			var useController = InputController.Instance.IsController;
			LetsPlayControllerIcon.gameObject.SetActive(useController && _showLetsPlayControllerButton);
			if (LetsPlayControllerIcon.HasLabel) {
				LetsPlayControllerIcon.Label.gameObject.SetActive(useController && _showLetsPlayControllerButton);
			}
		}

		public void Open() {
			// The guard stops repeated Open calls from registering handlers twice; UpdateList runs
			// on every call regardless.
			if (!_isOpen) {
				if (FrontendManager.HasInstance) {
					FrontendManager.Instance.SetInputEnabled(false);
				}

				_isOpen = true;

				UIEventListener.Get(this.LetsPlay.gameObject).onClick += OnLetsPlaySelect;
				UIEventListener.Get(this.LeaveQueue.gameObject).onClick += OnLeaveQueueSelect;

				// Both icon delegates ignore clicks unless a controller is active. They are kept
				// in fields so Close can remove the same instances.
				_letsPlayDelegate = new EventDelegate(() => {
					if (InputController.Instance.IsController) {
						OnLetsPlaySelect(null);
					}
				});
				EventDelegate.Add(LetsPlayControllerIcon.OnClick, _letsPlayDelegate);

				_leaveQueueDelegate = new EventDelegate(() => {
					if (InputController.Instance.IsController) {
						OnLeaveQueueSelect(null);
					}
				});
				EventDelegate.Add(LeaveQueueControllerIcon.OnClick, _leaveQueueDelegate);

				_messageRegister.Add<MatchmakingPlayers.Message.PlayerChangedState>(UpdateList);
				_messageRegister.Add<Matchmaking.Message.CountdownTick>(UpdateList);
				_messageRegister.Add<Matchmaking.Message.CountdownStop>(HidePanel);

				_showLetsPlayControllerButton = true;
				// With a controller, the icon replaces the clickable button.
				this.LetsPlay.gameObject.SetActive(!InputController.Instance.IsController);
			}

			UpdateList();
		}

		public void Close() {
			if (_isOpen) {
				if (FrontendManager.HasInstance) {
					FrontendManager.Instance.SetInputEnabled(true);
				}

				UIEventListener.Get(this.LetsPlay.gameObject).onClick -= OnLetsPlaySelect;
				UIEventListener.Get(this.LeaveQueue.gameObject).onClick -= OnLeaveQueueSelect;

				EventDelegate.Remove(LetsPlayControllerIcon.OnClick, _letsPlayDelegate);
				EventDelegate.Remove(LeaveQueueControllerIcon.OnClick, _leaveQueueDelegate);

				_messageRegister.Clear();

				_isOpen = false;
			}
		}

		private void UpdateList() {
			foreach (var row in Rows) {
				row.Refresh();
			}
			// The timer is shown once. Later calls only update the count, which "{0:0}" rounds to
			// a whole number, so 7.6 shows as "8".
			if(!TimerPanel.IsShown()) {
				TimerPanel.Show(string.Format(StringTable.Strings.UI_TIME_REMAINING, string.Empty));
				if(!TimerPanel.AuraParticle.isPlaying) {
					TimerPanel.AuraParticle.enableEmission = true;
					TimerPanel.AuraParticle.Play();
				}
			}
			TimerPanel.SetTimerCountLabel(string.Format("{0:0}", NetworkManager.Instance.Matchmaking.CountdownRemaining));
		}

		private void OnLetsPlaySelect(GameObject go) {
			NetworkManager.Instance.Matchmaking.Players.IsPlayerReady = true;
			LetsPlay.gameObject.SetActive(false);
			_showLetsPlayControllerButton = false;
		}

		private void OnLeaveQueueSelect(GameObject go) {
			// Leaving moves the player to a private room, hides this panel and shows the penalty
			// message.
			NetworkManager.Instance.Matchmaking.CreatePrivateRoom();
			MetaGame.Instance.MultiplayerReadyPanelHide();
			MetaGame.Instance.ShowMessageLeftMultiplayerPenalty();
		}

		private void HidePanel()
		{
			TimerPanel.Hide();
			MetaGame.Instance.MultiplayerReadyPanelHide();
		}
	}
}
