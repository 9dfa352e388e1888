/*
 * Runs the pre-game selection screen, where the local player picks a hero, then a ring (signet),
 * then an amulet, and passes each choice into the shared pre-game configuration. StateEnter
 * registers network message handlers, builds the hero grid on the first visit and flies the screen
 * in, and OnFlyInEnd slides the hero panel in and opens the ChooseHero phase. Confirm moves
 * forward one phase and Back moves back one. Each move removes the click and hover delegates of
 * the grid leaving and adds those of the grid arriving, so only one grid answers input. The field
 * _currentChooseHeroState is the phase that every input and message handler switches on. Messages
 * about other players mark hero icons as owned and drive their models on the hero select camera,
 * and the amulet confirm ends the screen by launching the game or reporting ready after a delay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Works as one state of a UI state machine: StateEnter and StateExit bracket each visit, and
    /// the hero-phase Back branch leaves for MainMenuState.
    /// </summary>
    public class ChooseHeroState : UIState
    {
        /// <summary>
        /// Sprite for the hero grid's first icon, which has no hero and stands for a random pick;
        /// confirming it makes OnChooseRandomHero choose a real hero.
        /// </summary>
        public string RandomHeroIconSpriteName = "heroselect_RandomShield";
        /// <summary>
        /// Same role for the ring grid: BuildLoadoutItemIcons gives this sprite to icon 0, which
        /// carries no asset.
        /// </summary>
        public string RandomRingIconSpriteName = "heroselect_RandomRing";	
        /// <summary>
        /// Passed by SetupAmuletIcons to BuildLoadoutItemIcons for amulet icon 0, the random
        /// choice.
        /// </summary>
        public string RandomAmuletIconSpriteName = "heroselect_Amulet";
        
        /// <summary>
        /// Seconds between the amulet confirm, which starts the hero taunts in OnLaunchGame, and
        /// the call that launches the game or reports the player ready.
        /// </summary>
        private const float POST_BOAST_ANIMATION_DELAY = 3.0f;

        /// <summary>
        /// Tag sent with RequestChangePreGameConfig. HandlePlayerSelectionAccepted and
        /// HandlePlayerSelectionRejected return at once for any other tag, so only replies to a
        /// hero submit move this screen.
        /// </summary>
        private const string HeroChangeCallbackId = "UIRequestHeroChange";

        #region Hero Selectio
        /// <summary>
        /// Instantiated under HeroIconControllerPanel once for the random icon and once for each
        /// hero available to the local player.
        /// </summary>
        public GameObject HeroIconPrefab;	
        /// <summary>
        /// Instantiated for the ring and the amulet grids, one per asset plus one random icon, on
        /// the first visit to each of those phases.
        /// </summary>
        public GameObject LoadoutIconPrefab;

        /// <summary>
        /// Only the y part is read, as the height of the second icon row in both grid layouts.
        /// </summary>
        public Vector3 RowOffset;
        /// <summary>
        /// Only the x part is read. It is the horizontal distance between neighbouring icon slots
        /// in a row.
        /// </summary>
        public Vector3 IconSpacing;

        public Transform MultiplayerStatusPanel;
        public Transform HeroMPPanel;
        public UIButton AISelectButton;

        public UILabel HeroWaitingForPlayers;
        public UILabel UnlockRequirementsLabel;
        public ChooseHeroStatsPanel HeroStatsPanel;
        public ChooseHeroPowerDetailsPanel HeroPowerDetailsPanel;

        public ChooseHeroLoadoutItemPanel ChosenRingDetailsPanel;
        public ChooseHeroLoadoutItemPanel ChosenAmuletDetailsPanel;

        public ChooseHeroBioPanel HeroBioPanel;
        public ChooseHeroHouseRulesPanel HouseRulesPanel;

        public ChooseHeroAISelectPanel AISelectPanel;

        public ChooseHeroDiceController ChooseHeroDiceController;

        public FMODAudioEvent HeroActivatedSound;
        public FMODAudioEvent AmuletActivatedSound;
        public FMODAudioEvent AmuletSelectedSound;
        public FMODAudioEvent RingActivatedSound;
        public FMODAudioEvent RingSelectedSound;
        public FMODAudioEvent ItemLockedSound;

        public FMODAudioEvent ConfirmPressed;
        public FMODAudioEvent BackPressed; 

        /// <summary>
        /// HandleCountdownStart shows it, HandleCountdownTick writes the seconds left, and
        /// HandleCountdownStop and StateExit hide it.
        /// </summary>
        public TimerPanel MultiplayerTimerPanel;

        /// <summary>
        /// Hero grid container. Its ControllerSelection drives gamepad navigation, and
        /// PresentNextPanel and PresentPreviousPanel slide it in and out.
        /// </summary>
        public AvailableAssetControllerPanel HeroIconControllerPanel;

        /// <summary>
        /// Ring and amulet grid containers. Each slides in when its phase opens and slides out on
        /// Back or on the next advance.
        /// </summary>
        public AvailableAssetControllerPanel AvailableRingsPanel;
        public AvailableAssetControllerPanel AvailableAmuletsPanel;

        /// <summary>
        /// Slide path of the grid panels. Moving forward, the arriving panel goes from Enter to
        /// Screen with alpha 0 to 1, and the leaving panel goes from Screen to Exit with alpha 1 to
        /// 0. Moving back, both panels retrace these paths in reverse.
        /// </summary>
        public Vector3 AssetPanelEnterPosition;
        public Vector3 AssetPanelScreenPosition;
        public Vector3 AssetPanelExitPosition;
        /// <summary>
        /// PresentNextPanel uses Out for the leaving panel and In for the arriving one;
        /// PresentPreviousPanel uses Out for the returning panel and In for the one leaving.
        /// </summary>
        public GoEaseType AssetPanelOutEaseType;
        public GoEaseType AssetPanelInEaseType;       

        public GoEaseType DetailsPanelMovementEaseType;
        /// <summary>
        /// Slots for the stacked details panels. The current phase's panel sits at Current, and
        /// older panels are pushed down one slot each. In the amulet phase, the amulet panel is at
        /// Current, the ring panel at Second and the hero power panel at Third; Back moves each one
        /// up a slot again.
        /// </summary>
        public Vector3 CurrentDetailsPanelPosition;
        public Vector3 SecondDetailsPanelPosition;
        public Vector3 ThirdDetailsPanelPosition;
        /// <summary>
        /// Length of each slot move made by TweenDetailsPanelMovement, as passed to Go.to.
        /// </summary>
        public float DetailsPanelMovementDuration;
        #endregion

        #region Hero Selection Data
        /// <summary>
        /// Gamepad navigation for the hero grid. Taken from the panel in Awake and kept disabled
        /// outside the ChooseHero phase.
        /// </summary>
        private UIControllerSelection _heroControllerSelection;
        /// <summary>
        /// Null until the first StateEnter builds it, then reused on later visits. Index 0 is the
        /// random icon with no AssignedHero, followed by the heroes in HeroAssetMenuOrderComparer
        /// order.
        /// </summary>
        private List<ChooseHeroIcon> _heroSelectIcons;
        /// <summary>
        /// The highlighted hero icon. The choice is only sent to other players when
        /// OnSubmitHeroSelection runs.
        /// </summary>
        private ChooseHeroIcon _chosenHero;
        private bool _heroLockedIn;
        #endregion
        
        #region Signet Selection Data
        private UIControllerSelection _ringControllerSelection;
        /// <summary>
        /// Signet assets of the chosen hero's clan. Icon i of _ringSelectIcons shows asset i - 1.
        /// </summary>
        private List<LoadoutItemAsset> _ringAssets;
        /// <summary>
        /// Created in the first ring phase and reused afterwards; each visit reconfigures the same
        /// icons through BuildLoadoutItemIcons.
        /// </summary>
        private List<ChooseHeroLoadoutItemIcon> _ringSelectIcons;
        /// <summary>
        /// Highlighted ring icon. Set to the random icon when the ring phase opens, and set to null
        /// by Back from that phase.
        /// </summary>
        private ChooseHeroLoadoutItemIcon _chosenRingIcon;
        #endregion

        #region Amulet Selection Data
        private UIControllerSelection _amuletControllerSelection;
        /// <summary>
        /// Amulet counterparts of the ring fields, filled when the amulet phase opens.
        /// _chosenAmuletIcon is set to icon 0 there and set to null by Back from that phase.
        /// </summary>
        private List<LoadoutItemAsset> _amuletAssets;
        private List<ChooseHeroLoadoutItemIcon> _amuletSelectIcons;
        private ChooseHeroLoadoutItemIcon _chosenAmuletIcon;
        #endregion

        /// <summary>
        /// Holds the handlers added in StateEnter. StateExit and OnDestroy clear it, so no message
        /// reaches this screen once it stops being current.
        /// </summary>
        private MessageRegister _messageRegister;
        /// <summary>
        /// None until the hero panel has arrived, and None again after StateExit, so confirm and
        /// back presses made at those times fall into the default branch and do nothing.
        /// </summary>
        private DisplayState _currentChooseHeroState = DisplayState.None;

        /// <summary>
        /// Fly-out target, cached in StateEnter and used by StateExit.
        /// </summary>
        private Vector3 _flyOutPos;

        private HeroSelectCameraController _heroSelectCamera;
        /// <summary>
        /// Heroes that other players took while the local player was still in the hero phase.
        /// PlayOtherHeroTaunts replays them once the ring panel has arrived. A player who switches
        /// hero has the old entry removed, and StateExit clears the whole map.
        /// </summary>
        private Dictionary<Player, GameDatabaseAssetId> _otherPlayerHeroAssignments;

        /// <summary>
        /// Id returned by AddNavigationItem for the Select button. Used to relabel it Ready in the
        /// amulet phase and Select again on Back.
        /// </summary>
        private UINavigationItemInstanceId _selectButtonId;


        private void Awake()
        {
            base.Awake();

            _otherPlayerHeroAssignments = new Dictionary<Player, GameDatabaseAssetId>();

            _messageRegister = new MessageRegister();

            // Looked up once. StateEnter enables the camera controller and StateExit disables it.
            _heroSelectCamera = Find.SceneObject<HeroSelectCameraController>();

            // Each grid's selection is cached and disabled here, so gamepad navigation stays off
            // until that grid's panel has arrived.
            _heroControllerSelection = HeroIconControllerPanel.ControllerSelection;

            _heroControllerSelection.SetEnabled(false);

            _ringControllerSelection = AvailableRingsPanel.ControllerSelection;

            _ringControllerSelection.SetEnabled(false);

            _amuletControllerSelection = AvailableAmuletsPanel.ControllerSelection;

            _amuletControllerSelection.SetEnabled(false);
        }

        private void OnDestroy()
        {
            // StateExit also clears the register; this call covers a component destroyed while it
            // is still the current state.
            _messageRegister.Clear();
        }

        private void Update()
        {
            //Set the player to AI select when the button is tapped
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                // Polled each frame only while a controller is the active input. Mouse input
                // reaches the same handler through the AISelectButton onClick added in StateEnter.
                PlayerAction aiSelect = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.AiSelect;

                if (aiSelect.WasPressed)
                {
                    OnAISelectButtonPressed();
                }
            }
        }

        public override void StateEnter()
        {
            base.StateEnter();

            // Handlers for hero changes, replies to selection requests, player state changes and
            // the countdown. They stay registered until StateExit clears the register.
            _messageRegister.Add<PreGameConfig.Message.HeroChanged, Player, GameDatabaseAssetId>(HandlePlayerHeroChanged);
            _messageRegister.Add<PlayerSelection.Message.ChangeAccepted, Player, string>(HandlePlayerSelectionAccepted);
            _messageRegister.Add<PlayerSelection.Message.ChangeRejected, Player, string>(HandlePlayerSelectionRejected);
            _messageRegister.Add<PlayerSetup.Message.PlayerChangedState, Player>(HandlePlayerGameStateChanged);
            _messageRegister.Add<PlayerSetup.Message.CountdownStart>(HandleCountdownStart);
            _messageRegister.Add<PlayerSetup.Message.CountdownTick>(HandleCountdownTick);
            _messageRegister.Add<PlayerSetup.Message.CountdownStop>(HandleCountdownStop);

            // StateExit removes this again, so each visit adds one copy.
            EventDelegate.Add(AISelectButton.onClick, OnAISelectButtonPressed);

            // The hero grid is built on the first visit only. Later visits reuse the icons;
            // StateExit removed their delegates and OnFlyInEnd adds them back.
            if (_heroSelectIcons == null)
                SetupHeroIcons();

            _heroSelectCamera.SetEnabled(true);

            UnlockRequirementsLabel.gameObject.SetActive(false);

            // Cached here because StateExit flies the screen out to this position.
            _flyOutPos = MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos;

            MultiplayerTimerPanel.Hide();

            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.SendPlayerSetupCountdown();

            ChooseHeroDiceController.ConfigureAvailableDice();

            MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnShow");
            MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_HERO;

            // The friends-list status text depends on whether the game is single player or
            // multiplayer.
            if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Platform.SetFriendsGameStatus(StringTable.Strings.MP_MSG_STATUS_PLAYING_SINGLE);
            }
            else
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Platform.SetFriendsGameStatus(StringTable.Strings.MP_MSG_STATUS_PLAYING_MULTI);
            }
                
            // The rest of the setup happens in OnFlyInEnd, which returns early if this state is no
            // longer current by then.
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
        }

        public override void StateExit()
        {
            base.StateExit();

            _otherPlayerHeroAssignments.Clear();

            // The phase goes to None at once, so any confirm or back that arrives during the
            // fly-out does nothing in the switch statements.
            _currentChooseHeroState = DisplayState.None;
            _heroControllerSelection.SetEnabled(false);
            _ringControllerSelection.SetEnabled(false);
            _amuletControllerSelection.SetEnabled(false);

            // The loadout grids are made invisible at once rather than slid out, so they start
            // hidden on the next visit, when only the hero grid slides in.
            AvailableRingsPanel.Panel.alpha = 0.0f;

            if (!ChosenRingDetailsPanel.PanelHidden)
                ChosenRingDetailsPanel.HidePanel();
            
            AvailableAmuletsPanel.Panel.alpha = 0.0f;

            if (!ChosenAmuletDetailsPanel.PanelHidden)
                ChosenAmuletDetailsPanel.HidePanel();

            EventDelegate.Remove(AISelectButton.onClick, OnAISelectButtonPressed);

            ChooseHeroDiceController.gameObject.SetActive(false);

            _heroSelectCamera.SetEnabled(false);
            _heroSelectCamera.ForceStopParticles();

            // OnFlyInEnd adds the Select and Back items again on the next visit.
            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

            // From here on, network messages registered in StateEnter no longer reach this screen.
            _messageRegister.Clear();

            //Reset input delegates
            for (int i = 0; i < _heroSelectIcons.Count; ++i)
            {
                // Hero icons always exist here because StateEnter built them. The ring and amulet
                // lists below stay null until their phase has been visited once.
                EventDelegate.Remove(_heroSelectIcons[i].EventTrigger
                    .onClick, OnSelectHero);
                EventDelegate.Remove(_heroSelectIcons[i].EventTrigger
                    .onHoverOver, OnHoverOverHeroIcon);
                EventDelegate.Remove(_heroSelectIcons[i].EventTrigger
                    .onHoverOut, OnHoverOutHeroIcon);
            }

            if (_ringSelectIcons != null)
            {
                for (int i = 0; i < _ringSelectIcons.Count; ++i)
                {
                    EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                   .onClick, OnSelectRing);
                    EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                        .onHoverOver, OnHoverOverLoadoutIcon);
                    EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                        .onHoverOut, OnHoverOutLoadoutIcon);
                }
            }

            if (_amuletSelectIcons != null)
            {
                for (int i = 0; i < _amuletSelectIcons.Count; ++i)
                {
                    EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                                        .onClick, OnSelectAmulet);
                    EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                        .onHoverOver, OnHoverOverLoadoutIcon);
                    EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                        .onHoverOut, OnHoverOutLoadoutIcon);
                }
            }

            _heroSelectCamera.SetEnabled(false);

            // Stops the countdown and hides the timer, whichever phase the player had reached.
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.StopCountdown();
            MultiplayerTimerPanel.Hide();

            MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnHide");
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, _flyOutPos);
            
        }

        public void OnFlyInEnd()
        {
            // Skips setup if the state was left while the screen was still flying in.
            if (!IsCurrentState)
                return;

            // With no current panel, only the hero grid slides in. Everything in the callback
            // waits for the slide to end, so icons cannot be clicked mid-slide.
            PresentNextPanel(null, HeroIconControllerPanel, () =>
                {
                    //Setup input delegates
                    if (_heroSelectIcons.Count > 0)
                    {
                        for (int i = 0; i < _heroSelectIcons.Count; ++i)
                        {
                            EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                            .onClick, OnSelectHero);
                            EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                                .onHoverOver, OnHoverOverHeroIcon);
                            EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                                .onHoverOut, OnHoverOutHeroIcon);
                            // Colliders are turned back on here. Back from the hero phase and the
                            // move to the ring phase turn them off.
                            _heroSelectIcons[i].GetComponent<Collider>().enabled = true;
                        }
                    }

                    ChooseHeroDiceController.ConfigureControllerIcons();
                    ChooseHeroDiceController.gameObject.SetActive(true);

                    //Configure UI Navigation Panel
                    _selectButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(
                        StringTable.Strings.UI_SELECT,
                        "Select",
                        null,
                        OnConfirmButtonPressed,
                        UINavigationItemAlignment.Right,
                        InputControlScheme.All);

                    // The Select item added above keeps its id in _selectButtonId so later phases
                    // can relabel it; Back needs no id.
                    MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(
                        StringTable.Strings.UI_BACK,
                        "Back",
                        null,
                        OnBackButtonPressed,
                        UINavigationItemAlignment.Left,
                        InputControlScheme.All);
                    
                    //Set the hero power details panel to its starting position
                    HeroPowerDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

                    //Set the initial chosen hero
                    _chosenHero = _heroSelectIcons[0];
                    // The screen starts on icon 0, the random icon, so OnRefreshSelectedHero hides
                    // the stats panels, hides the local model and shows the random-hero text.
                    _heroControllerSelection.SetEnabled(true);
                    _heroControllerSelection.SetSelection(_chosenHero.GetComponent<UIControllerSelectionItem>());
                    OnRefreshSelectedHero();

                    _heroSelectCamera.ConfigureStartingParticles();

                    // Set last, so confirm and back presses only act once the grid is live.
                    _currentChooseHeroState = DisplayState.ChooseHero;
                }
                );
        }	

        public void OnHouseRulesButtonPressed()
        {
        }

        public void OnAISelectButtonPressed()
        {
        }

        public void OnHeroBioButtonPressed()
        {
        }

        public void OnHoverOverHeroIcon()
        {
            // UIEventTrigger.current is the trigger whose event is running, so one handler serves
            // every hero icon.
            ChooseHeroIcon icon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();

            // The chosen icon keeps its selected tween; hovering only animates the other icons.
            if (icon != _chosenHero)
                icon.RunHoverOverTween();
        }

        public void OnHoverOutHeroIcon()
        {
            ChooseHeroIcon icon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();

            if (icon != _chosenHero)
                icon.RunHoverOutTween();
        }

        public void OnHoverOverLoadoutIcon()
        {
            // Shared by ring and amulet icons; the phase decides which details panel previews the
            // hovered item.
            var loadoutIcon = UIEventTrigger.current.GetComponent<ChooseHeroLoadoutItemIcon>();
            UnlockRequirementsLabel.gameObject.SetActive(true);

            if (loadoutIcon != _chosenRingIcon && 
                loadoutIcon != _chosenAmuletIcon)
            {
                loadoutIcon.RunHoverOverTween();
            }

            // A null asset means icon 0, the random choice, which has no details to preview.
            if (loadoutIcon.AssignedLoadoutItemAsset != null)
            {
                UnlockRequirementsLabel.text = loadoutIcon.DescriptionText;

                switch (_currentChooseHeroState)
                {
                    case DisplayState.ChooseRing:

                        ChosenRingDetailsPanel.UpdateLoadoutItem(loadoutIcon);

                        // IsTweening also counts, so a panel that is still sliding out is shown
                        // again.
                        if (ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
                            ChosenRingDetailsPanel.ShowPanel();

                        break;

                    case DisplayState.ChooseAmulet:

                        ChosenAmuletDetailsPanel.UpdateLoadoutItem(loadoutIcon);

                        if (ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
                            ChosenAmuletDetailsPanel.ShowPanel();

                        break;

                    default:
                        break;
                }
            }
            else
            {
                switch (_currentChooseHeroState)
                {
                    case DisplayState.ChooseRing:

                        UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_RING;

                        // Likewise, a panel that is still sliding in is hidden again.
                        if (!ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
                            ChosenRingDetailsPanel.HidePanel();

                        break;

                    case DisplayState.ChooseAmulet:

                        UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_AMULET;

                        if (!ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
                            ChosenAmuletDetailsPanel.HidePanel();
                        break;

                    default:
                        break;
                }
            }
        }

        public void OnHoverOutLoadoutIcon()
        {
            // On mouse-out, the details panel returns to the chosen icon's item. With a controller
            // this is skipped, and the panel keeps showing the hovered item.
            var loadoutItem = UIEventTrigger.current.GetComponent<ChooseHeroLoadoutItemIcon>();

            if (loadoutItem != _chosenRingIcon && 
                loadoutItem != _chosenAmuletIcon)
            {
                loadoutItem.RunHoverOutTween();
            }

            if (!MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                switch (_currentChooseHeroState)
                {
                    case DisplayState.ChooseRing:

                        // Relies on _chosenRingIcon being set, which holds from the moment the
                        // ring phase opens until Back leaves it.
                        if (_chosenRingIcon.AssignedLoadoutItemAsset == null)
                        {
                            if (!ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
                                ChosenRingDetailsPanel.HidePanel();
                        }
                        else
                        {
                            if (ChosenRingDetailsPanel.PanelHidden || ChosenRingDetailsPanel.IsTweening)
                                ChosenRingDetailsPanel.ShowPanel();

                            ChosenRingDetailsPanel.UpdateLoadoutItem(_chosenRingIcon);
                        }

                        break;

                    case DisplayState.ChooseAmulet:
                        if (_chosenAmuletIcon.AssignedLoadoutItemAsset == null)
                        {
                            if (!ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
                                ChosenAmuletDetailsPanel.HidePanel();
                        }
                        else
                        {
                            if (ChosenAmuletDetailsPanel.PanelHidden || ChosenAmuletDetailsPanel.IsTweening)
                                ChosenAmuletDetailsPanel.ShowPanel();

                            ChosenAmuletDetailsPanel.UpdateLoadoutItem(_chosenAmuletIcon);
                        }
                        break;

                    default: break;
                }
            }

            UnlockRequirementsLabel.gameObject.SetActive(false);
        }

        public void OnBackButtonPressed()
        {
            // Plays before the switch, so it sounds in every phase, including None, where nothing
            // else happens.
            BackPressed.PlayOneShot();

            switch(_currentChooseHeroState)
            {
                // Back from the hero phase leaves the screen. The grid is torn down first. Single
                // player then ends the game and goes to the main menu at once, while multiplayer
                // passes the same two steps as an action to ShowPromptLeaveMultiplayer.
                case DisplayState.ChooseHero:
                    if (_chosenHero != null)
                    {
                        _chosenHero.ParticleSystemController.StopAndClear();
                    }

                    _heroControllerSelection.SetEnabled(false);

                    //Remove Delegates
                    for (int i = 0; i < _heroSelectIcons.Count; ++i)
                    {
                        var icon = _heroSelectIcons[i];

                        icon.ParticleSystemController.StopAndClear();
                        icon.GetComponent<Collider>().enabled = false;

                        EventDelegate.Remove(icon.EventTrigger
                            .onClick, OnSelectHero);
                        EventDelegate.Remove(icon.EventTrigger
                            .onHoverOver, OnHoverOverHeroIcon);
                        EventDelegate.Remove(icon.EventTrigger
                            .onHoverOut, OnHoverOutHeroIcon);
                    }

                    if (!HeroStatsPanel.PanelHidden)
                        HeroStatsPanel.TweenAlpha.PlayReverse();

                    if (!HeroPowerDetailsPanel.PanelHidden)
                        HeroPowerDetailsPanel.HidePanel();

                    HeroIconControllerPanel.HidePanel();

                    //Going back to the main menu
                    if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
                    {
                        MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
                        StateMachine.ChangeState<MainMenuState>();
                    }
                    else
                    {
                        Action acceptLeaveMultiplayerAction = () =>
                            {
                                MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame();
                                StateMachine.ChangeState<MainMenuState>();
                            };

                        MonoBehaviourSingleton<MetaGame>.Instance.ShowPromptLeaveMultiplayer(acceptLeaveMultiplayerAction);
                    }

                    

                    break;
                // Back from the ring phase drops the ring choice, releases the hero to other
                // players and slides the hero grid back in.
                case DisplayState.ChooseRing:

                    _heroControllerSelection.SetEnabled(false);
                    _ringControllerSelection.SetEnabled(false);

                    if (_chosenRingIcon != null)
                    {
                        _chosenRingIcon.RunDeselectedTween();
                        _chosenRingIcon = null;
                    }

                    //Remove Delegates
                    for (int i = 0; i < _ringSelectIcons.Count; ++i)
                    {
                        EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                            .onClick, OnSelectRing);
                        EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                            .onHoverOver, OnHoverOverLoadoutIcon);
                        EventDelegate.Remove(_ringSelectIcons[i].EventTrigger
                            .onHoverOut, OnHoverOutLoadoutIcon);

                        _ringSelectIcons[i].GetComponent<Collider>().enabled = false;
                    }

                    // Synchronize with other players.
                    Game.Instance.LocalPlayer.PreGameConfig.ResetHero();
                    // ResetHero clears the local hero in the config, and the send passes that on,
                    // so other players see the hero as free again.
                    MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig();

                    if (!ChosenRingDetailsPanel.PanelHidden)
                        ChosenRingDetailsPanel.HidePanel();

                    // Set before the slide starts, so a further Back during the slide is handled
                    // as the hero phase.
                    _currentChooseHeroState = DisplayState.ChooseHero;

                    // The hero power panel climbs from Second back to Current, undoing the move
                    // made when the ring phase opened.
                    TweenDetailsPanelMovement(HeroPowerDetailsPanel, SecondDetailsPanelPosition, CurrentDetailsPanelPosition);

                    PresentPreviousPanel(AvailableRingsPanel, HeroIconControllerPanel, () =>
                        {
                            //Setup delegates for ChooseHero state
                            for (int i = 0; i < _heroSelectIcons.Count; ++i)
                            {
                                EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                                    .onClick, OnSelectHero);
                                EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                                    .onHoverOver, OnHoverOverHeroIcon);
                                EventDelegate.Add(_heroSelectIcons[i].EventTrigger
                                    .onHoverOut, OnHoverOutHeroIcon);

                                _heroSelectIcons[i].GetComponent<Collider>().enabled = true;
                            }

                            _heroControllerSelection.SetEnabled(true);

                            MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_HERO;

                            // The chosen hero's particles were stopped when the ring phase opened;
                            // they restart here.
                            _chosenHero.ParticleSystemController.Play();

                            OnRefreshSelectedHero();
                        });
                    break;

                // Back from the amulet phase drops the amulet highlight and slides the ring grid
                // back in. Unlike the ring branch, nothing is sent to other players here.
                case DisplayState.ChooseAmulet:
                    _amuletControllerSelection.SetEnabled(false);
                    _ringControllerSelection.SetEnabled(false);

                    if (_chosenAmuletIcon != null)
                    {
                        _chosenAmuletIcon.RunDeselectedTween();
                        _chosenAmuletIcon = null;
                    }

                    //Remove Delegates
                    for (int i = 0; i < _amuletSelectIcons.Count; ++i)
                    {
                        EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                            .onClick, OnSelectAmulet);
                        EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                            .onHoverOver, OnHoverOverLoadoutIcon);
                        EventDelegate.Remove(_amuletSelectIcons[i].EventTrigger
                            .onHoverOut, OnHoverOutLoadoutIcon);

                        _amuletSelectIcons[i].GetComponent<Collider>().enabled = false;
                    }

                    if (!ChosenAmuletDetailsPanel.PanelHidden)
                        ChosenAmuletDetailsPanel.HidePanel();

                    _currentChooseHeroState = DisplayState.ChooseRing;

                    // Both panels climb one slot: hero power from Third to Second, and ring
                    // details from Second to Current.
                    TweenDetailsPanelMovement(HeroPowerDetailsPanel, ThirdDetailsPanelPosition, SecondDetailsPanelPosition);
                    TweenDetailsPanelMovement(ChosenRingDetailsPanel, SecondDetailsPanelPosition, CurrentDetailsPanelPosition);

                    PresentPreviousPanel(AvailableAmuletsPanel, AvailableRingsPanel, () =>
                        {
                            //Setup delegates for ChooseSignet state
                            for (int i = 0; i < _ringSelectIcons.Count; ++i)
                            {
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onClick, OnSelectRing);
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onHoverOver, OnHoverOverLoadoutIcon);
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onHoverOut, OnHoverOutLoadoutIcon);

                                _ringSelectIcons[i].GetComponent<Collider>().enabled = true;
                            }

                            // The button reads Select again after showing Ready in the amulet
                            // phase.
                            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_SELECT);

                            // _chosenRingIcon still holds the ring confirmed earlier, so that ring
                            // is highlighted again.
                            _chosenRingIcon.ParticleSystemController.Play();

                            _ringControllerSelection.SetEnabled(true);

                            MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_RING;

                            OnRefreshSelectedRing();
                        });
                    break;

                default:
                    break;
            }
        }

        public void OnConfirmButtonPressed()
        {
            switch(_currentChooseHeroState)
            {
                case DisplayState.ChooseHero:
                    if (_chosenHero == null)
                        return;

                    // Confirming the random icon first swaps in a real hero, so a real hero is
                    // what gets submitted.
                    if (_chosenHero.AssignedHero == null)
                    {
                        OnChooseRandomHero();
                        OnRefreshSelectedHero();
                    }

                    // The submit only sends a request. The ring phase opens when
                    // HandlePlayerSelectionAccepted receives the reply.
                    OnSubmitHeroSelection();

                    break;

                case DisplayState.ChooseRing:
                    if (_chosenRingIcon == null)
                        return;

                    // The random ring icon is swapped for a random unlocked ring first, so
                    // MoveToNextChooseHeroPhase reads a real asset id.
                    if (_chosenRingIcon.AssignedLoadoutItemAsset == null)
                    {
                        OnChooseRandomRing();
                        OnRefreshSelectedRing();
                    }

                    // Ring and amulet confirms move on at once, without waiting for a network
                    // reply.
                    MoveToNextChooseHeroPhase();

                    break;

                case DisplayState.ChooseAmulet:

                    if (_chosenAmuletIcon == null)
                        return;

                    if (_chosenAmuletIcon.AssignedLoadoutItemAsset == null)
                    {
                        OnChooseRandomAmulet();
                        OnRefreshSelectedAmulet();
                    }

                    MoveToNextChooseHeroPhase();

                    break;

                default:
                    break;
            }
        }

        public void MoveToNextChooseHeroPhase()
        {
            switch (_currentChooseHeroState)
            {
                case DisplayState.ChooseHero:

                    // Navigation input is turned off here and turned back on in the slide's
                    // completion callback.
                    MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
                    _heroControllerSelection.SetEnabled(false);
                    _ringControllerSelection.SetEnabled(false);

                    //Remove Dlegates for ChooseHero State
                    for (int i = 0; i < _heroSelectIcons.Count; ++i)
                    {
                        var icon = _heroSelectIcons[i];

                        icon.GetComponent<Collider>().enabled = false;
                        icon.ParticleSystemController.StopAndClear();

                        EventDelegate.Remove(icon.EventTrigger
                            .onClick, OnSelectHero);
                        EventDelegate.Remove(icon.EventTrigger
                            .onHoverOver, OnHoverOverHeroIcon);
                        EventDelegate.Remove(icon.EventTrigger
                            .onHoverOut, OnHoverOutHeroIcon);
                    }

                    //Create Ring LoadoutItems
                    _ringAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, _chosenHero.AssignedHero.HeroConfig.ClanAssetId);
                    // SetupRingIcons reads _chosenHero's clan id to configure each icon, and it
                    // enables ring navigation as soon as the grid is built.
                    SetupRingIcons();

                    // The ring phase starts on icon 0, the random ring.
                    _chosenRingIcon = _ringSelectIcons[0];

                    _currentChooseHeroState = DisplayState.ChooseRing;

                    // Resets the chosen hero icon to normal scale before its grid slides out.
                    _chosenHero.transform.localScale = Vector3.one;

                    // The hero power panel steps down from Current to Second, and the ring details
                    // panel takes Current.
                    TweenDetailsPanelMovement(HeroPowerDetailsPanel, CurrentDetailsPanelPosition, SecondDetailsPanelPosition);

                    ChosenRingDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

                    PresentNextPanel(HeroIconControllerPanel, AvailableRingsPanel, () =>
                        {
                            //Setup delegates for ChooseSignet state
                            for (int i = 0; i < _ringSelectIcons.Count; ++i)
                            {
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onClick, OnSelectRing);
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onHoverOver, OnHoverOverLoadoutIcon);
                                EventDelegate.Add(_ringSelectIcons[i].EventTrigger
                                    .onHoverOut, OnHoverOutLoadoutIcon);
                            }
                            
                            // Other players' heroes that were held back during the hero phase
                            // appear now.
                            PlayOtherHeroTaunts();

                            MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_RING;

                            OnRefreshSelectedRing();

                            _ringControllerSelection.SetEnabled(true);
                            
                            if (_chosenRingIcon != null)
                                _ringControllerSelection.SetSelection(_chosenRingIcon.GetComponent<UIControllerSelectionItem>());

                            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);

                            ConfirmPressed.Play();
                        });
                    break;

                case DisplayState.ChooseRing:

                    // A locked ring can be highlighted but not confirmed; confirming one only
                    // plays the locked sound.
                    if (_chosenRingIcon != null && 
                    !_chosenRingIcon.Locked)
                    {
                        MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
                        _chosenRingIcon.ParticleSystemController.StopAndClear();

                        RingSelectedSound.PlayOneShot();

                        _ringControllerSelection.SetEnabled(false);
                        _amuletControllerSelection.SetEnabled(false);

                        // The signet id goes into the local config and is sent to other players.
                        // The phase change does not wait for a reply.
                        Game.Instance.LocalPlayer.PreGameConfig.ChosenSignetId = _chosenRingIcon.AssignedLoadoutItemAsset.AssetId;
                        MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig();

                        //Remove Dlegates for ChooseSignet State
                        for (int i = 0; i < _ringSelectIcons.Count; ++i)
                        {
                            var icon = _ringSelectIcons[i];

                            icon.GetComponent<Collider>().enabled = false;
                            icon.ParticleSystemController.StopAndClear();

                            EventDelegate.Remove(icon.EventTrigger
                                .onClick, OnSelectRing);
                            EventDelegate.Remove(icon.EventTrigger
                                .onHoverOver, OnHoverOverLoadoutIcon);
                            EventDelegate.Remove(icon.EventTrigger
                                .onHoverOut, OnHoverOutLoadoutIcon);
                        }

                        //Create amulet Loadout Items
                        _amuletAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, _chosenHero.AssignedHero.HeroConfig.ClanAssetId);
                        // The amulet grid is built for the same clan as the ring grid.
                        SetupAmuletIcons();

                        _chosenAmuletIcon = _amuletSelectIcons[0];

                        _currentChooseHeroState = DisplayState.ChooseAmulet;

                        // Both older panels step down one slot so the amulet panel can take
                        // Current.
                        TweenDetailsPanelMovement(HeroPowerDetailsPanel, SecondDetailsPanelPosition, ThirdDetailsPanelPosition);
                        TweenDetailsPanelMovement(ChosenRingDetailsPanel, CurrentDetailsPanelPosition, SecondDetailsPanelPosition);

                        ChosenAmuletDetailsPanel.transform.localPosition = CurrentDetailsPanelPosition;

                        PresentNextPanel(AvailableRingsPanel, AvailableAmuletsPanel, () =>
                            {
                                //Setup delegates for ChooseAmulet state
                                for (int i = 0; i < _amuletSelectIcons.Count; ++i)
                                {
                                    EventDelegate.Add(_amuletSelectIcons[i].EventTrigger
                                        .onClick, OnSelectAmulet);
                                    EventDelegate.Add(_amuletSelectIcons[i].EventTrigger
                                        .onHoverOver, OnHoverOverLoadoutIcon);
                                    EventDelegate.Add(_amuletSelectIcons[i].EventTrigger
                                        .onHoverOut, OnHoverOutLoadoutIcon);
                                }

                                // In the last phase the button reads Ready, because confirming
                                // here ends the screen.
                                MonoBehaviourSingleton<UINavigationPanel>.Instance.SetButtonText(_selectButtonId, StringTable.Strings.UI_READY);

                                MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_SELECT_AMULET;

                                OnRefreshSelectedAmulet();

                                _amuletControllerSelection.SetEnabled(true);
                                _amuletControllerSelection.SetSelection(_chosenAmuletIcon.GetComponent<UIControllerSelectionItem>());

                                MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);

                                ConfirmPressed.Play();
                            });

                    }
                    else if (_chosenRingIcon != null)
                    {
                        ItemLockedSound.PlayOneShot();
                    }
                    break;

                case DisplayState.ChooseAmulet:

                    // As with rings, a locked amulet only plays the locked sound on confirm.
                    if (_chosenAmuletIcon != null && 
                        !_chosenAmuletIcon.Locked)
                    {
                        ConfirmPressed.Play();

                        MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
                        _amuletControllerSelection.SetEnabled(false);

                        AmuletSelectedSound.PlayOneShot();

                        _chosenAmuletIcon.ParticleSystemController.StopAndClear();

                        //Remove Dlegates for ChooseAmulet State
                        for (int i = 0; i < _amuletSelectIcons.Count; ++i)
                        {
                            var icon = _amuletSelectIcons[i];

                            icon.GetComponent<Collider>().enabled = false;
                            icon.ParticleSystemController.StopAndClear();

                            EventDelegate.Remove(icon.EventTrigger
                                .onClick, OnSelectAmulet);
                            EventDelegate.Remove(icon.EventTrigger
                                .onHoverOver, OnHoverOverLoadoutIcon);
                            EventDelegate.Remove(icon.EventTrigger
                                .onHoverOut, OnHoverOutLoadoutIcon);
                        }

                        // Last loadout id. Hero and signet were written in earlier phases.
                        Game.Instance.LocalPlayer.PreGameConfig.ChosenAmuletId = _chosenAmuletIcon.AssignedLoadoutItemAsset.AssetId;

                        MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig();

                        // Taunts start now for the local hero and for every hero owned by another
                        // player. The delay below gives them time to play.
                        OnLaunchGame();

                        // Invoke calls a method by name after the delay: LaunchGame on PlayerSetup
                        // in single player, or DelayedMetaGameSetPlayerGameState on this screen in
                        // multiplayer. The strings must match those method names. This branch
                        // leaves navigation input disabled.
                        if (MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
                            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.Invoke("LaunchGame", POST_BOAST_ANIMATION_DELAY);
                        else
                            Invoke("DelayedMetaGameSetPlayerGameState", POST_BOAST_ANIMATION_DELAY);
                        
                    }
                    else if (_chosenAmuletIcon != null)
                    {
                        ItemLockedSound.PlayOneShot();
                    }
                    break;

                case DisplayState.StartGame:
                    break;
            }
        }

        private void DelayedMetaGameSetPlayerGameState()
        {
            // Reached only through the Invoke by name in the amulet branch, so its name must match
            // that string. Marks the local player as PreGameReady.
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.PreGameReady, false);
        }
            
        private void SetupHeroIcons()
        {
            // Setting up the icons is such a mess since the ordering needs to help
            // col1 = 0, col2 = 1, col1 = 2, col2 = 3 etc, and alternatively need to put them
            // in order if anyone pokes at them elsewhere.
            var row0Icons = new List<ChooseHeroIcon>();
            var row1Icons = new List<ChooseHeroIcon>();

            var heroAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<HeroAsset>();
            var heroAssetMenuOrderComparer = new HeroAssetMenuOrderComparer();
            var sortedHeroes = new List<HeroAsset>();

            foreach (var heroAsset in heroAssets)
            {
                if (!heroAsset.IsAvailableToLocalPlayer)
                {
                    continue;
                }

                // Inserting by binary search keeps sortedHeroes ordered as heroes are added.
                // BinarySearch returns the bitwise complement of the insertion point when no equal
                // item exists.
                int index = sortedHeroes.BinarySearch(
                    heroAsset,
                    heroAssetMenuOrderComparer);

                // A non-negative index would mean two heroes compare as equal, meaning the same
                // availability group and the same MenuOrder. The assert rejects this.
                Log.Assert(index < 0);

                // ~index turns the complement back into the insertion point; for example, -3
                // becomes 2.
                sortedHeroes.Insert(~index, heroAsset);
            }

            // Random Icon, first in the list.
            var chooseHeroIcon = NGUITools.AddChild(HeroIconControllerPanel.gameObject, HeroIconPrefab).GetComponent<ChooseHeroIcon>();

            chooseHeroIcon.gameObject.name = string.Format("Hero Icon (Random)");

            chooseHeroIcon.HeroPortraitSprite.spriteName = RandomHeroIconSpriteName;

            // The random icon is the only hero icon marked StartsActive.
            chooseHeroIcon.ControllerSelectionItem.StartsActive = true;
            chooseHeroIcon.ControllerSelectionItem.Selection = _heroControllerSelection;

            EventDelegate.Add(chooseHeroIcon.EventTrigger
                .onClick, OnSelectHero);
            EventDelegate.Add(chooseHeroIcon.EventTrigger
                .onHoverOver, OnHoverOverHeroIcon);
            EventDelegate.Add(chooseHeroIcon.EventTrigger
                .onHoverOut, OnHoverOutHeroIcon);

            // The random icon always starts row 0. With n heroes, row 0 ends with 1 + ceil(n/2)
            // icons and row 1 with floor(n/2); for example, five heroes give four and two.
            row0Icons.Add(chooseHeroIcon);
            _heroControllerSelection.AddItem(chooseHeroIcon.ControllerSelectionItem);

            _heroSelectIcons = new List<ChooseHeroIcon>();
            _heroSelectIcons.Add(chooseHeroIcon);

            foreach (var heroAsset in sortedHeroes)
            {
                chooseHeroIcon = NGUITools.AddChild(HeroIconControllerPanel.gameObject, HeroIconPrefab).GetComponent<ChooseHeroIcon>();

                chooseHeroIcon.ConfigureForHero(heroAsset);
                chooseHeroIcon.gameObject.name = string.Format("Hero Icon ({0})", heroAsset.LocalizedName);

                EventDelegate.Add(chooseHeroIcon.EventTrigger
                    .onClick, OnSelectHero);
                EventDelegate.Add(chooseHeroIcon.EventTrigger
                    .onHoverOver, OnHoverOverHeroIcon);
                EventDelegate.Add(chooseHeroIcon.EventTrigger
                    .onHoverOut, OnHoverOutHeroIcon);

                _heroSelectIcons.Add(chooseHeroIcon);

                chooseHeroIcon.ControllerSelectionItem.Selection = _heroControllerSelection;
                chooseHeroIcon.ControllerSelectionItem.StartsActive = false;
                _heroControllerSelection.AddItem(chooseHeroIcon.ControllerSelectionItem);

	            // The count already includes the icon just added, and the random icon sits at
	            // index 0 in row0Icons. The first hero makes the count 2 and goes to row0Icons, the
	            // second makes it 3 and goes to row1Icons, and so on. Heroes therefore alternate
	            // between the rows starting with row 0.
	            if (_heroSelectIcons.Count % 2 == 0)
                {
                    row0Icons.Add(chooseHeroIcon);
                }
                else
                {
                    row1Icons.Add(chooseHeroIcon);	
                }
            }
            
            // rowWidth is the width, in icon slots, that row 0 is centred against.
            int rowWidth = row0Icons.Count;

            if (rowWidth <= row1Icons.Count)
            {
                rowWidth += 1 + (row1Icons.Count - row0Icons.Count);
            }

            // An even width is bumped to the next odd number. With five heroes, row 0 has four
            // icons, so a width of 4 becomes 5, and row 0 sits at -2, -1, 0 and 1 spacings, one
            // slot left of centre.
            if (rowWidth % 2 == 0)
                ++rowWidth;

            Vector3 position = Vector3.zero;

            //Setup positions for row 1
            var count = row0Icons.Count;
	        for (int i = 0; i < count; ++i)
	        {
		        position = Vector3.zero;
		        // Left-aligns row 0 inside a span of rowWidth slots centred on zero. With 3 icons,
		        // rowWidth 3 and spacing 100, the x values are -100, 0 and 100.
		        position.x = i * IconSpacing.x - rowWidth * IconSpacing.x * 0.5f + IconSpacing.x * 0.5f;
		
		        row0Icons[i].transform.localPosition = position;

                // Left and right wrap within the row: Left from the first icon goes to the last,
                // and Right from the last icon goes to the first.
                int left = i - 1 >= 0 ? i - 1 : row0Icons.Count - 1;
                int right = i + 1 <= row0Icons.Count - 1 ? i + 1 : 0;

                row0Icons[i].ControllerSelectionItem.Left = row0Icons[left].ControllerSelectionItem;
                row0Icons[i].ControllerSelectionItem.Right = row0Icons[right].ControllerSelectionItem;
                //Mirrored on the top and bottom until there are three columns in total
                int bottom = i < row1Icons.Count - 1 ? i : row1Icons.Count - 1;

                // Up and down both lead to the other row, to the icon at the same index, clamped
                // to row 1's last icon. With two icons in row 1, row 0 icons 1, 2 and 3 all lead
                // to row 1 icon 1.
                row0Icons[i].ControllerSelectionItem.Top = row1Icons[bottom].ControllerSelectionItem;
                row0Icons[i].ControllerSelectionItem.Bottom = row1Icons[bottom].ControllerSelectionItem;
	        }
	
	        //Setup positions for row 2
            count = row1Icons.Count;
	        for (int i = 0; i < count; ++i)
	        {
		        position = Vector3.zero;

		        // Row 1 sits at RowOffset.y and is centred on its own: x = (i - (count - 1) / 2)
		        // spacings. Two icons at spacing 100 sit at -50 and 50.
		        position.y = RowOffset.y;
		        position.x = i * IconSpacing.x - (row1Icons.Count - 1) * IconSpacing.x * 0.5f;
		        row1Icons[i].transform.localPosition = position;

                int left = i - 1 >= 0 ? i - 1 : row1Icons.Count - 1;
                int right = i + 1 <= row1Icons.Count - 1 ? i + 1 : 0;

                row1Icons[i].ControllerSelectionItem.Left = row1Icons[left].ControllerSelectionItem;
                row1Icons[i].ControllerSelectionItem.Right = row1Icons[right].ControllerSelectionItem;

                // Row 0 is always longer, so row 1 icon i has a partner at row 0 index i.
                row1Icons[i].ControllerSelectionItem.Top = row0Icons[i].ControllerSelectionItem;
                row1Icons[i].ControllerSelectionItem.Bottom = row0Icons[i].ControllerSelectionItem;
	        }
        }

        public void OnSelectHero()
        {
            if (_chosenHero != null)
                _chosenHero.RunDeselectedTween();

            // With a controller, the clicked item is the one the controller selection points at.
            // With a mouse, it is the clicked icon, and the controller selection moves to it so a
            // later switch to the gamepad starts there.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                _chosenHero = _heroControllerSelection.CurrentItem.GetComponent<ChooseHeroIcon>();
            }
            else
            {
                _chosenHero = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
                _heroControllerSelection.SetSelection(_chosenHero.GetComponent<UIControllerSelectionItem>());
            }
            
            OnRefreshSelectedHero();
        }

        private void OnChooseRandomHero()
        {
            if (_chosenHero != null)
            {
                _chosenHero.RunDeselectedTween();
            }

            var availableList = new List<ChooseHeroIcon>();

            for (int i = 0; i < _heroSelectIcons.Count; ++i)
            {
                var icon = _heroSelectIcons[i];

                // Candidates are real heroes that no other player owns and that are not locked.
                // The random icon itself is excluded.
                if (icon.AssignedHero != null &&
                    icon.OwnedByPlayer == null &&
                    !icon.Locked)
                {
                    availableList.Add(_heroSelectIcons[i]);
                }
            }

            availableList.Shuffle();

            // Random.Range with int arguments excludes the upper bound, so every index in the list
            // can be chosen.
            _chosenHero = availableList[UnityEngine.Random.Range(0, availableList.Count)];
            _heroControllerSelection.SetSelection(_chosenHero.GetComponent<UIControllerSelectionItem>());
        }

        private void OnRefreshSelectedHero()
        {
            if (_chosenHero == null)
                return;

            _chosenHero.RunSelectedTween();
            UnlockRequirementsLabel.gameObject.SetActive(true);
            
            //Select an empty hero
            if (_chosenHero.AssignedHero == null)
            {
                // Random choice: both hero panels hide and the local player's model is removed
                // from the camera.
                if (!HeroStatsPanel.PanelHidden)
                    HeroStatsPanel.TweenAlpha.PlayReverse();
                if (!HeroPowerDetailsPanel.PanelHidden)
                    HeroPowerDetailsPanel.HidePanel();

                _heroSelectCamera.DisableModelForPlayer(Game.Instance.LocalPlayer);
                UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_HERO;
                
                HeroActivatedSound.PlayOneShot();
            }
            else
            {

                HeroStatsPanel.UpdateHero(_chosenHero.AssignedHero);
                
                if (HeroStatsPanel.PanelHidden)
                    HeroStatsPanel.TweenAlpha.PlayForward();

                HeroPowerDetailsPanel.UpdateHeroPower(_chosenHero);

                if (HeroPowerDetailsPanel.PanelHidden)
                    HeroPowerDetailsPanel.ShowPanel();

                //Select an available hero
                if (_chosenHero.OwnedByPlayer == null && !_chosenHero.Locked)
                {
                    // Only a free, unlocked hero appears on the camera as the local player's.
                    // Locked or taken heroes show their stats but no model.
                    _heroSelectCamera.OnHeroChosen(Game.Instance.LocalPlayer, _chosenHero.AssignedHero.AssetId);
                    UnlockRequirementsLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(_chosenHero.DescriptionText);

                    HeroActivatedSound.PlayOneShot();
                }
                //Select a locked or owned hero
                else
                {
                    ItemLockedSound.PlayOneShot();

                    _heroSelectCamera.DisableModelForPlayer(Game.Instance.LocalPlayer);

                    // If a hero is both locked and owned, the locked text is shown.
                    if (_chosenHero.Locked)
                    {
                        UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_NOT_AVAILABLE_IN_RANKED_OR_PUBLIC;
                    }
                    else if (_chosenHero.OwnedByPlayer != null)
                    {
                        UnlockRequirementsLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(_chosenHero.DescriptionText);
                    }
                }
            }

            // Navigation input is off only while the highlighted hero belongs to another player. A
            // locked hero still allows confirm; OnSubmitHeroSelection then checks availability
            // itself and plays the locked sound.
            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(_chosenHero.OwnedByPlayer == null);
        }

        public void OnSubmitHeroSelection()
        {
            // ignore random hero selection for now.
            if (_chosenHero == null || _chosenHero.AssignedHero == null)
                return;

            // Availability depends on whether the match is public, which is read from matchmaking
            // here.
            if (!_chosenHero.AssignedHero.IsAvailableToLocalPlayerInMultiplayer(MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic))
            {
                Log.Trace(LogTag.UI, 
                    "Local Player is attempting to pick hero {0} for MP, but isn't available.",
                    _chosenHero.AssignedHero.name);
                ItemLockedSound.PlayOneShot();
                return;
            }

            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);

            // The clan sting plays at submit, before any reply arrives.
            var clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(_chosenHero.AssignedHero.HeroConfig.ClanAssetId);

            clanAsset.StingAudio.PlayOneShot();

            var heroAsset = _chosenHero.AssignedHero;
            var clanId = heroAsset.HeroConfig.ClanAssetId;

            _ringAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(
                    LoadoutItemType.Signet,
                    clanId,
                    false);

            // The first signet and amulet of the clan go into the request so it carries a full
            // loadout. The ring and amulet phases overwrite these ids later.
            var ringAsset = _ringAssets[0];

            _amuletAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(
                    LoadoutItemType.Amulet,
                    clanId,
                    false);

            var amuletAsset = _amuletAssets[0];

            // A new PreGameConfig is built from the local one and changed, and only this new
            // object goes into the request.
            PreGameConfig config = new PreGameConfig(Game.Instance.LocalPlayer.PreGameConfig);
            config.ChosenHeroAssetId = heroAsset.AssetId;
            config.ChosenAmuletId = amuletAsset.AssetId;
            config.ChosenSignetId = ringAsset.AssetId;

            // Input stays disabled until a reply tagged with HeroChangeCallbackId re-enables it in
            // either handler.
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.RequestChangePreGameConfig(config, HeroChangeCallbackId);

            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);
        }

        private void HandlePlayerSelectionAccepted(Player player, string idString)
        {
            if (idString != HeroChangeCallbackId)
                return;

            // Advances only for the local player's own accepted request, with a valid hero, while
            // still in the hero phase. A reply arriving after the hero phase has ended, or a
            // second reply, does not open the ring phase again.
            if (player.Info.Id == Game.Instance.LocalPlayer.Info.Id &&
                player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid &&
                _currentChooseHeroState == DisplayState.ChooseHero)
            {
                MoveToNextChooseHeroPhase();
            }

            // Input comes back whether or not the phase advanced.
            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
        }

        private void HandlePlayerSelectionRejected(Player player, string idString)
        {
            if (idString != HeroChangeCallbackId)
                return;

            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(true);
        }

        private void HandlePlayerHeroChanged(Player player, GameDatabaseAssetId heroAssetId)
        {
            Log.Trace(LogTag.PreGameNetwork, "HandlePlayerHeroSelected(player={0}, heroAssetId={1})", player.Info.Name, heroAssetId);
            string line = "";

            // Builds one line of every player's chosen hero id for the trace log below.
            foreach (var p in Game.Instance.Players)
            {
                line += p.PreGameConfig.ChosenHeroAssetId + ", ";
            }

            Log.Trace(LogTag.PreGameNetwork, "All heros: {0}", line);

            // For the local player's own hero, a known hero only has its clan checked. An id with
            // no hero asset sends the local view back to the random icon and hides the local
            // model.
            if (player.Info.Type == PlayerType.Local)
            {
                HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(heroAssetId);

                if (heroAsset != null)
                {
                    ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(heroAsset.HeroConfig.ClanAssetId);

                    if (clanAsset == null)
                    {
                        Log.Error(LogTag.UI, "Hero {0} has an invalid Clan assigned to it.", heroAssetId);
                        return;
                    }
                }
                else
                {
                    _heroSelectCamera.DisableModelForPlayer(player, true);
                    _chosenHero = _heroSelectIcons[0];

                    _heroControllerSelection.SetSelection(_chosenHero.GetComponent<UIControllerSelectionItem>());

                    OnRefreshSelectedHero();
                }
            }
            else
            {
                // Another player who no longer has a hero loses their model on the camera.
                if (heroAssetId == GameDatabaseAssetId.Invalid)
                {
                    _heroSelectCamera.DisableModelForPlayer(player, true);
                }

                // Every real hero icon is checked. The icon this player held before is released,
                // and the icon matching the new id is marked as theirs, so a switch from hero A to
                // hero B frees A and takes B in one pass.
                for (int i = 0; i < _heroSelectIcons.Count; ++i)
                {
                    if (_heroSelectIcons[i].AssignedHero == null)
                        continue;

                    if (_heroSelectIcons[i].OwnedByPlayer == player && _heroSelectIcons[i].AssignedHero.AssetId != heroAssetId)
                    {
                        // Hero was released from this player.
                        if (_otherPlayerHeroAssignments.ContainsKey(player))
                        {
                            // Removing stored hero assignment for player that's changing their hero.
                            _otherPlayerHeroAssignments.Remove(player);
                        }

                        _heroSelectIcons[i].ClearOwningPlayer();
                    }
                    else if (_heroSelectIcons[i].AssignedHero.AssetId == heroAssetId)
                    {
                        // Hero was selected by this player.
                        _heroSelectIcons[i].ConfigureOwningPlayer(player);

                        // Used to enable the skeleton model for a player after the title sequence has completed if other players have synced before the title sequence has completed.
                        if (_currentChooseHeroState == DisplayState.ChooseHero)
                        {
                            // While the local player is still in the hero phase, the model is
                            // stored for PlayOtherHeroTaunts; in later phases it is shown at once.
                            _otherPlayerHeroAssignments[player] = heroAssetId;
                        }
                        else
                        {
                            _heroSelectCamera.OnHeroChosen(player, heroAssetId);
                        }
                    }
                }
            }

            // A human's hero change decides the AI picks again: once every human has a hero, the
            // AI players pick theirs, and otherwise the AI picks are cleared. Changes by AI
            // players skip this step.
            if (player.Info.Type != PlayerType.AI)
            {
                if (MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.HasAllHumansChosenHeroes())
                {
                    MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.MakeAISelections();
                }
                else
                {
                    MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.ClearAISelection();
                }
            }

            Log.Trace(LogTag.PreGameNetwork, "POST HandlePlayerHeroSelected:");
        }

        private void SetupRingIcons()
        {
            // One icon more than there are assets, because icon 0 is the random ring; for example,
            // four signets give five icons.
            int totalIcons = _ringAssets.Count + 1;

            //Icons are alreadi created and they just need to be reconfigured
            if (_ringSelectIcons == null)
            {
                // Icons are only created on the first call. Later calls reuse the list at its
                // first size and reconfigure it.
                _ringSelectIcons = new List<ChooseHeroLoadoutItemIcon>();

                for (int i = 0; i < totalIcons; ++i)
                {
                    _ringSelectIcons.Add(NGUITools.AddChild(AvailableRingsPanel.gameObject, LoadoutIconPrefab).GetComponent<ChooseHeroLoadoutItemIcon>());
                }
            }

            BuildLoadoutItemIcons(AvailableRingsPanel.gameObject, RandomRingIconSpriteName, _ringAssets, _ringSelectIcons);
        }

        private void OnSelectRing()
        {
            if (_chosenRingIcon != null)
                _chosenRingIcon.RunDeselectedTween();

            // Same input split as OnSelectHero: controller selection for a gamepad, clicked icon
            // for a mouse.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                _chosenRingIcon = _ringControllerSelection.CurrentItem.GetComponent<ChooseHeroLoadoutItemIcon>();
            }
            else
            {
                _chosenRingIcon = UIEventTrigger.current.GetComponent<ChooseHeroLoadoutItemIcon>();
                _ringControllerSelection.SetSelection(_chosenRingIcon.GetComponent<UIControllerSelectionItem>());
            }

            OnRefreshSelectedRing();
        }

        private void OnChooseRandomRing()
        {
            if (_chosenRingIcon != null)
            {
                _chosenRingIcon.RunDeselectedTween();
            }

            var availableList = new List<ChooseHeroLoadoutItemIcon>();

            for (int i = 0; i < _ringSelectIcons.Count; i++)
            {
                // Candidates are unlocked icons with an asset, so the random ring icon cannot pick
                // itself.
                if (_ringSelectIcons[i].AssignedLoadoutItemAsset != null &&
                    !_ringSelectIcons[i].Locked)
                {
                    availableList.Add(_ringSelectIcons[i]);
                }
            }

            availableList.Shuffle();

            _chosenRingIcon = availableList[UnityEngine.Random.Range(0, availableList.Count)];
            _ringControllerSelection.SetSelection(_chosenRingIcon.GetComponent<UIControllerSelectionItem>());
        }

        private void OnRefreshSelectedRing()
        {
            if (_chosenRingIcon == null)
                return;

            _chosenRingIcon.RunSelectedTween();
            // The activation sound plays on every refresh, including those after Back or a random
            // pick.
            RingActivatedSound.PlayOneShot();

            UnlockRequirementsLabel.gameObject.SetActive(true);
            
            
            if (_chosenRingIcon.AssignedLoadoutItemAsset == null)
            {
                if (!ChosenRingDetailsPanel.PanelHidden)
                    ChosenRingDetailsPanel.HidePanel();

                UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_RING;
            }
            else
            {
                ChosenRingDetailsPanel.UpdateLoadoutItem(_chosenRingIcon);
                
                if (ChosenRingDetailsPanel.PanelHidden)
                    ChosenRingDetailsPanel.ShowPanel();

                UnlockRequirementsLabel.text = _chosenRingIcon.DescriptionText;
            }
        }

        private void SetupAmuletIcons()
        {
            // Amulet grid: icon 0 is again the random choice, so five icons cover four amulets.
            int totalIcons = _amuletAssets.Count + 1;

            //Icons are already created and they just need to be reconfigured
            if (_amuletSelectIcons == null)
            {
                _amuletSelectIcons = new List<ChooseHeroLoadoutItemIcon>();

                for (int i = 0; i < totalIcons; ++i)
                {
                    _amuletSelectIcons.Add(NGUITools.AddChild(AvailableAmuletsPanel.gameObject, LoadoutIconPrefab).GetComponent<ChooseHeroLoadoutItemIcon>());
                }
            }

            BuildLoadoutItemIcons(AvailableAmuletsPanel.gameObject, RandomAmuletIconSpriteName, _amuletAssets, _amuletSelectIcons);
        }

        private void OnSelectAmulet()
        {
            if (_chosenAmuletIcon != null)
                _chosenAmuletIcon.RunDeselectedTween();

            // Same input split as OnSelectRing.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                _chosenAmuletIcon = _amuletControllerSelection.CurrentItem.GetComponent<ChooseHeroLoadoutItemIcon>();
            }
            else
            {
                _chosenAmuletIcon = UIEventTrigger.current.GetComponent<ChooseHeroLoadoutItemIcon>();

                _amuletControllerSelection.SetSelection(_chosenAmuletIcon.GetComponent<UIControllerSelectionItem>());
            }

            OnRefreshSelectedAmulet();
        }

        private void OnChooseRandomAmulet()
        {
            if (_chosenAmuletIcon != null)
            {
                _chosenAmuletIcon.RunDeselectedTween();
            }

            var availableList = new List<ChooseHeroLoadoutItemIcon>();

            for (int i = 0; i < _amuletSelectIcons.Count; i++)
            {
                // Only unlocked icons with an asset qualify, which leaves out the random amulet
                // icon.
                if (_amuletSelectIcons[i].AssignedLoadoutItemAsset != null &&
                    !_amuletSelectIcons[i].Locked)
                {
                    availableList.Add(_amuletSelectIcons[i]);
                }
            }

            availableList.Shuffle();

            _chosenAmuletIcon = availableList[UnityEngine.Random.Range(0, availableList.Count)];
            _amuletControllerSelection.SetSelection(_chosenAmuletIcon.GetComponent<UIControllerSelectionItem>());
        }

        private void OnRefreshSelectedAmulet()
        {
            if (_chosenAmuletIcon == null)
                return;

            _chosenAmuletIcon.RunSelectedTween();
            AmuletActivatedSound.PlayOneShot();

            UnlockRequirementsLabel.gameObject.SetActive(true);

            // Random amulet: the details panel hides and the label shows the random-amulet text.
            if (_chosenAmuletIcon.AssignedLoadoutItemAsset == null)
            {
                if (!ChosenAmuletDetailsPanel.PanelHidden)
                    ChosenAmuletDetailsPanel.HidePanel();
                
                UnlockRequirementsLabel.text = StringTable.Strings.UI_HERO_SELECT_RANDOM_AMULET;
            }
            else
            {
                ChosenAmuletDetailsPanel.UpdateLoadoutItem(_chosenAmuletIcon);

                if (ChosenAmuletDetailsPanel.PanelHidden)
                    ChosenAmuletDetailsPanel.ShowPanel();
            
                UnlockRequirementsLabel.text = _chosenAmuletIcon.DescriptionText;
            }
        }

        /// <param name="iconsList">icon 0 is always the empty icon for the selection type.</param>
        private void BuildLoadoutItemIcons(GameObject parent, string randomIconName, List<LoadoutItemAsset> loadoutItems, List<ChooseHeroLoadoutItemIcon> iconsList)
        {
            // The controller selection is read from the grid's GameObject, and every icon is added
            // to it on each call.
            UIControllerSelection controllerSelection = parent.GetComponent<UIControllerSelection>();
            
            List<ChooseHeroLoadoutItemIcon> row0Icons = new List<ChooseHeroLoadoutItemIcon>();
            List<ChooseHeroLoadoutItemIcon> row1Icons = new List<ChooseHeroLoadoutItemIcon>();

            for (int i = 0; i < iconsList.Count; i++)
            {
                var icon = iconsList[i];
                
                // Icon 0 shows the random sprite. Icon i shows asset i - 1, configured for the
                // chosen hero's clan.
                if (i == 0)
                {
                    icon.LoadoutIconSprite.spriteName = randomIconName;
                }
                else
                {
                    icon.ConfigureForLoadoutAsset(loadoutItems[i - 1], _chosenHero.AssignedHero.HeroConfig.ClanAssetId);
                }

                //Configure the controller selection related properties
                icon.ControllerSelectionItem.Order = i;
                // Only icon 0 starts active, matching each phase starting on the random icon.
                icon.ControllerSelectionItem.StartsActive = i == 0;
                icon.ControllerSelectionItem.Selection = controllerSelection;

                controllerSelection.AddItem(icon.ControllerSelectionItem);

                // Colliders are turned on here, which is why the ring and amulet completion
                // callbacks do not enable them.
                icon.GetComponent<Collider>().enabled = true;

                // The icon's position in the list decides its row: even positions go to row 0 and
                // odd positions to row 1. With five icons, row 0 holds 0, 2 and 4, and row 1 holds
                // 1 and 3.
                int index = iconsList.IndexOf(icon);

                if (index % 2 == 0)
                {
                    row0Icons.Add(icon);
                }
                else
                {
                    row1Icons.Add(icon);
                }
            }
            
            // numColumns is row 0's length, increased by one when row 1 is as long. With four
            // icons, both rows hold two and numColumns becomes 3.
            int numColumns = row0Icons.Count;
            if (numColumns <= row1Icons.Count)
            {
                numColumns += 1 + (row1Icons.Count - row0Icons.Count);
            }
            
            Vector3 position = Vector3.zero;

            //Icon positions for column 0
            var count = row0Icons.Count;
            for (int i = 0; i < count; ++i)
            {
                position = Vector3.zero;

                // Row 0's x is (i - (numColumns - 1) / 2) spacings. Five icons give numColumns 3
                // and x values of -1, 0 and 1 spacings; four icons give -1 and 0, one slot left of
                // centre.
                position.x = i * IconSpacing.x - numColumns * IconSpacing.x * 0.5f + 0.5f * IconSpacing.x;
                row0Icons[i].transform.localPosition = position;

                int left = i - 1 >= 0 ? i - 1 : row0Icons.Count - 1;
                int right = i + 1 <= row0Icons.Count - 1 ? i + 1 : 0;

                row0Icons[i].ControllerSelectionItem.Left = row0Icons[left].ControllerSelectionItem;
                row0Icons[i].ControllerSelectionItem.Right = row0Icons[right].ControllerSelectionItem;

                // Up and down both lead to row 1's icon at the same index, clamped to its last
                // icon.
                int bottom = i <= row1Icons.Count - 1 ? i : row1Icons.Count - 1;

                row0Icons[i].ControllerSelectionItem.Bottom = row1Icons[bottom].ControllerSelectionItem;
                row0Icons[i].ControllerSelectionItem.Top = row1Icons[bottom].ControllerSelectionItem;
            }

            //Positions for column1
            count = row1Icons.Count;
            for (int i = 0; i < count; ++i)
            {
                position = Vector3.zero;

                position.y = RowOffset.y;
                // Row 1 is centred: x = (i - (count - 1) / 2) spacings, so two icons sit at -0.5
                // and 0.5 spacings, between row 0's slots.
                position.x = i * IconSpacing.x - row1Icons.Count * IconSpacing.x * 0.5f + IconSpacing.x * 0.5f;
                row1Icons[i].transform.localPosition = position;

                int left = i - 1 >= 0 ? i - 1 : row1Icons.Count - 1;
                int right = i + 1 <= row1Icons.Count - 1 ? i + 1 : 0;

                row1Icons[i].ControllerSelectionItem.Left = row1Icons[left].ControllerSelectionItem;
                row1Icons[i].ControllerSelectionItem.Right = row1Icons[right].ControllerSelectionItem;

                // Only Top is set for row 1. Row 0 is at least as long, so index i always exists
                // in row0Icons.
                row1Icons[i].ControllerSelectionItem.Top = row0Icons[i].ControllerSelectionItem;
            }

            // Navigation is enabled as soon as the grid is built, while its panel may still be off
            // screen.
            controllerSelection.SetEnabled(true);
        }

        private void HandlePlayerGameStateChanged(Player player)
        {
            // Outside the hero phase, a change in a player's state shows that player's hero model
            // again for each icon they own. During the hero phase nothing happens.
            if (_currentChooseHeroState != DisplayState.ChooseHero)
            {
                for (int i = 0; i < _heroSelectIcons.Count; ++i)
                {
                    if (_heroSelectIcons[i].OwnedByPlayer == player)
                    {
                        _heroSelectCamera.OnHeroChosen(player, _heroSelectIcons[i].AssignedHero.AssetId);
                    }
                }
            }
        }

        private void HandleCountdownStart()
        {
            MultiplayerTimerPanel.Show(string.Format(StringTable.Strings.UI_TIME_REMAINING, string.Empty));
			
            // The aura particle is started only if it is not already playing, so repeated
            // countdown starts do not restart it.
            if (MultiplayerTimerPanel.AuraParticle.isPlaying == false)
            {
                MultiplayerTimerPanel.AuraParticle.enableEmission = true;
                MultiplayerTimerPanel.AuraParticle.Play();
            }	
        }

        private void HandleCountdownTick()
        {
            // The format "{0:0}" shows no decimals and rounds a fractional value, so 4.6 seconds
            // reads as 5.
            MultiplayerTimerPanel.SetTimerCountLabel(
                    string.Format("{0:0}", MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.CountdownRemaining));
        }

        private void HandleCountdownStop()
        {
            MultiplayerTimerPanel.Hide();			
        }

        /// <summary>
        /// Presents the controller panel for the loadout item and slide out the previous panel
        /// currently on screen.
        /// </summary>
        private void PresentNextPanel(AvailableAssetControllerPanel currentPanel, AvailableAssetControllerPanel nextPanel, Action onComplete = null)
        {
            var flow = new GoTweenFlow();

            // Both tweens are inserted at time 0, so the leaving and arriving panels move
            // together. Either panel can be null; OnFlyInEnd passes no current panel.
            if (currentPanel != null)
            {
                flow.insert(0.0f, currentPanel.PrepareTweensForPanelPresentation(AssetPanelScreenPosition, AssetPanelExitPosition, 1.0f, 0.0f, AssetPanelOutEaseType));
            }

            if (nextPanel != null)
            {
                flow.insert(0.0f, nextPanel.PrepareTweensForPanelPresentation(AssetPanelEnterPosition, AssetPanelScreenPosition, 0.0f, 1.0f, AssetPanelInEaseType));
            }

            if (onComplete != null)
            {
                // onComplete runs from the flow's completion handler. That is where callers wire
                // delegates and turn input back on.
                flow.setOnCompleteHandler((tween) =>
                    {
                        onComplete();
                    });
            }

            flow.play();
        }

        /// <summary>
        /// Presents the previous panel and tween the current panel out of view
        /// </summary>
        private void PresentPreviousPanel(AvailableAssetControllerPanel currentPanel, AvailableAssetControllerPanel previousPanel, Action onComplete = null)
        {
            var flow = new GoTweenFlow();

            if (previousPanel != null)
            {
                // The returning panel retraces its exit path from Exit back to Screen, and the
                // leaving panel goes back the way it came, from Screen to Enter.
                flow.insert(0.0f, previousPanel.PrepareTweensForPanelPresentation(AssetPanelExitPosition, AssetPanelScreenPosition, 0.0f, 1.0f, AssetPanelOutEaseType));
            }

            if (currentPanel != null)
            {
                flow.insert(0.0f, currentPanel.PrepareTweensForPanelPresentation(AssetPanelScreenPosition, AssetPanelEnterPosition, 1.0f, 0.0f, AssetPanelInEaseType));
            }

            if (onComplete != null)
            {
                flow.setOnCompleteHandler((tween) =>
                    {
                        onComplete();
                    });
            }

            flow.play();
        }

        public void TweenDetailsPanelMovement(ChooseHeroItemDetailsPanel panel, Vector3 startPos, Vector3 endPos)
        {
            // Tweens still running on the panel are killed first, so quick phase changes never
            // leave two moves competing for its position.
            Go.killAllTweensWithTarget(panel.transform);

            panel.transform.localPosition = startPos;
            // The position property is absolute and in local space, so the panel ends exactly at
            // endPos within its parent.
            Go.to(panel.transform, DetailsPanelMovementDuration, new GoTweenConfig()
                .addTweenProperty(new PositionTweenProperty(endPos, false, true))
                .setEaseType(DetailsPanelMovementEaseType));
        }

        /// <summary>
        /// This functions handles playing the correct animation for other players when selecting
        /// a hero.  This is delayed so they don't repeat themselves during state transitions, as well
        /// as save state if a player selects a hero while the title is being shown (could be a better way
        /// to handle this and getting rid of this function if the sync order can be guaranteed).
        /// </summary>
        private void PlayOtherHeroTaunts()
        {
            // Holds only entries stored while the local player was in the hero phase. Entries are
            // removed when a player switches hero, and the map is cleared in StateExit.
            foreach(var kvp in _otherPlayerHeroAssignments)
            {
                _heroSelectCamera.OnHeroChosen(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Plays the launch game animation for the local player and any other selected heroes.
        /// </summary>
        private void OnLaunchGame()
        {
            // The local hero's taunt is found through the local player. Other players' heroes are
            // found through icon ownership, which HandlePlayerHeroChanged sets only for players
            // who are not local.
            _heroSelectCamera.PlayHeroTauntForHeroAssociatedWithPlayer(Game.Instance.LocalPlayer);

            for (int i = 0; i < _heroSelectIcons.Count; ++i)
            {
                var icon = _heroSelectIcons[i];

                if (icon.AssignedHero != null && icon.OwnedByPlayer != null)
                {
                    _heroSelectCamera.PlayHeroTauntForHeroAssociatedWithPlayer(icon.OwnedByPlayer);
                }
            }
        }

        private class HeroAssetMenuOrderComparer : IComparer<HeroAsset>
        {
            public int Compare(HeroAsset a0, HeroAsset a1)
            {
                // Heroes available in the current multiplayer mode come before unavailable ones,
                // and MenuOrder decides within each group. For example, a0 available with
                // MenuOrder 5 and a1 unavailable with MenuOrder 1 gives -1, so a0 comes first.
                if (a0.IsAvailableToLocalPlayerInMultiplayer(MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic))
                {
                    if (a1.IsAvailableToLocalPlayerInMultiplayer(MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic))
                    {
                        // Subtracting the MenuOrder values gives the needed sign: 2 and 7 give -5,
                        // which puts the lower MenuOrder first.
                        return a0.MenuOrder - a1.MenuOrder;
                    }
                    else
                    {
                        //Always promote available heroes over the unavailable for public matches.
                        return -1;
                    }
                }
                else if (a1.IsAvailableToLocalPlayerInMultiplayer(MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic))
                {
                    return 1;
                }

                return a0.MenuOrder - a1.MenuOrder;
            }
        }

        /// <summary>
        /// Phases in forward order. MoveToNextChooseHeroPhase steps from ChooseHero to ChooseRing
        /// to ChooseAmulet, and OnBackButtonPressed steps back through them.
        /// </summary>
        private enum DisplayState
        {
            None,
            ChooseHero,
            ChooseRing,
            ChooseAmulet,
            StartGame
        }
    }
}
