/*
 * Runs the PS4 controls screen, which shows either the PS4 controller scheme panel or the Vita
 * Remote Play one, depending on InputController.IsRemoteVita. The choice is redone when a
 * control-scheme message arrives. Back returns to the main menu or the pause menu, and the panel
 * flies in and out through FrontendManager when it exists.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    class PS4ControlsOptionsState : UIState
    {
        public GameObject PS4ControllerSchemePanel;
        public GameObject VitaRemotePlaySchemePanel;

        private bool _visible = false;

        private MessageRegister _messageRegister = new MessageRegister();

        void Awake()
        {
            base.Awake();

            UICamera ngui = this.gameObject.GetComponentInParent<UICamera>();
            NGUITools.SetLayer(this.gameObject, ngui.gameObject.layer);

            // Both panels start hidden until the state is entered.
            this.SetVisible(false);

            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void StateEnter()
        {
            base.StateEnter();

            this.SetVisible(true);

            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, this.OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);

            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
            }
            else
            {
                // Without a FrontendManager there is no fly-in animation, so the panel is placed
                // at y = 0 directly.
                this.transform.localPosition = this.transform.localPosition.WithY(0.0f);
            }
        }

        public override void StateExit()
        {
            base.StateExit();

            this.SetVisible(false);

            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
            }
        }

        /// <summary>
        /// While visible, exactly one of the two panels is active. The flag is stored for
        /// OnControlSchemesChanged.
        /// </summary>
        private void SetVisible(bool visible)
        {
            _visible = visible;

            if (visible)
            {
                this.VitaRemotePlaySchemePanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita);
                this.PS4ControllerSchemePanel.SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsRemoteVita);
            }
            else
            {
                this.VitaRemotePlaySchemePanel.SetActive(false);
                this.PS4ControllerSchemePanel.SetActive(false);
            }
        }

        /// <summary>
        /// Goes to the main menu when the front end exists, otherwise to the overlay's pause menu;
        /// with neither, nothing happens.
        /// </summary>
        private void OnBackSelect()
        {
            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                this.StateMachine.ChangeState<MainMenuState>();
            }
            else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
            {
                MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
            }
        }

        /// <summary>
        /// Reapplies the panel choice without changing visibility.
        /// </summary>
        private void OnControlSchemesChanged(InputControlScheme schemes)
        {
            this.SetVisible(_visible);
        }
    }
}
