/*
 * Runs a networked turn countdown and a separate local countdown, showing seconds on timer panels.
 * The authority drives turn timers through the AsAuthority methods, running them on MainTimerPanel
 * and broadcasting start, pause, resume and end events. Clients handle those events and mirror the
 * timer on PortraitTimerPanel, while the authority's start, resume and end handlers skip work it
 * already did. Both countdowns are coroutines that read shared fields each frame, and on the
 * authority a turn timer that runs out completes the turn. Timers are off in single player.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TimerManager : MonoBehaviourSingleton<TimerManager>
	{
		public bool TimersEnabled { get; set; }

		/// <summary>
		/// Seconds: a full turn, and the remaining time below which the turn panel is shown.
		/// </summary>
		public const float TURN_DURATION = 90f;
		public const float TURN_TIMER_SHOWS_AT = 30f;

		public bool TurnTimerRunning { get { return _timerCoroutine != null; } }

		public TimerPanel MainTimerPanel;
		public TimerPanel PortraitTimerPanel;

		private bool _timersEnabled;

		/// <summary>
		/// Kept when a pause stops the coroutine, so ResumeTurnTimerAsAuthority can restart from
		/// it.
		/// </summary>
		private float _turnTimeRemaining;
		private float _showTimerAtTimeRemaining;

		private string _turnTimerOutcomeText;
		private Action _turnTimerTimeUpAction;

		// The timer panel currently being shown
		private TimerPanel _currentTurnTimerPanel;

		private float _localTimerDuration;
		private float _showLocalTimerAtTimeRemaining;
		private string _localOutcomeText;
		private Action _localTimeUpAction;

		/// <summary>
		/// Non-null while a turn countdown runs; TurnTimerRunning reads it.
		/// </summary>
		private Coroutine _timerCoroutine;
		private Coroutine _localTimerCoroutine;

		public override void InitSingletonInstance()
		{
			TimersEnabled = !MetaGame.Instance.IsSinglePlayer;
			NetworkGameEvent<NetworkGameEvents.StartTurnTimer, float>.RegisterCallback(OnStartTurnTimer);
			NetworkGameEvent<NetworkGameEvents.PauseTurnTimer>.RegisterCallback(OnPauseTurnTimer);
			NetworkGameEvent<NetworkGameEvents.ResumeTurnTimer, float>.RegisterCallback(OnResumeTurnTimer);
			NetworkGameEvent<NetworkGameEvents.EndTurnTimer>.RegisterCallback(OnEndTurnTimer);

			_turnTimerOutcomeText = StringTable.Strings.TIMER_OUTCOME_END_TURN;
		}

		private void Reset(TimerPanel timerPanel)
		{
			if (_timerCoroutine != null) {
				StopCoroutine(_timerCoroutine);
				_timerCoroutine = null;
			}

			timerPanel.Hide();
			_turnTimeRemaining = 0;
			_showTimerAtTimeRemaining = 0;
			_turnTimerTimeUpAction = null;
		}

		private void OnStartTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, float turnDuration)
		{
			Log.Assert(TimersEnabled, "Told to start new turn timer as client, but timers are not enabled.");

			if (!Game.Instance.IsAuthority) {
				Log.Trace(LogTag.Timer, "Starting new turn timer as client.");
				StartTurnTimer(turnDuration, PortraitTimerPanel);
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		public void StartTurnTimerAsAuthority()
		{
			Log.Assert(Game.Instance.IsAuthority, "Only the authority may start a turn timer in this way.");

			if (TimersEnabled) {
				Log.Trace(LogTag.Timer, "Starting new turn timer as authority.");
				StartTurnTimer(TURN_DURATION, MainTimerPanel);
				NetworkGameEvent<NetworkGameEvents.StartTurnTimer, float>.SendAsAuthority(TURN_DURATION);
			}
		}

		/// <summary>
		/// Stops the countdown but keeps the remaining time and leaves the panel as it is; unlike
		/// the other handlers, it has no authority check.
		/// </summary>
		private void OnPauseTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			Log.Assert(TimersEnabled, "Told to pause turn timer as client, but timers are not enabled.");

			if (_timerCoroutine != null) {
				StopCoroutine(_timerCoroutine);
				_timerCoroutine = null;
			}

			else {
				Log.Warn(LogTag.Timer, "Attempting to pause turn timer when no timer is running.");
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Only sends the event; this method stops no local countdown itself.
		/// </summary>
		public void PauseTurnTimerAsAuthority()
		{
			Log.Assert(Game.Instance.IsAuthority, "Only the authority may pause a turn timer in this way.");

			if (TimersEnabled) {
				Log.Trace(LogTag.Timer, "Sending pause turn timer message as authority.");
				NetworkGameEvent<NetworkGameEvents.PauseTurnTimer>.SendAsAuthority();
			}
		}

		private void OnResumeTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, float turnDuration)
		{
			Log.Assert(TimersEnabled, "Told to resume turn timer as client, but timers are not enabled.");

			if (!Game.Instance.IsAuthority) {
				Log.Trace(LogTag.Timer, "Resuming turn timer as client.");
				StartTurnTimer(turnDuration, PortraitTimerPanel);
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Restarts from the time left at the pause and sends that value, so clients resume from
		/// the same number of seconds.
		/// </summary>
		public void ResumeTurnTimerAsAuthority()
		{
			Log.Assert(Game.Instance.IsAuthority, "Only the authority may resume a turn timer in this way.");

			if (TimersEnabled) {
				Log.Trace(LogTag.Timer, "Resuming turn timer as authority.");
				StartTurnTimer(_turnTimeRemaining, MainTimerPanel);
				NetworkGameEvent<NetworkGameEvents.ResumeTurnTimer, float>.SendAsAuthority(_turnTimeRemaining);
			}
		}

		/// <summary>
		/// Restarts the countdown from timeRemaining on the given panel, stopping any running one
		/// first. Only the authority attaches a time-up action, which completes the turn; clients
		/// just count down. The show threshold is reset to 30 seconds each time.
		/// </summary>
		private void StartTurnTimer(float timeRemaining, TimerPanel timerPanel)
		{
			if (_timerCoroutine != null) {
				Log.Warn(LogTag.Timer, "Attempting to start turn timer when a timer is already running. Old timer has been stopped.");
				StopCoroutine(_timerCoroutine);
				_timerCoroutine = null;
			}

			Action onAuthorityTimeUpAction = null;
			if (Game.Instance.IsAuthority) {
				onAuthorityTimeUpAction = () => {
					PlayerInput.Instance.CompleteTurn(true);
				};
			}

			_turnTimeRemaining = timeRemaining;
			_showTimerAtTimeRemaining = TURN_TIMER_SHOWS_AT;
			_turnTimerTimeUpAction = onAuthorityTimeUpAction;
			_currentTurnTimerPanel = timerPanel;
			_timerCoroutine = StartCoroutine(TurnTimerCoroutine());
		}

		private void OnEndTurnTimer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			Log.Assert(TimersEnabled, "Told to end turn timer as client, but timers are not enabled.");

			if (!Game.Instance.IsAuthority) {
				Log.Trace(LogTag.Timer, "Ending turn and ending turn timer as client.");
				Reset(PortraitTimerPanel);
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		public void EndTurnTimerAsAuthority()
		{
			Log.Assert(Game.Instance.IsAuthority, "Only the authority may end a turn timer in this way.");

			if (TimersEnabled) {
				Log.Trace(LogTag.Timer, "Ending turn and ending turn timer as authority.");
				Reset(MainTimerPanel);
				NetworkGameEvent<NetworkGameEvents.EndTurnTimer>.SendAsAuthority();
			}
		}

		public void HideMainTimerPanel()
		{
			MainTimerPanel.Hide();
		}

		/// <summary>
		/// Subtracts frame time each frame and rounds up to whole seconds, updating the panel only
		/// when that number changes. With the 30-second threshold, 29.9 seconds left shows the
		/// panel, and urgent audio plays each second from 10 down, since max(5, 30 / 3) = 10. The
		/// main panel shows the bare count, while the portrait one pads it, so 7 becomes 00:07.
		/// </summary>
		private IEnumerator TurnTimerCoroutine()
		{
			int roundedTimerDuration;
			int secondsLeft = 0;
			string timerCountLabel = null;

			while (_turnTimeRemaining > 0) {
				_turnTimeRemaining -= Time.deltaTime;
				roundedTimerDuration = Mathf.CeilToInt(_turnTimeRemaining);

				if (secondsLeft != roundedTimerDuration) {
					secondsLeft = roundedTimerDuration;

					if (_currentTurnTimerPanel == MainTimerPanel) {
						timerCountLabel = "" + secondsLeft;
					}
					else {
						timerCountLabel = string.Format("00:{0:D2}", secondsLeft);
					}

					if (!_currentTurnTimerPanel.IsShown() && _turnTimeRemaining < _showTimerAtTimeRemaining) {
						_currentTurnTimerPanel.Show(_turnTimerOutcomeText);
					}
					else if (_currentTurnTimerPanel.IsShown() && _turnTimeRemaining > _showTimerAtTimeRemaining) {
						_currentTurnTimerPanel.Hide();
					}

					_currentTurnTimerPanel.SetTimerCountLabel(timerCountLabel);
					if (_showTimerAtTimeRemaining >= 15f && secondsLeft <= Mathf.Max(5f, (_showTimerAtTimeRemaining / 3f))) {
						_currentTurnTimerPanel.PlayUrgentAudio();
					}
				}

				// State is cleared before the action runs, so if that action starts a new turn
				// timer, StartTurnTimer finds no coroutine to stop.
				if (_turnTimeRemaining < 0) {
					_turnTimeRemaining = 0;
					_timerCoroutine = null;
					_currentTurnTimerPanel.Hide();

					Action turnTimerTimeUpAction = _turnTimerTimeUpAction;
					_turnTimerTimeUpAction = null;
					if (turnTimerTimeUpAction != null) {
						turnTimerTimeUpAction();
					}
					yield break;
				}
				else {
					yield return null;
				}
			}
		}

		/// <summary>
		/// If a local timer is already running, its fields are overwritten and the same coroutine
		/// keeps counting from the new values, since it reads them every frame. A new coroutine
		/// starts only when none runs. Nothing happens while timers are disabled.
		/// </summary>
		public void StartLocalTimer(float seconds, float showAtSeconds, string outcomeLabel, Action timeUpAction)
		{
			Log.Trace(LogTag.Timer, "Starting new Local Timer.");

			if (TimersEnabled) {
				if (_localTimerCoroutine != null) {
					Log.Warn(LogTag.Timer, "Attempting to start new Local Timer when one is already running - old timer has been overwritten.");
				}

				_localTimerDuration = seconds;
				_showLocalTimerAtTimeRemaining = showAtSeconds;
				_localTimeUpAction = timeUpAction;
				_localOutcomeText = outcomeLabel;

				if (_localTimerCoroutine == null) {
					_localTimerCoroutine = StartCoroutine(LocalTimerCoroutine());
				}
			}
		}

		/// <summary>
		/// Stops the local countdown and hides MainTimerPanel, which the local timer always uses.
		/// </summary>
		public void EndLocalTimer()
		{
			Log.Trace(LogTag.Timer, "Ending current Local Timer.");

			if (TimersEnabled) {
				if (_localTimerCoroutine != null) {
					StopCoroutine(_localTimerCoroutine);
					_localTimerCoroutine = null;

					_localTimerDuration = 0;
					_localTimeUpAction = null;

					MainTimerPanel.Hide();
				}
				else {
					Log.Warn(LogTag.Timer, "Attempting to end Local Timer when no local timer is running.");
				}
			}
		}

		/// <summary>
		/// Same per-second update as the turn countdown, always on MainTimerPanel. When time runs
		/// out, the action runs before the panel is hidden. The loop then ends after one more frame
		/// because the duration was zeroed, unless the action set a new one.
		/// </summary>
		private IEnumerator LocalTimerCoroutine()
		{
			int roundedTimerDuration;
			int secondsLeft = 0;

			TimerPanel currentPanel = MainTimerPanel;
			string timerCountLabel = null;

			while (_localTimerDuration > 0) {
				_localTimerDuration -= Time.deltaTime;
				roundedTimerDuration = Mathf.CeilToInt(_localTimerDuration);

				if (secondsLeft != roundedTimerDuration) {
					secondsLeft = roundedTimerDuration;
					timerCountLabel = "" + secondsLeft;

					if (!currentPanel.IsShown() && _localTimerDuration < _showLocalTimerAtTimeRemaining) {
						currentPanel.Show(_localOutcomeText);
					}
					else if (currentPanel.IsShown() && _localTimerDuration > _showLocalTimerAtTimeRemaining) {
						currentPanel.Hide();
					}

					currentPanel.SetTimerCountLabel(timerCountLabel);
					if (_showLocalTimerAtTimeRemaining >= 15f && secondsLeft <= Mathf.Max(5f, (_showLocalTimerAtTimeRemaining / 3f))) {
						currentPanel.PlayUrgentAudio();
					}
				}

				if (_localTimerDuration < 0) {
					_localTimerDuration = 0;

					if (_localTimeUpAction != null) {
						_localTimeUpAction();
					}

					currentPanel.Hide();
					_localTimerCoroutine = null;
				}

				yield return null;
			}
		}
	}
}
