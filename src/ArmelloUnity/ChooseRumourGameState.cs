/*
 * Shows the rumour panel with blur on and card input off from Awake until FinishState.
 * StartRumourSelection passes the caller's action straight to the panel. ForceStartRumourSelection
 * routes the choice to HandleRumourSelected and starts a 60 s timer that picks a random rumour. It
 * also stores and accepts the caller's transaction, which ends the timer when it completes. While
 * that transaction is pending, IsInterruptible is false.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ChooseRumourGameState : GameState {

		public override bool IsInterruptible {
			get {
				// Only a forced selection sets the transaction, so an unforced selection stays
				// interruptible.
				return _onCompleteTransaction == null;
			}
		}

		public const float TIMER_DURATION = 60.0f;
		public const float TIMER_SHOWS_AT = 15.0f;

		SimpleTransaction	_onCompleteTransaction;
		bool _firstTime = true;
		
		////Engine Messages
		public override void Awake() {
			base.Awake();
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
			
			MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);
			Log.Trace(LogTag.GameplayVisualization, "UIQuestRumoursPanel.ShowRumours PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
		}
		
		public override void FinishState() {
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;

			MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(false);
			Log.Trace(LogTag.GameplayVisualization, "UIQuestRumoursPanel.HideDialogue PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
			
			MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.HideDialogue();

			base.FinishState();
		}
		////Engine Messages


		public override void Focus() {
			base.Focus();

			if(!_firstTime) {
				MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SetSelectionEnabled(true);
			}
			_firstTime = false;
		}
		
		public override void OutFocus ()	{
			MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SetSelectionEnabled(false);

			base.OutFocus();
		}

		public void StartRumourSelection(System.Action action) {
			MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.ShowRumours(action);
		}
		
		public void ForceStartRumourSelection(SimpleTransaction onCompleteTransaction) {
			MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.ShowRumours(HandleRumourSelected);
			MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(	TIMER_DURATION,
			                                                              	TIMER_SHOWS_AT,
			                                                              	StringTable.Strings.TIMER_OUTCOME_RANDOM_CHOICE,
			                                                              	() => { MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SelectRandomAction(); });

			_onCompleteTransaction = onCompleteTransaction;
			// Ending the local timer is attached to the transaction, so the countdown stops
			// whenever the transaction completes.
			_onCompleteTransaction.InsertCompleteAction(MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer);
			_onCompleteTransaction.Accept();
		}
		
		void HandleRumourSelected() {
			_onCompleteTransaction.Complete();
			// Clearing the field makes IsInterruptible true again before FinishState runs.
			_onCompleteTransaction = null;
			// The forced choice is over; the play state takes focus back (and spawns the new quest).
			FinishState();
		}
	}
}
