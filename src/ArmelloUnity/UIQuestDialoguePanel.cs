using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The dialogue of a quest encounter: the quest's actions to pick from, the outcomes a test
    /// can have and the one it got, the reward tokens as they are won, and the outcome text, which
    /// the player closes with Continue. The steps that carry a transaction complete it once shown.
    /// </summary>
    public class UIQuestDialoguePanel : MonoBehaviourSingleton<UIQuestDialoguePanel>
    {
        public GameObject DialoguePanel;
        public UILabel TitleLabel;
        public UILabel BodyLabel;
        public Transform ActionList;
        public Transform OutcomeList;
        public Transform RewardList;
        public UIButton ContinueButton;

        public float ShowTestOutcomesDuration = 1.5f;
        public float SelectTestOutcomeDuration = 1.5f;
        public float ExplodeActionCardDuration = 0.5f;

        private Quest _quest;
        private Action<Quest> _onActionSelected;
        private Action<Quest> _onOutcomeClosed;
        private bool _selectionEnabled = true;
        private List<UIButton> _actionButtons = new List<UIButton>();
        private Dictionary<QuestOutcome, UILabel> _outcomeLabels = new Dictionary<QuestOutcome, UILabel>();

        /// <summary>
        /// The outcome of the test, once SelectTestOutcome has shown it.
        /// </summary>
        public QuestOutcome SelectedTestOutcome { get; private set; }

        public override void InitSingletonInstance()
        {
            EventDelegate.Add(ContinueButton.onClick, OnContinue);
            DialoguePanel.SetActive(false);
        }

        #region Choosing an action

        public void ShowQuestActionOptions(Quest quest, Action<Quest> onActionSelected)
        {
            Clear();
            _quest = quest;
            _onActionSelected = onActionSelected;

            DialoguePanel.SetActive(true);
            NGUITools.SetActive(ContinueButton.gameObject, false);
            TitleLabel.text = StringTable.Instance.GetText(quest.QuestInfo.Title);
            BodyLabel.text = StringTable.Instance.GetText(quest.QuestInfo.EncounterText);

            for (int i = 0; i < quest.PotentialActionList.Count; i++)
            {
                QuestAction action = quest.PotentialActionList[i];
                UIButton button = AddChild<UIButton>(ActionList, "QuestAction" + i, StringTable.Instance.GetText(action.ActionText));
                EventDelegate.Add(button.onClick, () => SelectAction(action));
                button.isEnabled = _selectionEnabled;
                _actionButtons.Add(button);
            }
        }

        public void SetSelectionEnabled(bool selectionEnabled)
        {
            _selectionEnabled = selectionEnabled;
            foreach (UIButton button in _actionButtons)
            {
                button.isEnabled = selectionEnabled && _onActionSelected != null;
            }
        }

        public void SelectRandomAction()
        {
            if (_onActionSelected == null)
            {
                return;
            }

            SelectAction(_quest.PotentialActionList[UnityEngine.Random.Range(0, _quest.PotentialActionList.Count)]);
        }

        /// <summary>
        /// Only the first pick counts; the action buttons take no more input after it.
        /// </summary>
        private void SelectAction(QuestAction action)
        {
            if (_onActionSelected == null)
            {
                return;
            }

            Action<Quest> onActionSelected = _onActionSelected;
            _onActionSelected = null;
            SetSelectionEnabled(_selectionEnabled);

            _quest.SelectedAction = action;
            onActionSelected(_quest);
        }

        #endregion

        #region Test and rewards

        /// <summary>
        /// Shows what passing and failing the test lead to; the transaction completes after
        /// ShowTestOutcomesDuration.
        /// </summary>
        public void ShowTestOutcomes(Quest quest, QuestAction action, SimpleTransaction transaction)
        {
            _outcomeLabels.Add(action.TestSuccessOutcome, AddChild<UILabel>(OutcomeList, "TestSuccessOutcome", StringTable.Instance.GetText(action.TestSuccessOutcome.OutcomeText)));
            _outcomeLabels.Add(action.DefaultOutcome, AddChild<UILabel>(OutcomeList, "TestFailOutcome", StringTable.Instance.GetText(action.DefaultOutcome.OutcomeText)));

            transaction.Accept();
            StartCoroutine(CompleteAfter(ShowTestOutcomesDuration, transaction));
        }

        /// <summary>
        /// Marks the outcome the test got by fading the other; the accepted transaction completes
        /// after SelectTestOutcomeDuration.
        /// </summary>
        public void SelectTestOutcome(QuestOutcome outcome, SimpleTransaction transaction)
        {
            SelectedTestOutcome = outcome;
            foreach (KeyValuePair<QuestOutcome, UILabel> outcomeLabel in _outcomeLabels)
            {
                outcomeLabel.Value.alpha = outcomeLabel.Key == outcome ? 1.0f : 0.5f;
            }

            StartCoroutine(CompleteAfter(SelectTestOutcomeDuration, transaction));
        }

        /// <summary>
        /// One token per reward won; a stat reward shows its amount.
        /// </summary>
        public void AddRewardToken(QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool shouldPlayJuiceParticles)
        {
            string text = reward.Type == QuestRewardType.Stat ? reward.StatValue.ToString("+0;-0;0") : string.Empty;
            AddChild<UILabel>(RewardList, "Reward" + reward.Type, text);
        }

        /// <summary>
        /// The chosen action's card bursts; the accepted transaction completes when it has gone.
        /// </summary>
        public void ExplodeActionCard(SimpleTransaction transaction)
        {
            StartCoroutine(ExplodeActionCardCoroutine(transaction));
        }

        private IEnumerator ExplodeActionCardCoroutine(SimpleTransaction transaction)
        {
            yield return new WaitForSeconds(ExplodeActionCardDuration);

            foreach (UIButton button in _actionButtons)
            {
                Destroy(button.gameObject);
            }
            _actionButtons.Clear();

            transaction.Complete();
        }

        #endregion

        #region Outcome

        public void ShowQuestOutcome(Quest quest, Action<Quest> onOutcomeClosed)
        {
            _quest = quest;
            _onOutcomeClosed = onOutcomeClosed;
            BodyLabel.text = StringTable.Instance.GetText(quest.Outcome.OutcomeText);
            NGUITools.SetActive(ContinueButton.gameObject, true);
        }

        private void OnContinue()
        {
            if (_onOutcomeClosed == null)
            {
                return;
            }

            Action<Quest> onOutcomeClosed = _onOutcomeClosed;
            _onOutcomeClosed = null;
            Quest quest = _quest;

            Clear();
            DialoguePanel.SetActive(false);
            onOutcomeClosed(quest);
        }

        #endregion

        private void Clear()
        {
            foreach (UIButton button in _actionButtons)
            {
                Destroy(button.gameObject);
            }
            _actionButtons.Clear();

            foreach (UILabel label in _outcomeLabels.Values)
            {
                Destroy(label.gameObject);
            }
            _outcomeLabels.Clear();

            foreach (Transform reward in RewardList)
            {
                Destroy(reward.gameObject);
            }

            _quest = null;
            _onActionSelected = null;
            SelectedTestOutcome = null;
        }

        /// <summary>
        /// A child object under the list with a label showing the text, and the given widget or
        /// button on it.
        /// </summary>
        private T AddChild<T>(Transform list, string name, string text) where T : Component
        {
            GameObject child = new GameObject(name);
            child.layer = gameObject.layer;
            child.transform.parent = list;
            child.transform.localPosition = Vector3.zero;

            UILabel label = child.AddComponent<UILabel>();
            label.text = text;

            return label as T ?? child.AddComponent<T>();
        }

        private static IEnumerator CompleteAfter(float delay, SimpleTransaction transaction)
        {
            yield return new WaitForSeconds(delay);
            transaction.Complete();
        }
    }
}
