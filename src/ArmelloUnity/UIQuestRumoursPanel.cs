/*
 * Shows a button for each of the local player's current rumours in RumourList, rebuilding them on
 * every call to ShowRumours. A click or SelectRandomAction leads to SelectRumour.
 * _onRumourSelected is both the caller's callback and the guard that lets only one pick through:
 * it is set on showing and cleared on picking. A pick runs in a fixed order: the choice is
 * recorded with the quest manager, the dialogue hides, then the caller is told.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The dialogue that offers the local player their rumours. Picking one (or the timer picking
    /// one at random) chooses that rumour's quest, closes the dialogue and reports back.
    /// </summary>
    public class UIQuestRumoursPanel : MonoBehaviourSingleton<UIQuestRumoursPanel>
    {
        public GameObject DialoguePanel;
        public Transform RumourList;

        /// <summary>
        /// Created by ShowRumours and destroyed by ClearRumourButtons, whether the dialogue is
        /// shown again or hidden.
        /// </summary>
        private List<UIButton> _rumourButtons = new List<UIButton>();
        /// <summary>
        /// Null before ShowRumours and after a pick; SelectRumour and SelectRandomAction do nothing
        /// while it is null.
        /// </summary>
        private Action _onRumourSelected;
        private bool _selectionEnabled = true;

        public override void InitSingletonInstance()
        {
            DialoguePanel.SetActive(false);
        }

        public void ShowRumours(Action onRumourSelected)
        {
            // Buttons from an earlier showing are destroyed first so they do not pile up under
            // RumourList.
            ClearRumourButtons();
            _onRumourSelected = onRumourSelected;
            // A new selection starts enabled; the state that shows it disables it only while out of focus.
            _selectionEnabled = true;
            DialoguePanel.SetActive(true);

            List<Rumour> rumours = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer).CurrentRumours;
            for (int i = 0; i < rumours.Count; i++)
            {
                Rumour rumour = rumours[i];

                // Each rumour gets a button object with a child object carrying its label.
                GameObject buttonObject = new GameObject("Rumour" + i);
                buttonObject.layer = gameObject.layer;
                buttonObject.transform.parent = RumourList;
                buttonObject.transform.localPosition = Vector3.zero;

                GameObject labelObject = new GameObject("Label");
                labelObject.layer = gameObject.layer;
                labelObject.transform.parent = buttonObject.transform;
                labelObject.AddComponent<UILabel>().text = StringTable.Instance.GetText(rumour.QuestInfo.RumourText);

                UIButton button = buttonObject.AddComponent<UIButton>();
                // The lambda captures the rumour variable declared inside this iteration, so each
                // button picks its own rumour rather than the last one.
                EventDelegate.Add(button.onClick, () => SelectRumour(rumour));
                button.isEnabled = _selectionEnabled;
                _rumourButtons.Add(button);
            }
        }

        public void SetSelectionEnabled(bool selectionEnabled)
        {
            _selectionEnabled = selectionEnabled;
            foreach (UIButton button in _rumourButtons)
            {
                button.isEnabled = selectionEnabled;
            }
        }

        public void SelectRandomAction()
        {
            if (_onRumourSelected == null)
            {
                return;
            }

            List<Rumour> rumours = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer).CurrentRumours;
            // The integer Random.Range excludes its upper bound, so with 3 rumours the index is 0,
            // 1 or 2.
            SelectRumour(rumours[UnityEngine.Random.Range(0, rumours.Count)]);
        }

        public void HideDialogue()
        {
            ClearRumourButtons();
            DialoguePanel.SetActive(false);
        }

        /// <summary>
        /// Only the first pick counts; the dialogue closes before the caller hears of it.
        /// </summary>
        private void SelectRumour(Rumour rumour)
        {
            if (_onRumourSelected == null)
            {
                return;
            }

            Action onRumourSelected = _onRumourSelected;
            // Cleared before any other step, so a second click or timer pick that arrives during
            // ChooseRumour or the callback returns at the null check.
            _onRumourSelected = null;

            Game.Instance.QuestManager.ChooseRumour(Game.Instance.LocalPlayer, rumour);
            // This also destroys the button whose click may be running this code; Unity's Destroy
            // takes effect at the end of the frame, so the handler finishes.
            HideDialogue();
            onRumourSelected();
        }

        private void ClearRumourButtons()
        {
            foreach (UIButton button in _rumourButtons)
            {
                Destroy(button.gameObject);
            }
            _rumourButtons.Clear();
        }
    }
}
