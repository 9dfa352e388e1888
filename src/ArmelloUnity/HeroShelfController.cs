/*
 * Runs a slide-out hero shelf that shows one of three info panels (character, inventory, journal)
 * for whichever turn taker's creature is selected in a row of tabs. Open and Close set the Opened
 * flag, turn panel interactivity on or off, drive the ScrollingShelf animation and send Begin and
 * End messages. Update polls input each frame to open, close or switch panels, and closes a shelf
 * opened as Auto once its reference count drops to zero. Card drag and equip messages raise and
 * lower that count, while pressing or dragging the shelf turns the open into a manual one that
 * stays open. Closing always returns the shown creature to the local player's.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroShelfController : MonoBehaviourSingleton< HeroShelfController >
	{
		public HeroShelf           ScrollingShelf;
		/// <summary>
		/// Player tabs are filled from index MaxPlayers minus the player count upward, and the last
		/// element is used for the king.
		/// </summary>
		public ITurnTakerTab[]     TurnTakerTabs;
		public UIToggle            CharacterShelfTab;
		public UIToggle            InventoryShelfTab;
		public UIToggle            JournalShelfTab;
		public UnityEngine.GameObject ShelfBackground;
		/// <summary>
		/// These controller sprites replace the clickable toggles whenever a controller is the
		/// active input.
		/// </summary>
		public UISprite            ControllerCharacterShelfTab;
		public UISprite            ControllerInventoryShelfTab;
		public UISprite            ControllerJournalShelfTab;

		public ShelfCharacterPanel ShelfCharacterPanel;
		public ShelfInventoryPanel ShelfInventoryPanel;
		public ShelfJournalPanel   ShelfJournalPanel;
		public UnityEngine.GameObject      HeroTabPanel;
		public UIShowHideTween     ShowHideTween;


		[UnityEngine.SerializeField]
		private FMODAudioEvent _openShelfAudio;
		[UnityEngine.SerializeField]
		private FMODAudioEvent _closeShelfAudio;
		[UnityEngine.SerializeField]
		private FMODAudioEvent _tabChangedAudio;

		MessageRegister        _messageRegister;
		Creature               _currentCreature;
		/// <summary>
		/// Fetched from HeroTabPanel in InitSingletonInstance. It is enabled only while the shelf
		/// is open, input is allowed and the journal is not showing.
		/// </summary>
		UIControllerSelection  _heroTabSelection;
		HeroShelfOpenType      _openType;
		/// <summary>
		/// Open(Auto) resets this to 1, and drag and equip messages move it only while the open
		/// type is Auto. For example, after an auto open it is 1; one DragCardEnd brings it to 0,
		/// and the next Update closes the shelf unless a card is still waiting to equip.
		/// </summary>
		int                    _autoOpenRefCount;
		bool                   _enabled;
		/// <summary>
		/// A value of -1 means no dismiss-to-map action is registered.
		/// </summary>
		int                    _dismissId = -1;

		private HeroShelfInfoPanel _activeShelfInfoPanel;
		/// <summary>
		/// Holds the panel that was active when the shelf auto-opened. It is restored after the
		/// auto close.
		/// </summary>
		private HeroShelfInfoPanel _autoOpenLastShelfInfoPanel;

		/// <summary>
		/// Compares object references, so only the local player's own creature instance counts.
		/// </summary>
		public bool ShowingLocalPlayerCreature { get { return _currentCreature == Game.Instance.LocalPlayer.Creature; } }

		/// <summary>
		/// Setting the current value does nothing. Disabling an open shelf closes it first, while
		/// Close still sees _enabled as true and does not return early.
		/// </summary>
		public bool ShelfEnabled
		{
			get { return _enabled; }
			set
			{
				if( _enabled != value )
				{
					if( Opened && !value )
					{
						Close();
					}
					// The chained assignment keeps the global hero-shelf input flag equal to
					// _enabled.
					InteractionEnabled = _enabled = value;
				}
			}
		}

		/// <summary>
		/// The flag lives on PlayerInput, not here, so other code can read or change it too.
		/// </summary>
		bool InteractionEnabled
		{
			get { return PlayerInput.Instance.HeroShelfInputEnabled; }
			set { PlayerInput.Instance.SetHeroShelfInputEnabled( value ); }
		}

		public bool             Opened { get; private set; }
		public HeroShelfInfoPanel ActiveShelfInfoPanel { get{ return _activeShelfInfoPanel; } }

		/// <summary>
		/// Shows only the panel that matches the argument and swaps tab icons to suit the current
		/// input scheme. It does not open the shelf, and passing None hides all three panels
		/// without sending a message.
		/// </summary>
		public void ActivateShelfInfoPanel( HeroShelfInfoPanel activePanel )
		{
			_activeShelfInfoPanel = activePanel;
			bool controlIconsEnabled = InputController.Instance.IsController;
			// The whole parent object of each toggle is hidden, not just the toggle.
			CharacterShelfTab.transform.parent.gameObject.SetActive( !controlIconsEnabled );
			InventoryShelfTab.transform.parent.gameObject.SetActive( !controlIconsEnabled );
			JournalShelfTab.transform.parent.gameObject.SetActive( !controlIconsEnabled );
			ControllerCharacterShelfTab.gameObject.SetActive( controlIconsEnabled );
			ControllerInventoryShelfTab.gameObject.SetActive( controlIconsEnabled );
			ControllerJournalShelfTab.gameObject.SetActive( controlIconsEnabled );

			if( ShelfCharacterPanel != null )
			{
				ShelfCharacterPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Character );
				if( HeroShelfInfoPanel.Character == _activeShelfInfoPanel )
				{
					HeroTabPanel.SetActive( true );
					_heroTabSelection.SetEnabled( InteractionEnabled && Opened );
					if( CharacterShelfTab != null ) CharacterShelfTab.value = true;
					IMessage< Message.ActivateShelfInfoPanel, HeroShelfInfoPanel >.Send( HeroShelfInfoPanel.Character, LogTag.None );
				}
			}

			if( ShelfInventoryPanel != null )
			{
				ShelfInventoryPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Inventory );
				if( HeroShelfInfoPanel.Inventory == _activeShelfInfoPanel )
				{
					HeroTabPanel.SetActive( true );
					_heroTabSelection.SetEnabled( InteractionEnabled && Opened );
					if( InventoryShelfTab != null ) InventoryShelfTab.value = true;
					IMessage< Message.ActivateShelfInfoPanel, HeroShelfInfoPanel >.Send( HeroShelfInfoPanel.Inventory, LogTag.None );
				}
			}

			if( ShelfJournalPanel != null )
			{
				ShelfJournalPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Journal );
				if( HeroShelfInfoPanel.Journal == _activeShelfInfoPanel )
				{
					// The journal hides the hero tabs, because switching creatures does not apply
					// to it.
					HeroTabPanel.SetActive( false );
					_heroTabSelection.SetEnabled( false );
					if( JournalShelfTab != null ) JournalShelfTab.value = true;
					IMessage< Message.ActivateShelfInfoPanel, HeroShelfInfoPanel >.Send( HeroShelfInfoPanel.Journal, LogTag.None );
				}
			}
		}

		/// <summary>
		/// HeroTabPanel must be assigned before this runs. Combat and perils menus share the same
		/// two encounter handlers.
		/// </summary>
		public override void InitSingletonInstance()
		{
			Log.Trace( LogTag.UI, "HeroShelfController.InitSingletonInstance" );

			_heroTabSelection = HeroTabPanel.GetComponent< UIControllerSelection>();
			_messageRegister = new MessageRegister();
			_messageRegister.Add< PlayerInput.Message.DragCardStart   , Card    >( OnDragCardStart    );
			_messageRegister.Add< PlayerInput.Message.DragCardEnd     , Card    >( OnDragCardEnd      );
			_messageRegister.Add< UICardSlot.Message.StartEquipCard    , Card    >( OnStartEquipCard    );
			_messageRegister.Add< UICardSlot.Message.EndEquipCard    , Card    >( OnEndEquipCard    );
			_messageRegister.Add< InputController.Message.ControlSchemesChanged, InputControlScheme >( OnInputControlSchemesChanged );
			_messageRegister.Add< CombatMenu.Message.Activate, bool, bool>( OnEncounterActivate );
			_messageRegister.Add< CombatMenu.Message.Deactivate, bool, bool>( OnEncounterDeactivate );
			_messageRegister.Add< PerilsMenuController.Message.Activate, bool, bool>( OnEncounterActivate );
			_messageRegister.Add< PerilsMenuController.Message.Deactivate, bool, bool>( OnEncounterDeactivate );
		}

		/// <summary>
		/// Only forced encounters hide the shelf, and OnEncounterDeactivate shows it again under
		/// the same condition.
		/// </summary>
		void OnEncounterActivate( bool encounterForced, bool localPlayerInEncounter )
		{
			if( encounterForced )
			{
				ShowHideTween.Hide();
			}
		}

		void OnEncounterDeactivate( bool encounterForced, bool localPlayerInEncounter )
		{
			if( encounterForced )
			{
				ShowHideTween.Show();
			}
		}

		/// <summary>
		/// Registers the tabs, selects the local creature and the character panel, then leaves the
		/// shelf hidden with input off. Because _enabled starts false, a later ShelfEnabled = true
		/// turns input back on.
		/// </summary>
		void Start()
		{
			RegisterPlayers( Game.Instance.PlayersInTurnOrder );

			// For example, a prologue with 2 players hides the king tab, while one with 3 players,
			// or any other mode, registers the king.
			if( Game.Instance.GameMode != GameMode.Prologue 
			    || Game.Instance.PlayersInTurnOrder.Count >= 3 )
			{
				RegisterKing( Game.Instance.King );
			}
			else
			{
				HideKingTab();
			}

			HeroTabPanel.SetActive( true );

			Log.Trace(LogTag.UI, "HeroShelfController.Start SetCreature({0})", Game.Instance.LocalPlayer.Creature );
			SetCreature( Game.Instance.LocalPlayer.Creature );

			ActivateShelfInfoPanel( HeroShelfInfoPanel.Character );
			InteractionEnabled = false;
			HidePanels();
		}

		/// <summary>
		/// Clears every message handler that InitSingletonInstance added.
		/// </summary>
		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
			_messageRegister = null;
		}

		void RegisterPlayers( System.Collections.Generic.List< Player > playerList )
		{
			// Game.MaxPlayers is the number of player slots. The count comes from
			// Game.Instance.Players while the loop below walks playerList, so both lists must have
			// the same length for the tabs to line up.
			int numTabsToDisable = Game.MaxPlayers - Game.Instance.Players.Count;
			// For example, with four slots and two players, tabs 0 and 1 are hidden and the
			// players fill tabs 2 and 3.
			for(int j = 0; j < numTabsToDisable; j++)
			{
				TurnTakerTabs[j].gameObject.SetActive(false);
			}

			foreach(Player p in playerList)
			{
				// numTabsToDisable now serves as the write cursor, continuing from the first tab
				// that was not hidden.
				ITurnTakerTab t = TurnTakerTabs[numTabsToDisable++];
				t.RegisterTurnTaker( p );
			}
		}

		void RegisterKing( NPC npc )
		{
			// A non-king NPC leaves the last tab without a registered turn taker.
			if( npc as King != null )
			{
				ITurnTakerTab turnTakerTab = TurnTakerTabs[TurnTakerTabs.Length - 1];
				turnTakerTab.RegisterTurnTaker( npc.GetTurnTaker() );
			}
		}

		void HideKingTab()
		{
			TurnTakerTabs[TurnTakerTabs.Length - 1].gameObject.SetActive(false);
		}

		void DismissToMap()
		{
			Close();
		}

		/// <summary>
		/// Ignored when the shelf is disabled or already open. The Opened flag and OpenBegin are
		/// set at the end, after the animation has started; OpenEnd fires when the scroll
		/// transaction completes.
		/// </summary>
		public void Open( HeroShelfOpenType openType = HeroShelfOpenType.Manual, HeroShelfInfoPanel infoPanelToOpen = HeroShelfInfoPanel.None, HeroShelfOpenDistance openDistance = HeroShelfOpenDistance.Full )
		{
			if( !ShelfEnabled || Opened )
			{
				return;
			}

			if( InputController.Instance.IsController )
			{
				// Only the inventory and journal controller sprites are shown here; Close and
				// HidePanels hide the same two.
				ControllerInventoryShelfTab.gameObject.SetActive( true );
				ControllerJournalShelfTab.gameObject.SetActive( true );
			}

			_openType = openType;
			if( openType == HeroShelfOpenType.Auto )
			{
				// This overwrites any earlier count instead of adding to it, and records the
				// current panel so the auto close can restore it.
				_autoOpenRefCount = 1;
				_autoOpenLastShelfInfoPanel = ActiveShelfInfoPanel;
			}

			// Registers a map dismiss action one depth below this panel that closes the shelf.
			// Close clears it using the stored id.
			_dismissId = UIDismissToMapButton.Instance.EnableWithDismissAction(
				GetComponent< UIPanel>().depth - 1,
				() =>
			{
				Close();
			});

			// When the caller passes None, the panel that was already active is kept.
			if( infoPanelToOpen != HeroShelfInfoPanel.None )
			{
				ActivateShelfInfoPanel( infoPanelToOpen );
			}

			if( ShelfBackground != null )
			{
				ShelfBackground.SetActive( true );
			}

			if( ShelfCharacterPanel != null )
			{
				ShelfCharacterPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Character );
				ShelfCharacterPanel.SetInteractiveElementsEnabled(true);
			}

			if( ShelfInventoryPanel != null )
			{
				ShelfInventoryPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Inventory );
				ShelfInventoryPanel.SetInteractiveElementsEnabled(true);
			}

			if( ShelfJournalPanel != null )
			{
				ShelfJournalPanel.gameObject.SetActive( _activeShelfInfoPanel == HeroShelfInfoPanel.Journal );
				ShelfJournalPanel.SetInteractiveElementsEnabled(true);
			}

			if (HeroTabPanel != null) {
				HeroTabPanel.SetActive (_activeShelfInfoPanel != HeroShelfInfoPanel.Journal);
			}

			if (_heroTabSelection != null) {
				_heroTabSelection.SetEnabled (InteractionEnabled && _activeShelfInfoPanel != HeroShelfInfoPanel.Journal);
			}

			// Without a ScrollingShelf there is no sound and no OpenEnd, but the shelf still
			// counts as opened.
			if( ScrollingShelf != null )
			{
				_openShelfAudio.Play( transform );

				SimpleTransaction transaction = SimpleTransaction.Create( () =>
				{
					IMessage< Message.OpenEnd, HeroShelfController>.Send( this, LogTag.UI );
				});

				ScrollingShelf.Open( openDistance, transaction );
			}

			Opened = true;
			IMessage< Message.OpenBegin, HeroShelfController, HeroShelfOpenType >.Send( this, openType, LogTag.UI );
		}

		/// <summary>
		/// When there is nothing to close, the callback runs at once, so callers can rely on it
		/// firing either way.
		/// </summary>
		public void Close( System.Action onCompleteAction = null )
		{
			if( !ShelfEnabled || !Opened )
			{
				if( onCompleteAction != null )
				{
					onCompleteAction();
				}
				return;
			}

			// Cleared first, so CloseBegin listeners and any repeated Close call see the shelf as
			// closed.
			Opened = false;

			ControllerInventoryShelfTab.gameObject.SetActive( false );
			ControllerJournalShelfTab.gameObject.SetActive( false );

			IMessage< Message.CloseBegin, HeroShelfController>.Send( this, LogTag.UI );

			if( _heroTabSelection != null )
			{
				_heroTabSelection.SetEnabled( false );
			}

			if( ShelfCharacterPanel != null )
			{
				ShelfCharacterPanel.SetInteractiveElementsEnabled(false);
			}

			if( ShelfInventoryPanel != null )
			{
				ShelfInventoryPanel.SetInteractiveElementsEnabled(false);
			}

			if( ShelfJournalPanel != null )
			{
				ShelfJournalPanel.SetInteractiveElementsEnabled(false);
			}

			// Switching back to the local creature and hiding the panels wait until the close
			// animation finishes, after CloseEnd and the caller's callback.
			ScrollingShelf.Close( () =>
			{
				IMessage< Message.CloseEnd, HeroShelfController >.Send( this, LogTag.UI );

				if( onCompleteAction != null )
				{
					onCompleteAction();
				}

				//revert to player's hero
				Log.Trace(LogTag.UI, "HeroShelfController.Close SetCreature({0})", Game.Instance.LocalPlayer.Creature );
				SetCreature( Game.Instance.LocalPlayer.Creature );

				HidePanels();
			});

			_closeShelfAudio.Play( transform );

			if( _dismissId != -1 )
			{
				UIDismissToMapButton.Instance.ClearDismissAction( _dismissId );
				_dismissId = -1;
			}
		}

		/// <summary>
		/// Returns early for the creature already shown, so the revert in Close is cheap when
		/// nothing changed. Only the character and inventory panels receive the creature.
		/// </summary>
		public void SetCreature( Creature creature )
		{
			Log.Trace( LogTag.UI, "Hero Shelf SetCreature({0})", creature );
			if( _currentCreature == creature )
			{
				Log.Trace( LogTag.UI, "    Already set to _currentCreature, returning." );
				return;
			}

			_currentCreature = creature;

			Log.Trace( LogTag.UI, "    Setting Tab:" );
			// Activate the toggle matching this creature
			foreach( ITurnTakerTab tab in TurnTakerTabs )
			{
				UIToggle toggle = tab.Toggle;
				toggle.Start();
				// Matching uses TurnTakerId, so exactly the tabs whose id equals the creature's
				// are switched on.
				toggle.value = tab.TurnTakerId == creature.TurnTakerId;

				if( tab.TurnTakerId == creature.TurnTakerId )
				{
					Log.Trace( LogTag.UI, "    Found Tab, calling SetSelection" );
					_heroTabSelection.SetSelection( tab.GetComponent< UIControllerSelectionItem >() );
				}
			}

			if( ShelfCharacterPanel != null )
			{
				ShelfCharacterPanel.SetCreature( creature );
			}

			if( ShelfInventoryPanel != null )
			{
				ShelfInventoryPanel.SetCreature( creature );
			}
		}

		/// <summary>
		/// The tab selection state is recomputed every frame, even while the shelf is disabled.
		/// </summary>
		void Update()
		{
			_heroTabSelection.SetEnabled (InteractionEnabled && Opened && _activeShelfInfoPanel != HeroShelfInfoPanel.Journal);

			if (!ShelfEnabled)
			{
				return;
			}

			if (Opened) {
				// The auto close waits until no drag or equip is counted and no card is waiting to
				// be equipped.
				if (_openType == HeroShelfOpenType.Auto && _autoOpenRefCount <= 0 && 
					ShelfInventoryPanel != null && ShelfInventoryPanel.CardWaitingToEquip == null) {
					System.Action closeCallback = null;
					// A restore callback is built only when a panel was recorded, and it runs
					// after the close animation.
					if (_autoOpenLastShelfInfoPanel != HeroShelfInfoPanel.None) {
						closeCallback = () => {
							ActivateShelfInfoPanel(_autoOpenLastShelfInfoPanel);
						};
					}
					Close (closeCallback);
					return;
				}
			}

			if (InputController.Instance.IsController)
			{
				// Controller shelf input is ignored while the ReadyCard action is held.
				if (InteractionEnabled && !InputController.Instance.CurrentActions.ReadyCard.IsPressed) {
					if (Opened) {
						if (InputController.Instance.CurrentActions.CloseHeroShelf.WasPressed) {
							Close ();
						} else if (InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
							// Pressing the action for the panel already showing closes the shelf;
							// any other panel action switches panels.
							if (HeroShelfInfoPanel.Character == ActiveShelfInfoPanel) {
								Close ();
							} else {
								ActivateShelfInfoPanel (HeroShelfInfoPanel.Character);
							}
						} else if (InputController.Instance.CurrentActions.Inventory.WasPressed) {
							if (ActiveShelfInfoPanel == HeroShelfInfoPanel.Inventory) {
								Close ();
							} else {
								ActivateShelfInfoPanel (HeroShelfInfoPanel.Inventory);
							}
						} else if (InputController.Instance.CurrentActions.Journal.WasPressed) {
							if (ActiveShelfInfoPanel == HeroShelfInfoPanel.Journal) {
								Close ();
							} else {
								ActivateShelfInfoPanel (HeroShelfInfoPanel.Journal);
							}
						}
					} else if (InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
						  // With a controller, only the hero shelf action opens the shelf, and it
						  // always opens on the character panel.
						  Open (HeroShelfOpenType.Manual, HeroShelfInfoPanel.Character);
					}
				}
			}
			else if (InputController.Instance.CurrentActions.HeroShelf.WasPressed ||
					 InputController.Instance.CurrentActions.Inventory.WasPressed ||
					 InputController.Instance.CurrentActions.Journal.WasPressed)
			{
				// Without a controller, any of the three actions closes an open shelf. When it is
				// closed, the chosen panel follows the priority hero shelf, then inventory, then
				// journal.
				if (InteractionEnabled) {
					if (Opened) {
						Close ();
					} else {
						 HeroShelfInfoPanel panel = HeroShelfInfoPanel.None;
						 if(InputController.Instance.CurrentActions.HeroShelf.WasPressed) {
							panel = HeroShelfInfoPanel.Character;
						 } else if (InputController.Instance.CurrentActions.Inventory.WasPressed) {
							panel = HeroShelfInfoPanel.Inventory;
						 } else if (InputController.Instance.CurrentActions.Journal.WasPressed) {
							panel = HeroShelfInfoPanel.Journal;
						 }
						 Open (HeroShelfOpenType.Manual, panel);
					}
				}
			}
		}

		public void ShelfCharacterTabPressed()
		{
			ShelfTabPressed( HeroShelfInfoPanel.Character );
		}

		public void ShelfInventoryTabPressed()
		{
			ShelfTabPressed( HeroShelfInfoPanel.Inventory );
		}

		public void ShelfJournalTabPressed()
		{
			ShelfTabPressed( HeroShelfInfoPanel.Journal );
		}

		/// <summary>
		/// The panel is activated before the state is checked. For example, if the shelf is open on
		/// Inventory and Inventory is clicked, lastActivePanel equals the active panel, so the
		/// shelf closes. On a closed shelf, Open with None keeps the panel just activated.
		/// </summary>
		void ShelfTabPressed( HeroShelfInfoPanel panel )
		{
			if( !ShelfEnabled )
			{
				return;
			}

			HeroShelfInfoPanel lastActivePanel = _activeShelfInfoPanel;
			ActivateShelfInfoPanel( panel );
			if( !Opened )
			{
				Open( HeroShelfOpenType.Manual );
			}
			else if( lastActivePanel == ActiveShelfInfoPanel )
			{
				Close();
			}
			else
			{
				_tabChangedAudio.Play( transform );
			}
		}

		/// <summary>
		/// Reacts to the active hero toggle. The sound is skipped when no creature was shown yet,
		/// which is the case on the first assignment.
		/// </summary>
		public void HeroTabChanged()
		{
			UIToggle activeToggle = UIToggle.GetActiveToggle( 1 );
			if( activeToggle != null )
			{
				ITurnTakerTab tab = activeToggle.gameObject.GetComponent< ITurnTakerTab>();
				if( tab != null && tab.TurnTaker != null && _currentCreature != tab.TurnTaker.Creature )
				{
					if( _currentCreature != null )
					{
						_tabChangedAudio.Play( transform );
					}
					Log.Trace(LogTag.UI, "HeroShelfController.HeroTabChanged SetCreature({0})", tab.TurnTaker.Creature );
					SetCreature( tab.TurnTaker.Creature );
				}
			}
		}

		/// <summary>
		/// Any press or drag on the shelf turns an auto open into a manual one, so the auto close
		/// in Update no longer applies.
		/// </summary>
		public void OnDragStart()
		{
			OnShelfPressedOrDragged();
		}

		public void OnDrag()
		{
			OnShelfPressedOrDragged();
		}

		public void OnDragEnd()
		{
			OnShelfPressedOrDragged();
		}

		public void OnPress( bool press )
		{
			OnShelfPressedOrDragged();
		}

		/// <summary>
		/// Drag and equip counts change only while the open type is Auto; after a switch to manual,
		/// the count is left as it stands.
		/// </summary>
		void OnDragCardStart( Card c )
		{
			if( _openType == HeroShelfOpenType.Auto )
			{
				_autoOpenRefCount++;
			}
		}

		void OnDragCardEnd( Card c )
		{
			if( _openType == HeroShelfOpenType.Auto )
			{
				_autoOpenRefCount--;
			}
		}

		void OnStartEquipCard( Card c )
		{
			if( _openType == HeroShelfOpenType.Auto )
			{
				_autoOpenRefCount++;
			}
		}

		void OnEndEquipCard( Card c )
		{
			if( _openType == HeroShelfOpenType.Auto )
			{
				_autoOpenRefCount--;
			}
		}

		public void OnShelfPressedOrDragged()
		{
			_openType = HeroShelfOpenType.Manual;
		}

		/// <summary>
		/// Hides every panel, the background and the hero tabs, and disables tab selection. Start
		/// calls it, and so does the close animation's callback.
		/// </summary>
		void HidePanels()
		{
			ControllerInventoryShelfTab.gameObject.SetActive( false );
			ControllerJournalShelfTab.gameObject.SetActive( false );

			if( ShelfBackground != null )
			{
				ShelfBackground.SetActive( false );
			}

			if( ShelfCharacterPanel != null )
			{
				ShelfCharacterPanel.gameObject.SetActive( false );
			}

			if( ShelfInventoryPanel != null )
			{
				ShelfInventoryPanel.gameObject.SetActive( false );
			}

			if( ShelfJournalPanel != null )
			{
				ShelfJournalPanel.gameObject.SetActive( false );
			}

			if (HeroTabPanel != null)
			{
				HeroTabPanel.SetActive (false);
			}

			if (_heroTabSelection != null)
			{
				_heroTabSelection.SetEnabled (false);
			}
		}

		/// <summary>
		/// Re-applying the active panel swaps the toggles and controller sprites to suit the new
		/// scheme, and also resends the panel message. The controller sprites are shown only while
		/// the shelf is open.
		/// </summary>
		private void OnInputControlSchemesChanged( InputControlScheme scheme )
		{
			ActivateShelfInfoPanel( ActiveShelfInfoPanel );

			bool isController = InputController.Instance.IsController;
			ControllerInventoryShelfTab.gameObject.SetActive( isController && Opened );
			ControllerJournalShelfTab.gameObject.SetActive( isController && Opened );
		}

		/// <summary>
		/// Message types sent by this controller. OpenBegin also carries how the shelf was opened.
		/// </summary>
		public static class Message
		{
			public class OpenBegin : IMessage< OpenBegin, HeroShelfController, HeroShelfOpenType > {}
			public class ActivateShelfInfoPanel : IMessage< ActivateShelfInfoPanel, HeroShelfInfoPanel > {}
			public class OpenEnd : IMessage< OpenEnd, HeroShelfController> {}

			public class CloseBegin : IMessage< CloseBegin, HeroShelfController> {}
			public class CloseEnd : IMessage< CloseEnd, HeroShelfController> {}
		}
	}
}
