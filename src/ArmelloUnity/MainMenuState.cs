/*
 * Runs the front-end main menu: a vertical list of buttons in which Singleplayer, Multiplayer and
 * Options each open a submenu by sliding the buttons below down and fading the sub-buttons in.
 * Every open or close runs as one GoTweenFlow held in _submenuTweenFlow. While that flow runs,
 * clicks and controller moves are ignored. Controller navigation, the submenu state and the
 * section list are rewired only in the flow's completion handler. StateEnter subscribes the click
 * handlers and StateExit removes them, so the two must stay paired. Update moves the highlight and
 * tooltip, and closes a submenu when controller selection leaves it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MainMenuState : UIState
    {
        private const int SINGLE_LABEL_LINE_SPACING = 28;           // in pixels
        /// <summary>
        /// Used as the line count when shifting buttons for the Multiplayer submenu: 28 * 3 = 84
        /// pixels. Only the Skirmish entry is wired into navigation and made interactive.
        /// </summary>
        public const int MultiplayerItemCount = 3;                  // total number of items in Multiplayer submenu
        #region InspectorVariables
        public UILabel TooltipLabel;
        public UILabelButton SingleplayerButton;
        public UILabelButton ContinueButton;
        public UILabelButton PrologueButton;
        public GameObject PrologueProgress;
        public UILabel PrologueProgressLabel;
        public RaldeRa.UnityCommon.UIParticleSystemController ProloguePulseParticles;
        public RaldeRa.UnityCommon.UIParticleSystemController SinglePlayerPulseParticles;
        public UILabelButton NewSingleplayerGameButton;
        public UILabelButton MultiplayerButton;
        public UILabelButton MultiplayerDebugButton;
        public UILabelButton OptionsButton;
        public UILabelButton CardGalleryButton;
        public GameObject NewCardsInGallery;
        public UILabelButton CreditsButton;
        public UILabelButton QuitButton;
        public UILabelButton OptionsVideoAudioButton;
        public UILabelButton OptionsControlsButton;
        public UILabelButton MultiplayerSkirmishButton;
        public UILabelButton MultiplayerRankedButton;
        public UILabelButton MultiplayerLocalButton;        
        public UISprite SelectionSprite;
        /// <summary>
        /// Timing and easing for the highlight sprite as it slides to a newly selected item.
        /// </summary>
        public TweenConfig SelectionSpriteMovementTweenConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
        public FMODAudioEvent BackPressed;
        //tweens
        public float DistanceToMoveLabels = 56;     // twice the size of a single label (same as a single label's button click region)
        public float LabelFadeOpacity = 0.5f;
        /// <summary>
        /// Each of these four configs is passed into the submenu flows. Fade-in and move-down drive
        /// opening, and fade-out and move-up drive closing.
        /// </summary>
        public TweenConfig LabelFadeOutConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);
        public TweenConfig LabelFadeInConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
        public TweenConfig LabelMoveDownConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
        public TweenConfig LabelMoveUpConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);
        #endregion
        private bool _firstEnter = true;        // tweens will play on enter the first time the player goes into this state, then stop
        private bool _hideMenuOnExit = true;    // hide the menu only when exiting this state, tweens are different when going into a sub-state of this state
        /// <summary>
        /// The whole menu's panel, whose alpha TweenMainMenuOpacity animates.
        /// </summary>
        private UIPanel _panel;
        #region ControlSelection
        /// <summary>
        /// Controller navigation graph. The Configure* methods rebuild or extend it whenever a
        /// submenu opens or closes.
        /// </summary>
        private UIControllerSelection _mainMenuSelection;
        /// <summary>
        /// Last item Update saw as selected. A difference from _mainMenuSelection.CurrentItem is
        /// what triggers highlight and tooltip updates.
        /// </summary>
        private UIControllerSelectionItem _currentSelectionItem;
        /// <summary>
        /// Set to the opened submenu only in an open flow's completion handler, and back to None
        /// only in a close flow's completion handler.
        /// </summary>
        private SubMenuState _subMenuState = SubMenuState.None;
        /// <summary>
        /// The one open/close flow in progress. Each open or exit destroys the previous flow before
        /// building a new one, so two flows never run at once.
        /// </summary>
        private GoTweenFlow _submenuTweenFlow = null;
        /// <summary>
        /// The three singleplayer slot positions are captured in Start. OnSingleplayerOpen uses
        /// them to restack the buttons when there is no save.
        /// </summary>
        private Vector3 _continueButtonPosition;
        private Vector3 _prologueButtonPosition;
        private Vector3 _newGameButtonPosition;
        private bool _onOpeningItem = false;                                    // state right after opening a sub menu, allows for some behaviour not to occur like closing the menu
        /// <summary>
        /// Navigable items of the open submenu, in top-to-bottom order. It is filled when an open
        /// tween ends and cleared when a close tween ends. A non-empty list means a submenu is open
        /// and navigable.
        /// </summary>
        private List<UIControllerSelectionItem> _itemsInCurrentSection;
        /// <summary>
        /// Which submenu is open. The Singleplayer, Multiplayer and Options click handlers and
        /// CloseCurrentSubMenu branch on it.
        /// </summary>
        private enum SubMenuState
        {
            None,
            Singleplayer,
            Multiplayer,
            Options
        }
        #endregion

        /// <summary>
        /// Handle of the Back controller icon. Invalid means no Back icon is shown, which lets
        /// Show/HideBackControllerIcon add or remove it at most once.
        /// </summary>
        UINavigationItemInstanceId _backButtonId = UINavigationItemInstanceId.Invalid;
        //Tooltips
        private GameObject _currentTooltipGameObject = null;
        /// <summary>
        /// Count of completed prologue acts, computed once on the first StateEnter.
        /// </summary>
        private int _prologueProgress;
        private int _totalPrologueCount;

        #region Messages

        public class Message
        {
            /// <summary>
            /// Sent with no payload at the end of every StateEnter.
            /// </summary>
            public class EnterMainMenu : IMessage<EnterMainMenu>
            {

            }
        }

        #endregion

        /// <summary>
        /// Caches the panel and selection components on this object and creates the section list
        /// before Start uses them.
        /// </summary>
        void Awake()
        {
            base.Awake();
            _panel = GetComponent<UIPanel>();
            _mainMenuSelection = GetComponent<UIControllerSelection>();
            _itemsInCurrentSection = new List<UIControllerSelectionItem>();
            // Also the loop bound for the prologue acts counted in StateEnter.
            _totalPrologueCount = 4;
        }

        /// <summary>
        /// Records each singleplayer button's layout position, then hides every submenu button
        /// (alpha 0, not interactive) so the menu starts with all submenus collapsed and top-level
        /// navigation wired.
        /// </summary>
        void Start() 
        {
            //set label offsets
            #region Continue button
            _continueButtonPosition = ContinueButton.transform.localPosition;
            ContinueButton.IsInteractive = false;
            ContinueButton.GetComponent<UIWidget>().alpha = 0;
            
            #endregion

            #region Prologue button
            _prologueButtonPosition = PrologueButton.transform.localPosition;
            PrologueButton.IsInteractive = false;
            PrologueButton.GetComponent<UIWidget>().alpha = 0;

            #endregion

            #region New Game button
            _newGameButtonPosition = NewSingleplayerGameButton.transform.localPosition;
            NewSingleplayerGameButton.IsInteractive = false;
            NewSingleplayerGameButton.GetComponent<UIWidget>().alpha = 0;
            #endregion

            OptionsVideoAudioButton.IsInteractive = false;
            OptionsVideoAudioButton.GetComponent<UIWidget>().alpha = 0;
            OptionsControlsButton.IsInteractive = false;
            OptionsControlsButton.GetComponent<UIWidget>().alpha = 0;
            MultiplayerSkirmishButton.IsInteractive = false;
            MultiplayerSkirmishButton.GetComponent<UIWidget>().alpha = 0;
            MultiplayerRankedButton.IsInteractive = false;
            MultiplayerRankedButton.GetComponent<UIWidget>().alpha = 0;
            MultiplayerLocalButton.IsInteractive = false;
            MultiplayerLocalButton.GetComponent<UIWidget>().alpha = 0;

            ConfigureMainMenuSelectionForMainMenu();
            _subMenuState = SubMenuState.None;
        }

        /// <summary>
        /// Each frame, the controller path reacts to a change of selection and the mouse path
        /// follows the hovered object. The tooltip check filters out repeats.
        /// </summary>
        void Update() 
        {
            //no need to check which state the menu is in, because CurrentItem will be null if an item cannot be selected
            if (InputController.Instance.IsController)
            {
                // While a submenu flow runs, the early return leaves _currentSelectionItem
                // unchanged, so the pending change is handled on the first frame after the tween
                // ends.
                if (_mainMenuSelection.CurrentItem != _currentSelectionItem)
                {
                    //do not update when doing the submenu tweens
                    if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
                        return;

                    //check if the current selected item is still in the same "section", if it is not, close the sub menu and move selection accordingly, else, move selection highlight normally.
                    _currentSelectionItem = _mainMenuSelection.CurrentItem;
                    //set flag back when arrow keys are pressed to change selection
                    if (_onOpeningItem)
                    {
                        _onOpeningItem = false;
                    }

                    //close sub menu and undo the label position tweens
                    if (_itemsInCurrentSection.Count > 0 && (!_itemsInCurrentSection.Contains(_currentSelectionItem)))
                    {
                        // Moving off the open submenu's items, for example down from the last
                        // sub-item, closes that submenu first and then places the highlight.
                        CloseCurrentSubMenuAndMoveSelection();
                    }
                    else
                    {
                        MoveSelectionHighlightToNewItemPosition(_currentSelectionItem.transform.localPosition);
                    }

                    // Uses the selected item's GameObject, so the tooltip follows the controller
                    // selection and not the mouse.
                    UpdateTooltipText(_currentSelectionItem.gameObject);
                }
            }
            else if (InputController.Instance.IsMouseAndKeyboard)
            {
                // UICamera.hoveredObject can be any object or null. Both fall into
                // UpdateTooltipText's clearing branch.
                UpdateTooltipText(UICamera.hoveredObject);
            }
        }

        #region State Machine Overrides

        /// <summary>
        /// On every enter, subscribes all click handlers, restores navigation and icons, and syncs
        /// the Continue button with the save data. The prologue count and pulse run only on the
        /// first enter.
        /// </summary>
        public override void StateEnter()
        {
            base.StateEnter();

            //show menu tweens
            if (!_firstEnter)
            {
                //FrontendManager is turning off the Top Panel when this happens, I need to show it again, but not let it be visible on top
                FrontendManager.Instance.FlyIn(transform);
                // FlyIn brings the menu back in, and OnHide is broadcast under the top panel so it
                // stays out of view.
                FrontendManager.Instance.TopPanel.BroadcastMessage("OnHide");
                FrontendBackgroundCameraPostEffects.Instance.DisableBlur();
            }
            else
            {
                // The count restarts at zero so the loop below is the only thing that sets it.
                _prologueProgress = 0;
                // Counts completed acts 0..3. _totalPrologueCount is also the total for the "n/4"
                // label and for the "all done" check.
                for (int i = 0; i < _totalPrologueCount; ++i)
                {
                    // Casts each index 0 to 3 to PrologueAct, so the enum's first four values are
                    // assumed to be the acts in order.
                    RaldeRa.ArmelloEngine.PrologueAct act = (RaldeRa.ArmelloEngine.PrologueAct)i;
                    if (PlayerSaveData.Instance.CheckPrologueActCompleted(act))
                    {
                        _prologueProgress++;
                    }
                }
                // With no act completed, the Singleplayer button pulses. OnSingleplayerOpen moves
                // the pulse onto the Prologue button.
                if (_prologueProgress == 0)
                {
                    SinglePlayerPulseParticles.Play();
                }
                _firstEnter = false;
            }

            // When the menu was faded out and not flown out, fade it back in and restore the
            // default of flying out on exit.
            if (!_hideMenuOnExit)
            {
                TweenMainMenuOpacity(1, LabelFadeInConfig);
                _hideMenuOnExit = true;
            }

            //do on enter tween stuff
            OnRefreshCardGalleryNewIcon();

            //assign delegates to ugui
            UIEventListener.Get(MultiplayerButton.gameObject).onClick += OnMultiplayerSelect;
            UIEventListener.Get(MultiplayerSkirmishButton.gameObject).onClick += OnMultiplayerSkirmishSelect;
            UIEventListener.Get(MultiplayerDebugButton.gameObject).onClick += OnMultiplayerDebugSelect;
            
            // The debug multiplayer button exists only in debug builds. Its handler is still
            // subscribed either way.
            MultiplayerDebugButton.gameObject.SetActive(Debug.isDebugBuild);
            
            UIEventListener.Get(OptionsButton.gameObject).onClick += OnOptionsSelect;
            UIEventListener.Get(OptionsVideoAudioButton.gameObject).onClick += OnVideoAudioOptionsSelect;
            UIEventListener.Get(OptionsControlsButton.gameObject).onClick += OnControlOptionsSelect;
            UIEventListener.Get(CardGalleryButton.gameObject).onClick += OnCardGallerySelect;
            UIEventListener.Get(CreditsButton.gameObject).onClick += OnCreditsSelect;
            UIEventListener.Get(SingleplayerButton.gameObject).onClick += OnSingleplayerSelect;
            UIEventListener.Get(NewSingleplayerGameButton.gameObject).onClick += OnNewSingleplayerGameSelect;
            UIEventListener.Get(PrologueButton.gameObject).onClick += OnPrologueSelect;
            QuitButton.Label.gameObject.SetActive(true);
            UIEventListener.Get(QuitButton.gameObject).onClick += OnQuitSelect;
            
            // An invalid save is cleared first, so the HasSaveGame check below sees no save for
            // it.
            if (!PlayerSaveData.Instance.IsValidSaveGame())
            {
                PlayerSaveData.Instance.ClearSaveGame();
            }

            // Continue gets a click handler only when a save exists. It is interactive only if the
            // Singleplayer submenu is already open, because the top level keeps it hidden.
            if (PlayerSaveData.Instance.HasSaveGame())
            {
                //disable if on menu level
                ContinueButton.IsInteractive = _subMenuState == SubMenuState.Singleplayer;
                UIEventListener.Get(ContinueButton.gameObject).onClick += OnContinueSelect;
            }
            else
            {
                // Without a save the button stays non-interactive, and its label is reset to the
                // plain Continue string.
                ContinueButton.IsInteractive = false;
                ContinueButton.Label.text = StringTable.Strings.MAINMENU_CONTINUELABEL;
            }

            // Snaps the highlight without a tween to the item selected before leaving, so
            // returning from another state shows it in place.
            if (InputController.Instance.IsController && _currentSelectionItem != null)
            {
                SelectionSprite.transform.localPosition = _currentSelectionItem.transform.localPosition;
            }
            _mainMenuSelection.SetEnabled(true);
            // The Select icon is added on every enter. StateExit clears all icons, so it does not
            // pile up.
            UINavigationPanel.Instance.AddControllerIcon(StringTable.Strings.UI_SELECT, "Select");
            // When re-entering with a submenu still open, the Back icon is needed again because
            // StateExit cleared it.
            if (_subMenuState != SubMenuState.None)
            {
                ShowBackControllerIcon();
            }
            IMessage<Message.EnterMainMenu>.Send();
            
            // Reports the player's presence to friends through the matchmaking platform.
            NetworkManager.Instance.Matchmaking.Platform.SetFriendsGameStatus(StringTable.Strings.MP_MSG_STATUS_OTHER);
        }

        /// <summary>
        /// Unsubscribes every handler that StateEnter added, so the next enter does not double
        /// them. Then it hides the menu, clears the navigation icons, turns the background blur
        /// back on and stops input.
        /// </summary>
        public override void StateExit()
        {
            base.StateExit();

            UIEventListener.Get(SingleplayerButton.gameObject).onClick -= OnSingleplayerSelect;
            UIEventListener.Get(NewSingleplayerGameButton.gameObject).onClick -= OnNewSingleplayerGameSelect;
            UIEventListener.Get(PrologueButton.gameObject).onClick -= OnPrologueSelect;
            if (ContinueButton.enabled)
            {
                UIEventListener.Get(ContinueButton.gameObject).onClick -= OnContinueSelect; 
            }
            UIEventListener.Get(MultiplayerButton.gameObject).onClick -= OnMultiplayerSelect;
            UIEventListener.Get(MultiplayerSkirmishButton.gameObject).onClick -= OnMultiplayerSkirmishSelect;
            UIEventListener.Get(MultiplayerDebugButton.gameObject).onClick -= OnMultiplayerDebugSelect;
            UIEventListener.Get(OptionsButton.gameObject).onClick -= OnOptionsSelect;
            UIEventListener.Get(CardGalleryButton.gameObject).onClick -= OnCardGallerySelect;
            UIEventListener.Get(CreditsButton.gameObject).onClick -= OnCreditsSelect;
            UIEventListener.Get(QuitButton.gameObject).onClick -= OnQuitSelect;
            UIEventListener.Get(OptionsVideoAudioButton.gameObject).onClick -= OnVideoAudioOptionsSelect;
            UIEventListener.Get(OptionsControlsButton.gameObject).onClick -= OnControlOptionsSelect;

            // With the flag set, the menu flies out to the top. Otherwise it only fades its panel
            // out.
            if (_hideMenuOnExit)
            {
                //remove menu from scene
                FrontendManager.Instance.FlyOut(transform, FrontendManager.Instance.FlyTopPos);
            }
            else
            {
                TweenMainMenuOpacity(0, LabelFadeOutConfig);
            }

            // ClearIcons below removes the Back icon as well, so the stored handle is reset to
            // keep ShowBackControllerIcon from thinking it still exists.
            _backButtonId = UINavigationItemInstanceId.Invalid;

            UINavigationPanel.Instance.ClearIcons();
            FrontendBackgroundCameraPostEffects.Instance.EnableBlur();
            SetInputEnabled(false);
        }

        /// <summary>
        /// Also turns controller navigation on or off, so selection stops moving when the state's
        /// input is disabled.
        /// </summary>
        public override void SetInputEnabled(bool enabled)
        {
            base.SetInputEnabled(enabled);
            _mainMenuSelection.SetEnabled(enabled);
        }

        #endregion

        /// <summary>
        /// Shows the gallery's "new" marker if any card enabled in the gallery has a negative
        /// add-to-hand count. Cards not in the gallery are skipped.
        /// </summary>
        private void OnRefreshCardGalleryNewIcon()
        {
            bool isCardGalleryNew = false;
            IEnumerable<CardAsset> cardAssets = GameDatabaseManager.Instance.GetDerivedAssets<CardAsset>();
            foreach (CardAsset cardAsset in cardAssets)
            {
                if (!cardAsset.EnableInCardGallery)
                {
                    continue;
                }

                // The OR keeps the flag set once one card matches, while the loop still visits the
                // remaining cards.
                isCardGalleryNew = isCardGalleryNew || cardAsset.GetAddToHandCount() < 0;
            }

            // With no derived card assets the loop does nothing and the marker is hidden.
            NewCardsInGallery.SetActive(isCardGalleryNew);
        }

        #region OnClickHandlers

        /// <summary>
        /// Toggles the Singleplayer submenu: open from the top level, close if it is already open,
        /// or close another open submenu first and then open this one in that close's completion
        /// callback.
        /// </summary>
        private void OnSingleplayerSelect(GameObject go)
        {
            // Clicks during a running open or close are dropped, so flows cannot overlap and the
            // state cannot fall out of step with the button positions.
            if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
                return;

            if (_subMenuState == SubMenuState.None)
            {
                OnSingleplayerOpen();
            }
            else if (_subMenuState == SubMenuState.Singleplayer)
            {
                OnSingleplayerExit(null);
            }
            else
            {
                // Chaining through the close callback means _subMenuState is None and the buttons
                // are back in place before the open flow starts.
                CloseCurrentSubMenu(() =>
                {

                    OnSingleplayerOpen();
                });
            }
        }

        /// <summary>
        /// Lays out and reveals the singleplayer sub-buttons, slides the buttons below down, and
        /// then, in the completion handler, makes the sub-buttons interactive and hooks them into
        /// navigation.
        /// </summary>
        private void OnSingleplayerOpen()
        {
            ShowBackControllerIcon();
            SinglePlayerPulseParticles.StopAndClear();
            // The prologue pulse runs only while no act is complete.
            if (_prologueProgress == 0)
            {
                ProloguePulseParticles.Play();
            }
            // The n/4 progress badge is hidden both before any act and after all four. It shows
            // only for partial progress, for example "2/4".
            if (_prologueProgress == _totalPrologueCount || _prologueProgress == 0)
            {
                PrologueProgress.gameObject.SetActive(false);
            }
            else
            {
                PrologueProgress.gameObject.SetActive(true);
                PrologueProgressLabel.text = String.Format("{0}/{1}", _prologueProgress, _totalPrologueCount);
            }

            // Destroying the old flow stops any half-finished tween before the positions below are
            // reset.
            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }
            
            // Buttons are put back on their recorded slots each time. Without a save, Prologue
            // takes Continue's slot and New Game takes Prologue's, so the hidden Continue leaves
            // no gap.
            if (PlayerSaveData.Instance.HasSaveGame())
            {
                ContinueButton.transform.localPosition = _continueButtonPosition;
                PrologueButton.transform.localPosition = _prologueButtonPosition;
                NewSingleplayerGameButton.transform.localPosition = _newGameButtonPosition;
            }
            else
            {
                PrologueButton.transform.localPosition = _continueButtonPosition;
                NewSingleplayerGameButton.transform.localPosition = _prologueButtonPosition;
            }

            // Everything that makes the submenu usable waits for the completion handler, so
            // navigation never reaches half-faded buttons.
            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                // Continue stays non-interactive without a save. It was also not faded in.
                ContinueButton.IsInteractive = PlayerSaveData.Instance.HasSaveGame();
                PrologueButton.IsInteractive = true;
                NewSingleplayerGameButton.IsInteractive = true;
                ConfigureMainMenuSelectionForSingleplayer();
                _subMenuState = SubMenuState.Singleplayer;

                //set flag true after the tweens end
                _onOpeningItem = true;
            });

            // Lines the buttons below must move: 28 * 3 = 84 pixels with a save (Continue,
            // Prologue, New Game), or 28 * 2 = 56 without one.
            int count = PlayerSaveData.Instance.HasSaveGame() ? 3 : 2;

            // Both sub-flows are inserted at time 0, so the move and the fade run together, and
            // the outer flow completes when the longer one ends.
            _submenuTweenFlow.insert(0, TweenItemsToMoveForSingleplayer(Vector3.down * SINGLE_LABEL_LINE_SPACING * count, LabelMoveDownConfig));   // label move down tween
            _submenuTweenFlow.insert(0, TweenSingleplayerItemsOpacity(1, LabelFadeInConfig));      //label fade in tween
            _submenuTweenFlow.play();

        }

        /// <summary>
        /// Reverses OnSingleplayerOpen: it disables the sub-buttons at once, fades them out while
        /// moving the lower buttons back up, and then, on completion, restores top-level navigation
        /// and runs the optional callback.
        /// </summary>
        private void OnSingleplayerExit(Action onComplete)
        {
            HideBackControllerIcon();
            // Disabling before the tween starts stops clicks on buttons that are fading out.
            ContinueButton.IsInteractive = false;
            PrologueButton.IsInteractive = false;
            NewSingleplayerGameButton.IsInteractive = false;
            ProloguePulseParticles.StopAndClear();
            // Moves the pulse back to the Singleplayer button while no prologue act is done.
            if (_prologueProgress == 0)
            {
                SinglePlayerPulseParticles.Play();
            }

            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }

            // Must match the count used when opening, or the lower buttons would not return to
            // their starting height. Whether a save exists is read again here.
            int count = PlayerSaveData.Instance.HasSaveGame() ? 3 : 2;

            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.insert(0, TweenSingleplayerItemsOpacity(0, LabelFadeOutConfig));      //label fade out tween
            _submenuTweenFlow.insert(0, TweenItemsToMoveForSingleplayer(Vector3.up * SINGLE_LABEL_LINE_SPACING * count, LabelMoveUpConfig));     //label move up tween
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                ConfigureMainMenuSelectionForMainMenu();
                // Selection is reset to the parent button because its sub-items are now hidden and
                // unreachable.
                _mainMenuSelection.SetSelection(SingleplayerButton.GetComponent<UIControllerSelectionItem>());
                _subMenuState = SubMenuState.None;
                // Clearing the section marks the top level as current, so Update and the Back
                // action stop treating a submenu as open.
                _itemsInCurrentSection.Clear();
                // The callback runs last, after the state is None, which is what lets a click on
                // another menu heading open that submenu.
                if (onComplete != null)
                {
                    onComplete.Invoke();
                }
            });
            _submenuTweenFlow.play();
        }

        /// <summary>
        /// With an existing save, a confirmation prompt appears first and the game starts only from
        /// its confirm callback. Without one the game starts at once.
        /// </summary>
        private void OnNewSingleplayerGameSelect(GameObject go)
        {
            if (PlayerSaveData.Instance.HasSaveGame())
            {
                FrontendManager.Instance.ShowPrompt(StringTable.Strings.UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION, 
                    () =>
                    {
                        MetaGame.Instance.StartSingleplayerGame();
                    });
            }
            else
            {
                MetaGame.Instance.StartSingleplayerGame();
            }
        }

        /// <summary>
        /// The prologue starts by switching to the intro text state.
        /// </summary>
        private void OnPrologueSelect(GameObject go)
        {
            StateMachine.ChangeState<GameIntroTextState>();
        }

        private void OnContinueSelect(GameObject go)
        {
            MetaGame.Instance.ContinueSingleplayerGame();
        }

        /// <summary>
        /// Same toggle and chaining pattern as OnSingleplayerSelect, applied to the Multiplayer
        /// submenu.
        /// </summary>
        private void OnMultiplayerSelect(GameObject go)
        {
            if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
                return;

            if (_subMenuState == SubMenuState.None)
            {
                OnMultiplayerOpen();
            }
            else if (_subMenuState == SubMenuState.Multiplayer)
            {
                OnMultiplayerExit(null);
            }
            else
            {
                CloseCurrentSubMenu(() =>
                {
                    OnMultiplayerOpen();
                });
            }
        }

        /// <summary>
        /// Opens the Multiplayer submenu with the same flow pattern as singleplayer, but with a
        /// fixed three-line shift and no slot restacking.
        /// </summary>
        private void OnMultiplayerOpen()
        {
            ShowBackControllerIcon();
            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }

            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                // Only Skirmish becomes interactive. Ranked and Local fade in but stay
                // non-interactive and outside navigation.
                MultiplayerSkirmishButton.IsInteractive = true;
                ConfigureMainMenuSelectionForMultiplayer();
                _subMenuState = SubMenuState.Multiplayer;

                //set flag true after the tweens end
                _onOpeningItem = true;
            });

            // Shift is 28 * MultiplayerItemCount = 84 pixels down for the buttons from Options
            // downward.
            _submenuTweenFlow.insert(0, TweenItemsToMoveForMultiplayer(Vector3.down * SINGLE_LABEL_LINE_SPACING * MultiplayerItemCount, LabelMoveDownConfig));   // label move down tween
            _submenuTweenFlow.insert(0, TweenMultiplayerItemsOpacity(1, LabelFadeInConfig));      //label fade in tween
            _submenuTweenFlow.play();

        }

        /// <summary>
        /// Closes the Multiplayer submenu. It mirrors OnMultiplayerOpen and uses the same 84-pixel
        /// shift so the buttons return to their places.
        /// </summary>
        private void OnMultiplayerExit(Action onComplete)
        {
            HideBackControllerIcon();
            // All three multiplayer sub-buttons are disabled, including the two that opening never
            // enabled.
            MultiplayerSkirmishButton.IsInteractive = false;
            MultiplayerRankedButton.IsInteractive = false;
            MultiplayerLocalButton.IsInteractive = false;

            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }

            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.insert(0, TweenMultiplayerItemsOpacity(0, LabelFadeOutConfig));      //label fade out tween
            _submenuTweenFlow.insert(0, TweenItemsToMoveForMultiplayer(Vector3.up * SINGLE_LABEL_LINE_SPACING * MultiplayerItemCount, LabelMoveUpConfig));     //label move up tween
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                ConfigureMainMenuSelectionForMainMenu();
                _mainMenuSelection.SetSelection(MultiplayerButton.GetComponent<UIControllerSelectionItem>());

                _subMenuState = SubMenuState.None;
                _itemsInCurrentSection.Clear();
                if (onComplete != null)
                {
                    onComplete.Invoke();
                }
            });
            _submenuTweenFlow.play();
        }

        /// <summary>
        /// The bool passed to StartMultiplayer is false here and true for the debug button below.
        /// </summary>
        private void OnMultiplayerSkirmishSelect(GameObject go)
        {
            MetaGame.Instance.StartMultiplayer(false);
        }

        private void OnMultiplayerDebugSelect(GameObject go)
        {
            MetaGame.Instance.StartMultiplayer(true);
        }

        /// <summary>
        /// Each option sub-button leaves the menu for its own state. That triggers StateExit and
        /// unhooks these handlers.
        /// </summary>
        private void OnVideoAudioOptionsSelect(GameObject go) 
        {
            StateMachine.ChangeState<AVOptionsState>();
        }

        private void OnControlOptionsSelect(GameObject go) 
        {
            StateMachine.ChangeState<PCControlsOptionsState>();
        }

        /// <summary>
        /// Same toggle and chaining pattern as the other submenu headings, applied to Options.
        /// </summary>
        private void OnOptionsSelect(GameObject go)
        {
            if (_submenuTweenFlow != null && _submenuTweenFlow.state == GoTweenState.Running)
                return;

            if (_subMenuState == SubMenuState.None)
            {
                OnOptionsOpen();
            }
            else if (_subMenuState == SubMenuState.Options)
            {
                OnOptionsExit(null);
            }
            else
            {
                CloseCurrentSubMenu(() =>
                {
                    OnOptionsOpen();
                });
            }
        }

        /// <summary>
        /// Opens the Options submenu: two sub-buttons and a 28 * 2 = 56 pixel shift of the buttons
        /// below.
        /// </summary>
        private void OnOptionsOpen()
        {
            ShowBackControllerIcon();
            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }

            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                OptionsVideoAudioButton.IsInteractive = true;
                OptionsControlsButton.IsInteractive = true;
                ConfigureMainMenuSelectionForOptions();
                _subMenuState = SubMenuState.Options;

                //set flag true after the tweens end
                _onOpeningItem = true;
            });

            // Only the buttons under Options move, which are Card Gallery, Credits, Quit and the
            // debug button.
            _submenuTweenFlow.insert(0, TweenItemsToMoveForOptions(Vector3.down * SINGLE_LABEL_LINE_SPACING * 2, LabelMoveDownConfig));   // label move down tween
            _submenuTweenFlow.insert(0, TweenOptionsItemsOpacity(1, LabelFadeInConfig));      //label fade in tween
            _submenuTweenFlow.play();

        }

        /// <summary>
        /// Closes the Options submenu. It disables its two buttons immediately and tweens back by
        /// the same 56 pixels.
        /// </summary>
        private void OnOptionsExit(Action onComplete)
        {
            HideBackControllerIcon();
            OptionsVideoAudioButton.IsInteractive = false;
            OptionsControlsButton.IsInteractive = false;

            if (_submenuTweenFlow != null)
            {
                _submenuTweenFlow.destroy();
            }

            _submenuTweenFlow = new GoTweenFlow();
            _submenuTweenFlow.insert(0, TweenOptionsItemsOpacity(0, LabelFadeOutConfig));      //label fade out tween
            _submenuTweenFlow.insert(0, TweenItemsToMoveForOptions(Vector3.up * SINGLE_LABEL_LINE_SPACING * 2, LabelMoveUpConfig));     //label move up tween
            _submenuTweenFlow.setOnCompleteHandler((tween) =>
            {
                ConfigureMainMenuSelectionForMainMenu();
                _mainMenuSelection.SetSelection(OptionsButton.GetComponent<UIControllerSelectionItem>());

                _subMenuState = SubMenuState.None;
                _itemsInCurrentSection.Clear();
                if (onComplete != null)
                {
                    onComplete.Invoke();
                }
            });
            _submenuTweenFlow.play();
        }

        /// <summary>
        /// The gallery, credits and quit handlers act at once, with no submenu or tween involved.
        /// </summary>
        private void OnCardGallerySelect(GameObject go)
        {
            StateMachine.ChangeState<CardGalleryState>();
        }

        private void OnCreditsSelect(GameObject go) { StateMachine.ChangeState<CreditsState>(); }
        private void OnQuitSelect(GameObject go) { App.Instance.Quit(); }

        #endregion

        #region Tweens

        /// <summary>
        /// Builds a flow that moves every button below Options by the same distance, all starting
        /// at time 0. The caller's sign picks the direction.
        /// </summary>
        private GoTweenFlow TweenItemsToMoveForOptions(Vector3 tweenDistance, TweenConfig config)
        {
            GoTweenConfig moveConfig = config.MakeGoTweenConfig();
            // One config with this property is shared by every Go.to below, so each button gets
            // the same offset, duration and easing.
            moveConfig.addTweenProperty(new PositionTweenProperty(tweenDistance, true, true));

            GoTweenFlow flow = new GoTweenFlow();
            flow.insert(0, Go.to(CardGalleryButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(CreditsButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(QuitButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(MultiplayerDebugButton.transform, config.Duration, moveConfig));

            return flow;
        }

        /// <summary>
        /// Builds a flow that tweens the two options sub-buttons' widget alpha to the given value
        /// together.
        /// </summary>
        private GoTweenFlow TweenOptionsItemsOpacity(float alpha, TweenConfig config)
        {
            GoTweenConfig tConfig = config.MakeGoTweenConfig();
            tConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha, false));

            GoTweenFlow flow = new GoTweenFlow();
            flow.insert(0, Go.to(OptionsVideoAudioButton.GetComponent<UIWidget>(), config.Duration, tConfig));
            flow.insert(0, Go.to(OptionsControlsButton.GetComponent<UIWidget>(), config.Duration, tConfig));

            return flow;
        }

        /// <summary>
        /// Moves every button below Multiplayer, from Options through the debug button, by the same
        /// distance.
        /// </summary>
        private GoTweenFlow TweenItemsToMoveForMultiplayer(Vector3 tweenDistance, TweenConfig config)
        {
            GoTweenConfig moveConfig = config.MakeGoTweenConfig();
            moveConfig.addTweenProperty(new PositionTweenProperty(tweenDistance, true, true));

            GoTweenFlow flow = new GoTweenFlow();
            flow.insert(0, Go.to(OptionsButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(CardGalleryButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(CreditsButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(QuitButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(MultiplayerDebugButton.transform, config.Duration, moveConfig));

            return flow;
        }

        /// <summary>
        /// Tweens the alpha of all three multiplayer sub-buttons together, including the two that
        /// never become interactive.
        /// </summary>
        private GoTweenFlow TweenMultiplayerItemsOpacity(float alpha, TweenConfig config)
        {
            GoTweenConfig tConfig = config.MakeGoTweenConfig();
            tConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha, false));

            GoTweenFlow flow = new GoTweenFlow();
            flow.insert(0, Go.to(MultiplayerSkirmishButton.GetComponent<UIWidget>(), config.Duration, tConfig));
            flow.insert(0, Go.to(MultiplayerRankedButton.GetComponent<UIWidget>(), config.Duration, tConfig));
            flow.insert(0, Go.to(MultiplayerLocalButton.GetComponent<UIWidget>(), config.Duration, tConfig));

            return flow;
        }

        /// <summary>
        /// Moves every button below Singleplayer, from Multiplayer through the debug button, by the
        /// same distance.
        /// </summary>
        private GoTweenFlow TweenItemsToMoveForSingleplayer(Vector3 tweenDistance, TweenConfig config)
        {
            GoTweenConfig moveConfig = config.MakeGoTweenConfig();
            moveConfig.addTweenProperty(new PositionTweenProperty(tweenDistance, true, true));

            GoTweenFlow flow = new GoTweenFlow();
            flow.insert(0, Go.to(MultiplayerButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(OptionsButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(CardGalleryButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(CreditsButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(QuitButton.transform, config.Duration, moveConfig));
            flow.insert(0, Go.to(MultiplayerDebugButton.transform, config.Duration, moveConfig));
        
            return flow;
        }

        /// <summary>
        /// Fades the singleplayer sub-buttons to the given alpha.
        /// </summary>
        private GoTweenFlow TweenSingleplayerItemsOpacity(float alpha, TweenConfig config)
        {
            GoTweenConfig tConfig = config.MakeGoTweenConfig();
            tConfig.addTweenProperty(new FloatTweenProperty("alpha", alpha, false));

            GoTweenFlow flow = new GoTweenFlow();
            // Continue is included only with a save. Without one it stays at alpha 0 for the whole
            // open and close.
            if (PlayerSaveData.Instance.HasSaveGame())
            {
                flow.insert(0, Go.to(ContinueButton.GetComponent<UIWidget>(), config.Duration, tConfig));
            }
            flow.insert(0, Go.to(PrologueButton.GetComponent<UIWidget>(), config.Duration, tConfig));
            flow.insert(0, Go.to(NewSingleplayerGameButton.GetComponent<UIWidget>(), config.Duration, tConfig));

            return flow;
        }

        #endregion

        #region Selection Methods

        /// <summary>
        /// Rebuilds the top-level navigation ring from scratch: Singleplayer, Multiplayer, Options,
        /// Card Gallery, Credits, Quit, the debug button, then back to Singleplayer. This also
        /// undoes the neighbour links that a submenu config overwrote.
        /// </summary>
        private void ConfigureMainMenuSelectionForMainMenu()
        {
            UIControllerSelectionItem singlePlayer = SingleplayerButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem multiplayer = MultiplayerButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem multiplayerDebugButton = MultiplayerDebugButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem options = OptionsButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem cardGallery = CardGalleryButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem credits = CreditsButton.GetComponent<UIControllerSelectionItem>();

            // Clearing drops any submenu items still registered, so hidden sub-buttons cannot be
            // reached.
            _mainMenuSelection.ClearItems();

            // Linking Singleplayer's Top to the debug button closes the ring, so pressing up on
            // the first item wraps to the last.
            singlePlayer.Top = multiplayerDebugButton;
            singlePlayer.Bottom = multiplayer;
            _mainMenuSelection.AddItem(singlePlayer);

            multiplayer.Top = singlePlayer;
            multiplayer.Bottom = options;
            _mainMenuSelection.AddItem(multiplayer);

            options.Top = multiplayer;
            options.Bottom = cardGallery;
            _mainMenuSelection.AddItem(options);

            cardGallery.Top = options;
            cardGallery.Bottom = credits;
            _mainMenuSelection.AddItem(cardGallery);

            credits.Top = cardGallery;
            UIControllerSelectionItem quitOption = QuitButton.GetComponent<UIControllerSelectionItem>();
            credits.Bottom = quitOption;
            _mainMenuSelection.AddItem(credits);

            quitOption.Top = credits;
            quitOption.Bottom = multiplayerDebugButton;
            _mainMenuSelection.AddItem(quitOption);

            multiplayerDebugButton.Top = quitOption;
            multiplayerDebugButton.Bottom = singlePlayer;
            _mainMenuSelection.AddItem(multiplayerDebugButton);

            // Called from Start and from each close completion handler.
            _mainMenuSelection.SetEnabled(true);
        }

        /// <summary>
        /// Adds the options sub-items to the existing graph without clearing it, splicing them
        /// between Options and Card Gallery.
        /// </summary>
        private void ConfigureMainMenuSelectionForOptions()
        {
            UIControllerSelectionItem options = OptionsButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem optionsGraphics = OptionsVideoAudioButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem optionsControls = OptionsControlsButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem cardGallery = CardGalleryButton.GetComponent<UIControllerSelectionItem>();

            // These two overrides reroute the neighbours. They stay in place until
            // ConfigureMainMenuSelectionForMainMenu rewrites both links.
            options.Bottom = optionsGraphics;
            cardGallery.Top = optionsControls;

            optionsGraphics.Top = options;
            optionsGraphics.Bottom = optionsControls;
            _mainMenuSelection.AddItem(optionsGraphics);

            optionsControls.Top = optionsGraphics;
            optionsControls.Bottom = cardGallery;
            _mainMenuSelection.AddItem(optionsControls);
            _mainMenuSelection.SetEnabled(true);

            // Section order matters: index 0 is the first item and the last index the bottom one,
            // which CloseCurrentSubMenuAndMoveSelection relies on.
            _itemsInCurrentSection.Clear();
            _itemsInCurrentSection.Add(optionsGraphics);
            _itemsInCurrentSection.Add(optionsControls);
        }

        /// <summary>
        /// Splices only Skirmish between Multiplayer and Options, so the multiplayer section holds
        /// one item.
        /// </summary>
        private void ConfigureMainMenuSelectionForMultiplayer()
        {
            UIControllerSelectionItem multiplayer = MultiplayerButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem multiplayerSkirmish = MultiplayerSkirmishButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem options = OptionsButton.GetComponent<UIControllerSelectionItem>();

            // Multiplayer's Bottom and Options' Top both point at Skirmish until the top-level
            // config restores them.
            multiplayer.Bottom = multiplayerSkirmish;
            options.Top = multiplayerSkirmish;

            multiplayerSkirmish.Top = multiplayer;
            multiplayerSkirmish.Bottom = options;
            _mainMenuSelection.AddItem(multiplayerSkirmish);

            _mainMenuSelection.SetEnabled(true);

            _itemsInCurrentSection.Clear();
            _itemsInCurrentSection.Add(multiplayerSkirmish);
        }

        /// <summary>
        /// Splices the singleplayer sub-items between Singleplayer and Multiplayer, including
        /// Continue only when a save exists, and records them in order as the open section.
        /// </summary>
        private void ConfigureMainMenuSelectionForSingleplayer()
        {
            UIControllerSelectionItem singlePlayer = SingleplayerButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem multiplayer = MultiplayerButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem continueSingleplayer = ContinueButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem prologueSingleplayer = PrologueButton.GetComponent<UIControllerSelectionItem>();
            UIControllerSelectionItem newSingleplayer = NewSingleplayerGameButton.GetComponent<UIControllerSelectionItem>();

            _itemsInCurrentSection.Clear();

            // With a save the chain is Singleplayer, Continue, Prologue, New Game, Multiplayer.
            // Without one Continue is skipped and Singleplayer links straight to Prologue.
            if (PlayerSaveData.Instance.HasSaveGame())
            {
                singlePlayer.Bottom = continueSingleplayer;
                continueSingleplayer.Top = singlePlayer;
                continueSingleplayer.Bottom = prologueSingleplayer;
                _mainMenuSelection.AddItem(continueSingleplayer);
                _itemsInCurrentSection.Add(continueSingleplayer);

                prologueSingleplayer.Top = continueSingleplayer;
            }
            else
            {
                singlePlayer.Bottom = prologueSingleplayer;
                prologueSingleplayer.Top = singlePlayer;
            }

            // Multiplayer's Top is not rewired here, so moving up from Multiplayer still goes to
            // Singleplayer, which is outside the section and closes it.
            prologueSingleplayer.Bottom = newSingleplayer;
            _mainMenuSelection.AddItem(prologueSingleplayer);
            _itemsInCurrentSection.Add(prologueSingleplayer);

            newSingleplayer.Top = prologueSingleplayer;
            newSingleplayer.Bottom = multiplayer;
            _mainMenuSelection.AddItem(newSingleplayer);
            _itemsInCurrentSection.Add(newSingleplayer);

            _mainMenuSelection.SetEnabled(true);
        }

        #endregion

        #region UITweens

        /// <summary>
        /// Slides the highlight sprite vertically to the given item's height and keeps its own x.
        /// </summary>
        private void MoveSelectionHighlightToNewItemPosition(Vector3 position)
        {
            Vector3 newPosition = SelectionSprite.transform.localPosition;
            newPosition.y = position.y;

            // Killing earlier tweens on the sprite stops rapid selection changes from stacking
            // moves that fight each other.
            Go.killAllTweensWithTarget(SelectionSprite.transform);
            Go.to(SelectionSprite.transform, SelectionSpriteMovementTweenConfig.Duration, SelectionSpriteMovementTweenConfig.MakeGoTweenConfig().addTweenProperty(new PositionTweenProperty(newPosition, false, true)));
        }

        /// <summary>
        /// Fades the whole panel to the given alpha, replacing any fade still running on it.
        /// </summary>
        private void TweenMainMenuOpacity(float alpha, TweenConfig tweenConfig)
        {
            Go.killAllTweensWithTarget(_panel);
            Go.to(_panel, tweenConfig.Duration, tweenConfig.MakeGoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", alpha, false)));
        }

        #endregion

        #region Display Sub menu

        /// <summary>
        /// True whenever _subMenuState is None, which includes the time during an opening tween,
        /// because the state changes only when that tween ends.
        /// </summary>
        bool ShowingTopLevelMenu { get { return _subMenuState == SubMenuState.None; } }

        /// <summary>
        /// Closes the open submenu and places the highlight. It is reached both when controller
        /// selection leaves a section and from the Back icon.
        /// </summary>
        private void CloseCurrentSubMenuAndMoveSelection()
        {
            // The section list is filled only when the open tween ends, so Back does nothing
            // before then.
            if (_itemsInCurrentSection.Count == 0)
            {
                return;
            }

            // The Back sound plays only when a submenu is actually closing.
            BackPressed.PlayOneShot();

            UIControllerSelectionItem firstControllerItem = _itemsInCurrentSection[0];
            // The section list is not empty here, because of the check above.
            UIControllerSelectionItem lastControllerItem = _itemsInCurrentSection[_itemsInCurrentSection.Count - 1];
            bool selectionInSection = _itemsInCurrentSection.Contains(_currentSelectionItem);

            // Zero serves as the "no position chosen yet" marker. When the new selection is the
            // item just below the section (its Top is the section's last item), the first
            // sub-item's position is captured now, before the close tween moves that item up.
            Vector3 tweenPos = Vector3.zero;

            //check if the selection goes from the first button to last button when "going up"
            if (_currentSelectionItem.Top == lastControllerItem)
            {
                tweenPos = firstControllerItem.transform.localPosition;
            }

            // The rest runs only after the close flow completes, so positions read inside it are
            // the settled, post-tween ones.
            CloseCurrentSubMenu(() =>
            {
                // A sub item is hidden after closing, so keep the parent button the exit selected.
                if (selectionInSection)
                {
                    _currentSelectionItem = _mainMenuSelection.CurrentItem;
                }
                // In the common case the target item's position is read only now, after it has
                // moved back up.
                if (tweenPos.Equals(Vector3.zero))
                {
                    tweenPos = _currentSelectionItem.transform.localPosition;
                }

                _mainMenuSelection.SetSelection(_currentSelectionItem);
                MoveSelectionHighlightToNewItemPosition(tweenPos);
            });
        }

        /// <summary>
        /// Dispatches to the exit for whichever submenu is open. With None nothing runs, and the
        /// callback is never invoked.
        /// </summary>
        private void CloseCurrentSubMenu(Action onComplete)
        {
            switch (_subMenuState)
            {
                case SubMenuState.Singleplayer:
                    OnSingleplayerExit(onComplete);
                    break;
                case SubMenuState.Multiplayer:
                    OnMultiplayerExit(onComplete);
                    break;
                case SubMenuState.Options:
                    OnOptionsExit(onComplete);
                    break;

            }
        }

        #endregion

        /// <summary>
        /// Adds the Back icon only if none is registered. Its action is
        /// CloseCurrentSubMenuAndMoveSelection.
        /// </summary>
        private void ShowBackControllerIcon()
        {
            // Opening a submenu while one is already showing, or re-entering the state, would
            // otherwise add a second Back icon.
            if (_backButtonId == UINavigationItemInstanceId.Invalid)
            {
                _backButtonId = UINavigationPanel.Instance.AddControllerIcon(StringTable.Strings.UI_BACK, "Back", null, CloseCurrentSubMenuAndMoveSelection);
            }
        }

        /// <summary>
        /// Removes the Back icon if present and marks the handle Invalid, so the next Show adds a
        /// fresh one.
        /// </summary>
        private void HideBackControllerIcon()
        {
            if (_backButtonId != UINavigationItemInstanceId.Invalid)
            {
                UINavigationPanel.Instance.RemoveNavigationItem(_backButtonId);
                _backButtonId = UINavigationItemInstanceId.Invalid;
            }
        }

        /// <summary>
        /// Maps the selected or hovered button to its tooltip string. Any other object, or null,
        /// clears the tooltip.
        /// </summary>
        private void UpdateTooltipText(GameObject selectedGameObject)
        {
            // For the mouse this runs every frame, so repeated calls for the same object return
            // without touching the label.
            if (_currentTooltipGameObject == selectedGameObject)
            {
                return;
            }
            _currentTooltipGameObject = selectedGameObject;

            // Ranked, Local and the debug button have no entry here and fall through to the
            // clearing branch.
            if (selectedGameObject == SingleplayerButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_SINGLEPLAYER;
            }
            else if (selectedGameObject == ContinueButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CONTINUE;
            }
            else if (selectedGameObject == PrologueButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_PROLOGUE;
            }
            else if (selectedGameObject == NewSingleplayerGameButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_NEWGAME;
            }
            else if (selectedGameObject == MultiplayerButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_MULTIPLAYER;
            }
            else if (selectedGameObject == MultiplayerSkirmishButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_SKIRMISH;
            }
            else if (selectedGameObject == OptionsButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_OPTIONS;
            }
            else if (selectedGameObject == CardGalleryButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CARDGALLERY;
            }
            else if (selectedGameObject == OptionsControlsButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CHECKOUTYOURCONTROLSCHEME;
            }
            else if (selectedGameObject == OptionsVideoAudioButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_TWEAKYOURSETTINGS;
            }
            else if (selectedGameObject == CreditsButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_CREDITS;
            }
            else if (selectedGameObject == QuitButton.gameObject)
            {
                TooltipLabel.text = StringTable.Strings.MAINMENU_TOOLTIP_QUIT;
            }
            else
            {
                // Resetting the tracker to null means a later unknown object also clears the
                // label, while continued null input returns early at the top.
                TooltipLabel.text = string.Empty;
                _currentTooltipGameObject = null;
            }
        }

    }

}
