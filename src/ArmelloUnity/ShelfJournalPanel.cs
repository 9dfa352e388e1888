/*
 * Pages through the local player's quest journal: each completed quest in order, then the active
 * quest if there is one. _currentQuestIndex picks the page, and an index equal to the completed
 * count means the active quest. Quest messages registered in Awake redraw the page when the quest
 * shown spawns, is encountered, completes or has its text updated; every handler except spawn
 * skips encounter-type quests. Each section's text goes either into a drop-cap layout split over
 * two labels or into one plain label, as the string table's UseDropCaps setting chooses, and Awake
 * hides the layout not in use.
 */
using System.Collections.Generic;
using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class ShelfJournalPanel : MonoBehaviour
	{
		public UISprite QuestStatSprite;
		public UILabel QuestTitleLabel;
		public GameObject RumourGold;
		public UILabel RumourDropCap;
		public UILabel Rumour1;
		public UILabel Rumour2;
		public UILabel RumourLabelWithoutDropCap;
		public GameObject EncounterGold;
		public UILabel EncounterDropCap;
		public UILabel Encounter1;
		public UILabel Encounter2;
		public UILabel EncounterLabelWithoutDropCap;
		public GameObject OutcomeGold;
		public UILabel OutcomeDropCap;
		public UILabel Outcome1;
		public UILabel Outcome2;
		public UILabel OutcomeLabelWithoutDropCap;
		public UILabel QuestNumberLabel;

		/// <summary>
		/// One pair of paging buttons is chosen by control scheme and kept here; the other pair
		/// stays deactivated.
		/// </summary>
		private UIButton _previousButton;
		private UIButton _nextButton;
		public UIButton PreviousButtonPS4;
		public UIButton NextButtonPS4;
		public UIButton PreviousButtonStandalone;
		public UIButton NextButtonStandalone;
		private int _currentQuestIndex;
		private MessageRegister _messageRegister;
		
		private List<Quest> LocalPlayerCompletedQuests
		{
			get 
			{
				PlayerQuestData playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
				
				return playerQuestData.CompletedQuests;
			}
		}
		
		private Quest CurrentQuest
		{
			get
			{
				// With two completed quests, indexes 0 and 1 return those quests and index 2
				// returns the active quest, which may be null.
				if (_currentQuestIndex < LocalPlayerCompletedQuests.Count)
				{
					return LocalPlayerCompletedQuests[_currentQuestIndex];
				}
				else
				{
					PlayerQuestData playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
					
					return playerQuestData.ActiveQuest;
				}
			}
		}
		
		private int DisplayableQuestCount 
		{
			get
			{
				int count = LocalPlayerCompletedQuests.Count;
					
				PlayerQuestData playerQuestData = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
				
				// The active quest adds a page only when it exists, so two completed quests plus
				// an active one give 3 pages.
				if (playerQuestData.ActiveQuest != null)
				{
					++count;
				}
				
				return count;
			}
		}

		private void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>(OnSpawnQuest);
			_messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(OnEncounterQuest);
			_messageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnCompleteQuest);
			_messageRegister.Add<Quest.Message.JournalTextUpdated, Quest>(OnJournalTextUpdated);
			_messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemeChanged);

			// Controller input gets the controller pair and any other input the standalone pair.
			// The unused pair is deactivated here, and whether the chosen pair shows is left to
			// UpdateButtonsVisible.
			if (InputController.Instance.IsController)
			{
				_previousButton = PreviousButtonPS4;
				_nextButton = NextButtonPS4;
				NGUITools.SetActive(PreviousButtonStandalone.gameObject, false);
				NGUITools.SetActive(NextButtonStandalone.gameObject, false);
			}
			else
			{
				_previousButton = PreviousButtonStandalone;
				_nextButton = NextButtonStandalone;
				NGUITools.SetActive(PreviousButtonPS4.gameObject, false);
				NGUITools.SetActive(NextButtonPS4.gameObject, false);
			}

			_currentQuestIndex = 0;
			
			QuestTitleLabel.text = string.Empty;
			QuestStatSprite.spriteName = string.Empty;

			// The layout the current string table does not use is switched off once here;
			// ClearJournalText and EnterJournalText then touch only the layout in use.
			if (StringTable.Instance.CurrentAsset.UseDropCaps)
			{
				RumourLabelWithoutDropCap.gameObject.SetActive(false);
				EncounterLabelWithoutDropCap.gameObject.SetActive(false);
				OutcomeLabelWithoutDropCap.gameObject.SetActive(false);
			}
			else
			{
				RumourGold.SetActive(false);
				RumourDropCap.gameObject.SetActive(false);
				Rumour1.gameObject.SetActive(false);
				Rumour2.gameObject.SetActive(false);

				EncounterGold.SetActive(false);
				EncounterDropCap.gameObject.SetActive(false);
				Encounter1.gameObject.SetActive(false);
				Encounter2.gameObject.SetActive(false);

				OutcomeGold.SetActive(false);
				OutcomeDropCap.gameObject.SetActive(false);
				Outcome1.gameObject.SetActive(false);
				Outcome2.gameObject.SetActive(false);
			}
		}
		
		void Start()
		{
			// Start clears all three sections before the first draw, after Awake has chosen the
			// layout and the buttons.
			ClearJournalText(RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
			ClearJournalText(EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
			ClearJournalText(OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
			
			ShowCurrentQuest();
			UpdateButtonsVisible();
		}
		
		public void Update()
		{
			// Next is checked first, so if both actions fire in one frame only the forward page
			// turn happens.
			if (InputController.Instance.CurrentActions.NextQuest.WasPressed)
			{
				NextQuest();
			}
			else if (InputController.Instance.CurrentActions.PreviousQuest.WasPressed)
			{
				PreviousQuest();
			}
		}
		
		private void OnJournalTextUpdated(Quest quest)
		{
			if (quest == CurrentQuest)
			{
				// Encounter-type quests are not redrawn when their text updates, the same rule the
				// encounter and complete handlers follow.
				if (quest.QuestInfo.Type != QuestType.Encounter)
				{
					ShowCurrentQuest();
					UpdateButtonsVisible();
				}
			}
		}
		
		private void OnDestroy()
		{
			_messageRegister.Clear();
			_messageRegister = null;
		}
		
		public void PreviousQuest()
		{
			if (_currentQuestIndex > 0)
			{
				--_currentQuestIndex;
				ShowCurrentQuest();
				UpdateButtonsVisible();
			}
		}
		
		public void NextQuest()
		{
			// The last valid index is DisplayableQuestCount - 1; with three pages the index stops
			// at 2.
			if (_currentQuestIndex < DisplayableQuestCount - 1)
			{
				++_currentQuestIndex;
				ShowCurrentQuest();
				UpdateButtonsVisible();
			}
		}
		
		private void ShowCurrentQuest()
		{
			DisplayQuestJournal(CurrentQuest);
		}
		
		private void UpdateButtonsVisible()
		{
			_previousButton.gameObject.SetActive(_currentQuestIndex != 0);
			// The label counts from one: index 2 of three pages reads "3 / 3".
			_nextButton.gameObject.SetActive(_currentQuestIndex < DisplayableQuestCount - 1);
			
			QuestNumberLabel.text = string.Format("{0} / {1}", _currentQuestIndex + 1, DisplayableQuestCount);
		}
		
		private void OnSpawnQuest(Quest quest, SimpleTransaction transaction)
		{
			if (quest.Player == Game.Instance.LocalPlayer)
			{
				// Jumps to the page after the completed quests, which is where CurrentQuest finds
				// the active quest.
				_currentQuestIndex = LocalPlayerCompletedQuests.Count;
				
				DisplayQuestJournal(quest);
				UpdateButtonsVisible();
			}
		}
		
		private void DisplayQuestJournal(Quest quest)
		{
			ClearJournalText(RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
			ClearJournalText(EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
			ClearJournalText(OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);

			// A null quest, as when no active quest follows the completed ones, leaves the three
			// sections cleared while the title and stat icon keep their previous values.
			if (quest != null)
			{
				switch (quest.QuestInfo.TestStat)
				{
				case CreatureStatsType.Fight:
					QuestStatSprite.spriteName = "HUD_Fighting";
					break;
				case CreatureStatsType.Wits:
					QuestStatSprite.spriteName = "HUD_Wits";
					break;
				case CreatureStatsType.Spirit:
					QuestStatSprite.spriteName = "HUD_Spirit";
					break;
				case CreatureStatsType.Body:
					QuestStatSprite.spriteName = "HUD_Body";
					break;
				// Any stat other than the four listed hides the icon; the check below turns it
				// back on for the next quest that has one.
				default:
					QuestStatSprite.spriteName = string.Empty;
					QuestStatSprite.gameObject.SetActive(false);
					break;
				}
				
				if (QuestStatSprite.spriteName != string.Empty)
				{
					QuestStatSprite.gameObject.SetActive(true);
					QuestStatSprite.MakePixelPerfect();
				}
				
				QuestTitleLabel.text = StringTable.Instance.GetText(quest.QuestInfo.Title);

				EnterJournalText(quest.RumourJournalText, RumourGold, RumourDropCap, Rumour1, Rumour2, RumourLabelWithoutDropCap);
				EnterJournalText(quest.EncounterJournalText, EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
				EnterJournalText(quest.OutcomeJournalText, OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
			}
		}
		
		private void OnEncounterQuest(Quest quest)
		{
			if (quest.Player == Game.Instance.LocalPlayer && quest == CurrentQuest)
			{
				if (quest.QuestInfo.Type != QuestType.Encounter)
				{
					EnterJournalText(quest.EncounterJournalText, EncounterGold, EncounterDropCap, Encounter1, Encounter2, EncounterLabelWithoutDropCap);
					// After the encounter text is written, ShowCurrentQuest clears all sections
					// and redraws them from the quest's own text fields.
					ShowCurrentQuest();
					UpdateButtonsVisible();
				}
			}
		}
			
		private void OnCompleteQuest(Quest quest)
		{
			if (quest.Player == Game.Instance.LocalPlayer && quest == CurrentQuest)
			{
				if (quest.QuestInfo.Type != QuestType.Encounter)
				{
					EnterJournalText(quest.OutcomeJournalText, OutcomeGold, OutcomeDropCap, Outcome1, Outcome2, OutcomeLabelWithoutDropCap);
					ShowCurrentQuest();
					UpdateButtonsVisible();
				}
			}
		}
		
		private void EnterJournalText(string newText, GameObject gold, UILabel dropCap, UILabel label1, UILabel label2, UILabel noDropCapLabel)
		{
			// A null or empty key leaves the section as ClearJournalText left it.
			if (string.IsNullOrEmpty(newText))
			{
				return;
			}
			
			newText = StringTable.Instance.GetText(newText);

			// The first character becomes the drop cap, and the rest is split where label1 stops
			// fitting; if label1 fits 6 characters, "Hello world" gives "H", "ello w" and "orld".
			if (StringTable.Instance.CurrentAsset.UseDropCaps)
			{
				gold.SetActive(true);
				dropCap.text = newText.Substring(0, 1);
				newText = newText.Substring(1);

				int characterCount = label1.CalculateCharacterCountToFit(newText);

				label1.text = newText.Substring(0, characterCount);
				label2.text = newText.Substring(characterCount);
			}
			else
			{
				noDropCapLabel.text = newText;
			}
		}
		
		private void ClearJournalText(GameObject gold, UILabel dropCap, UILabel label1, UILabel label2, UILabel noDropCapLabel)
		{
			if (StringTable.Instance.CurrentAsset.UseDropCaps)
			{
				gold.SetActive(false);
				dropCap.text = string.Empty;
				label1.text = string.Empty;
				label2.text = string.Empty;
			}
			else
			{
				noDropCapLabel.text = string.Empty;
			}
		}

		public void SetInteractiveElementsEnabled(bool interactionEnabled)
		{
		}

		private void OnControlSchemeChanged(InputControlScheme controlScheme)
		{
			// InputControlScheme is tested as flags, so any scheme that includes the controller
			// bit picks the controller buttons.
			if ((controlScheme & InputControlScheme.Controller) != 0)
			{
				_previousButton = PreviousButtonPS4;
				_nextButton = NextButtonPS4;
				NGUITools.SetActive(PreviousButtonStandalone.gameObject, false);
				NGUITools.SetActive(NextButtonStandalone.gameObject, false);
			}
			else
			{
				_previousButton = PreviousButtonStandalone;
				_nextButton = NextButtonStandalone;
				NGUITools.SetActive(PreviousButtonPS4.gameObject, false);
				NGUITools.SetActive(NextButtonPS4.gameObject, false);
			}

			// Refreshes visibility for the newly chosen pair, since the branch above only
			// deactivates the other pair and does not show this one.
			UpdateButtonsVisible();
		}
	}
}
