/*
 * Runs the prologue act selection screen. On entry each act button gets press and hover listeners
 * and is set up from its unlock state. The act that was just unlocked is held back until
 * OnFlyInEnd plays its unlock animation, after which EnableButtonsAndDisplayHeroes fades in heroes
 * for every unlocked act. Every frame, Update shows a title and description for the hovered act.
 * That act comes from mouse hover events or, with a controller, from the UIControllerSelection
 * item. Releasing a button disables input and starts the prologue game for its act.
 */
using UnityEngine;
using System;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    public class PrologueSelectState : UIState
    {
        public float HeroFadeInDelay = 1.0f;

        public UIPrologueButton[] PrologueActButtons;
        public UIShowHideTween ActInfoShowHideTween;
        /// <summary>
        /// Remembers which act's text is on screen, so the labels are refetched only when the
        /// hovered act changes.
        /// </summary>
        PrologueAct _currentActInfoDisplayed;
        public UILabel ActTitle;
        public UILabel ActDescription;

        public FMODAudioEvent BackPressed;

        /// <summary>
        /// Target for the fly-out in StateExit, read from FrontendManager.FlyBotPos.
        /// </summary>
        Vector3 _flyOutPos;

        private UIControllerSelection _controllerSelection;
        private UIPrologueButton _currentHoveredButton = null;

        private MessageRegister _messageRegister;

        void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);

            // Needs a UIControllerSelection on the same object. It stays off until StateEnter.
            _controllerSelection = base.GetComponent<UIControllerSelection>();
            _controllerSelection.SetEnabled(false);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        void Update()
        {
            // With a controller, the hovered button follows the controller selection every frame.
            // With the mouse, it is set by OnActButtonHover instead.
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                if (_controllerSelection.CurrentItem != null)
                {
                    _currentHoveredButton = _controllerSelection.CurrentItem.GetComponent<UIPrologueButton>();
                }
                else
                {
                    _currentHoveredButton = null;
                }
            }

            if (_currentHoveredButton != null)
            {
                if (!ActInfoShowHideTween.IsVisible)
                {
                    ActInfoShowHideTween.Show(false);
                }

                // Acts equal to None never replace the displayed text.
                if (_currentActInfoDisplayed != _currentHoveredButton.Act && _currentHoveredButton.Act != PrologueAct.None)
                {
                    _currentActInfoDisplayed = _currentHoveredButton.Act;
                    ActTitle.text = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(_currentActInfoDisplayed).LocalizedName;
                    ActDescription.text = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(_currentActInfoDisplayed).LocalizedDescription;
                }
            }
            else if (ActInfoShowHideTween.IsVisible)
            {
                ActInfoShowHideTween.Hide(false);
            }
        }

        public override void StateEnter()
        {
            base.StateEnter();

            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_SELECT, "Select");
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, this.OnBack, UINavigationItemAlignment.Left, InputControlScheme.All);

            foreach (UIPrologueButton actButton in this.PrologueActButtons)
            {
                // onPress is removed again in DisableInput.
                UIEventListener.Get(actButton.gameObject).onPress += this.OnSelect;
                UIEventListener.Get(actButton.gameObject).onHover += OnActButtonHover;
            }

            _flyOutPos = MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos;

            MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
            MonoBehaviourSingleton<FrontendManager>.Instance.TopPanel.BroadcastMessage("OnShow");
            MonoBehaviourSingleton<FrontendManager>.Instance.TitleLabel.text = StringTable.Strings.UI_PROLOGUE;

            _controllerSelection.SetEnabled(true);

            // The completed act's enum value plus one, so if the completed act holds value n, the
            // just-unlocked act is n + 1. This relies on the acts being declared in order.
            var justUnlockedAct = FrontendManager.PrologueActCompleted == PrologueAct.None ? PrologueAct.None : (PrologueAct)((int) FrontendManager.PrologueActCompleted + 1);

            foreach (UIPrologueButton button in this.PrologueActButtons)
            {
                var prologueAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(button.Act);
                // Setup gets true when the act is locked or is the one just unlocked, so that act
                // is treated like a locked one until its unlock animation runs.
                bool unlockButton = prologueAsset.IsUnlocked() && prologueAsset.Config.PrologueAct != justUnlockedAct;
                button.Setup(!unlockButton);
            }
        }
        /// <summary>
        /// Plays the unlock animation for the act after the completed one, then enables buttons and
        /// heroes. The completed-act marker is cleared so the animation plays only once.
        /// </summary>
        public void OnFlyInEnd()
        {
            if (FrontendManager.PrologueActCompleted != PrologueAct.None)
            {
                // If no button exists for the next act, nothing is animated and the completed act
                // marker is still cleared. In that case EnableButtonsAndDisplayHeroes is called
                // directly.
                var prologueButton = Array.Find(PrologueActButtons, (button) => { return (button.Act == FrontendManager.PrologueActCompleted + 1); });
                if (prologueButton != null)
                {
                    // EnableButtonsAndDisplayHeroes is the completion callback of this
                    // transaction. If the animation did not accept it, it is accepted and
                    // completed here, so the callback does not stay pending.
                    SimpleTransaction trans = SimpleTransaction.Create(EnableButtonsAndDisplayHeroes);

                    prologueButton.PlayUnlockAnim(trans);

                    if (!trans.Accepted)
                    {
                        trans.AcceptAndComplete();
                    }
                }
                else
                {
                    EnableButtonsAndDisplayHeroes();
                }
                FrontendManager.PrologueActCompleted = PrologueAct.None;
            }
            else
            {
                EnableButtonsAndDisplayHeroes();
            }
        }

        public void EnableButtonsAndDisplayHeroes()
        {
            // Finds the highest unlocked act from Act1 to Act4. If that is Act4, Act1 is flagged
            // instead. With Act1 and Act2 unlocked, the flag goes to Act2.
            PrologueAct act = PrologueAct.Act1;

            for (int i = (int)PrologueAct.Act1; i <= (int)PrologueAct.Act4; i++)
            {
                PrologueAct prologueAct = (PrologueAct)i;
                var prologueAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(prologueAct);
                if (prologueAsset.IsUnlocked())
                {
                    act = prologueAct;
                }
            }
            var nextAct = act == PrologueAct.Act4 ? PrologueAct.Act1 : act;

            // Stagger: with a delay of 1.0, the first unlocked button fades in after 1.0, the next
            // after 2.0, and so on. Locked buttons take no slot.
            float fadeInDelay = this.HeroFadeInDelay;
            foreach (UIPrologueButton button in this.PrologueActButtons)
            {
                var prologueAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(button.Act);
                bool unlockButton = prologueAsset.IsUnlocked();
                if (unlockButton)
                {
                    button.EnableAndFadeInHero(fadeInDelay, prologueAsset.Config.PrologueAct == nextAct);
                    fadeInDelay += this.HeroFadeInDelay;
                }
            }
        }
        /// <summary>
        /// Keeps controller selection in step with the state's input switch.
        /// </summary>
        public override void SetInputEnabled(bool enabled)
        {
            base.SetInputEnabled(enabled);
            _controllerSelection.SetEnabled(enabled);
        }

        public override void StateExit()
        {
            base.StateExit();

            this.DisableInput();

            _controllerSelection.ResetSelection();

            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

            MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, _flyOutPos);
        }

        public override void SetEnabled(bool stateEnabled)
        {
            base.SetEnabled(stateEnabled);
            // Guards against this being called before Awake has fetched the component.
            if (_controllerSelection != null)
            {
                _controllerSelection.SetEnabled(stateEnabled);
            }
        }

        private void OnSelect(GameObject go, bool down)
        {
            // Acts on release only. Input and all act buttons are disabled first, so a second
            // press cannot start another game.
            if (!down)
            {
                this.DisableInput();

                foreach (UIPrologueButton actButton in this.PrologueActButtons)
                {
                    actButton.enabled = false;
                }

                MonoBehaviourSingleton<MetaGame>.Instance.StartPrologueGame(go.GetComponent<UIPrologueButton>().Act);
            }
        }

        private void OnActButtonHover(GameObject go, bool hovered)
        {
            if (hovered)
            {
                _currentHoveredButton = go.GetComponent<UIPrologueButton>();
            }
            else
            {
                _currentHoveredButton = null;
            }
        }

        private void OnBack()
        {
            this.BackPressed.PlayOneShot(1);
            // Resets the fly-out target before changing state, because StateExit uses it.
            _flyOutPos = MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos;
            this.StateMachine.ChangeState<MainMenuState>();
        }

        private void DisableInput()
        {
            MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled(false);

            foreach (UIPrologueButton actButton in this.PrologueActButtons)
            {
                UIEventListener.Get(actButton.gameObject).onPress -= this.OnSelect;
            }
            _controllerSelection.SetEnabled(false);
        }

        /// <summary>
        /// On switching to a controller, selection moves to the button the mouse was over if there
        /// is one. Otherwise the current item is selected again.
        /// </summary>
        private void OnControlSchemesChanged(InputControlScheme controlScheme)
        {
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                if (_currentHoveredButton != null)
                {
                    _controllerSelection.SetSelection(_currentHoveredButton.GetComponent<UIControllerSelectionItem>());
                }
                else
                {
                    _controllerSelection.SetSelection(_controllerSelection.CurrentItem);
                }
            }
        }
    }
}
