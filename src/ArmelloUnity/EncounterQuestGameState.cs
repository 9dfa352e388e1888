/*
 * Runs the encounter quest dialogue. Awake turns on blur, hides the main timer and subscribes to
 * quest messages. Start shows the encountering quest's action options and starts a 60 s timer that
 * picks a random action. A Test action first shows its outcomes, with a transaction whose
 * completion resolves the quest; other actions resolve it directly. Resolving passes a transaction
 * whose completion shows the outcome dialogue. Closing that dialogue releases the blur, ends the
 * timer, finishes the state and completes the active quest.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class EncounterQuestGameState : GameState {
		
		public const float TIMER_DURATION = 60.0f;
		public const float TIMER_SHOWS_AT = 15.0f;

		UILocalPlayerHandController	_uiLocalPlayerHandController;

		/// <summary>
		/// The first Focus skips enabling selection, because Start has just shown the options. On
		/// refocus, selection follows the dialog interaction flag.
		/// </summary>
		bool _firstTime = true;

		MessageRegister _messageRegister;

		////Engine Messages
		public override void Awake() {
			base.Awake();
			
			MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);
			Log.Trace(LogTag.GameplayVisualization, "EncounterQuestGameState.Awake PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
			
			_uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();

			_messageRegister = new MessageRegister();

			_messageRegister.Add<Quest.Message.ResolveTest, Quest, SimpleTransaction>(OnResolveTest);
			_messageRegister.Add<Quest.Message.VisualizeReward, QuestRewardInfo, InstanceId, bool>(AddRewardIcon);
			_messageRegister.Add<Quest.Message.ResolveAction, SimpleTransaction>(ResolveAction);

			MonoBehaviourSingleton<TimerManager>.Instance.HideMainTimerPanel();
		}

		void OnDestroy() {
			_messageRegister.Clear();
		}
		
		////Engine Messages
		public void Start() {
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowQuestActionOptions(Game.Instance.QuestManager.EncounteringQuest, HandleQuestOptionSelected);
			MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(	TIMER_DURATION,
			                                                              	TIMER_SHOWS_AT,
			                                                              	StringTable.Strings.TIMER_OUTCOME_RANDOM_CHOICE,
			                                                              	() => { MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SelectRandomAction(); });
		}
		

		////Engine Messages
		public override void Focus() {
			base.Focus();

			// Card input is inactive only while this state has focus; OutFocus sets it back to
			// active.
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;


			if(!_firstTime) {
				MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SetSelectionEnabled(MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled);
			}
			_firstTime = false;
		}

		public override void OutFocus() {
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
			
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SetSelectionEnabled(false);
			
			base.OutFocus();
		}

		void HandleQuestOptionSelected(Quest quest) {
			// Test actions go through ShowTestOutcomes first; the transaction's completion
			// callback then runs DetermineQuestOutcome.
			if(quest.SelectedAction.Type == QuestActionType.Test) {
				SimpleTransaction transaction = SimpleTransaction.Create(() => {
					DetermineQuestOutcome(quest);
				});

				MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowTestOutcomes(quest, quest.SelectedAction, transaction);
			} else {
				DetermineQuestOutcome(quest);
			}
		}

		void DetermineQuestOutcome(Quest quest) {
			SimpleTransaction transaction = SimpleTransaction.Create(() => {
				ShowQuestCompleteDialogue(quest);
			});

			quest.ResolveQuestOutcome(transaction);
		}

		void ResolveAction(SimpleTransaction cardExplodeTransaction)
		{
			// The transaction is accepted here and then handed to the panel's card-explode visual.
			cardExplodeTransaction.Accept();
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ExplodeActionCard(cardExplodeTransaction);
		}

		void AddRewardIcon(QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool shouldPlayJuiceParticles) {
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.AddRewardToken(reward, rewardCardInstanceId, shouldPlayJuiceParticles);
		}
		
		void OnResolveTest(Quest quest, SimpleTransaction transaction) {
			// The transaction is accepted and handed to the panel, which displays the quest's
			// outcome for the test.
			transaction.Accept();
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.SelectTestOutcome(quest.Outcome, transaction);
		}

		void ShowQuestCompleteDialogue(Quest quest) {
			// The hand controller comes from a scene search in Awake, so it may be missing; the
			// spawn pose is reset only when it exists.
			if(_uiLocalPlayerHandController != null) {
				_uiLocalPlayerHandController.ResetCardSpawnPose();
			}

			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ShowQuestOutcome(quest, HandleQuestScreenCompleted);
		}
		
		void HandleQuestScreenCompleted(Quest quest) {
			// This releases the blur that Awake enabled, keeping the blur count balanced.
			MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(false);
			Log.Trace(LogTag.GameplayVisualization, "EncounterQuestGameState.HandleQuestScreenCompleted PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
			MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();
			// The state finishes before the quest manager completes the active quest.
			FinishState();
			Game.Instance.QuestManager.CompleteActiveQuest();
		}
	}
}
