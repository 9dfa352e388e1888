using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The in-game overlay's resting state and its pause menu. While it is the overlay's current
    /// state, Back opens the menu (when no modal screen such as the hero shelf or chat is open),
    /// which pauses and blurs the game; Back or Continue resumes. From the menu the player can go
    /// to the game guide or the options, whose Back returns here with the menu still open, or quit
    /// to the main menu. The overlay's StateMachine should start in this state.
    /// </summary>
    public class PauseMenuState : UIState
    {
        public UIButton ContinueButton;
        public UIButton GameGuideButton;
        public UIButton AVOptionsButton;
        public UIButton ControlsButton;
        public UIButton QuitButton;

        public FMODAudioEvent OpenAudio;
        public FMODAudioEvent CloseAudio;

        /// <summary>
        /// Stays set while the guide or options opened from the menu are current.
        /// </summary>
        private bool _menuOpen;

        /// <summary>
        /// Frame this state was entered in. The Back press that returned here from the guide or
        /// the options is ignored, or it would close the menu at once.
        /// </summary>
        private int _enterFrame = -1;

        void Awake()
        {
            base.Awake();

            SetVisible(false);
        }

        public override void StateEnter()
        {
            base.StateEnter();

            UIEventListener.Get(ContinueButton.gameObject).onClick += OnContinueSelect;
            UIEventListener.Get(GameGuideButton.gameObject).onClick += OnGameGuideSelect;
            UIEventListener.Get(AVOptionsButton.gameObject).onClick += OnAVOptionsSelect;
            UIEventListener.Get(ControlsButton.gameObject).onClick += OnControlsSelect;
            UIEventListener.Get(QuitButton.gameObject).onClick += OnQuitSelect;

            SetVisible(_menuOpen);
            _enterFrame = Time.frameCount;
        }

        public override void StateExit()
        {
            base.StateExit();

            UIEventListener.Get(ContinueButton.gameObject).onClick -= OnContinueSelect;
            UIEventListener.Get(GameGuideButton.gameObject).onClick -= OnGameGuideSelect;
            UIEventListener.Get(AVOptionsButton.gameObject).onClick -= OnAVOptionsSelect;
            UIEventListener.Get(ControlsButton.gameObject).onClick -= OnControlsSelect;
            UIEventListener.Get(QuitButton.gameObject).onClick -= OnQuitSelect;

            SetVisible(false);
        }

        void Update()
        {
            if (Time.frameCount != _enterFrame && MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
            {
                if (_menuOpen)
                {
                    CloseMenu();
                }
                else if (MonoBehaviourSingleton<GameController>.Instance.ModalGameState == null)
                {
                    OpenMenu();
                }
            }
        }

        private void OpenMenu()
        {
            _menuOpen = true;
            MonoBehaviourSingleton<PauseManager>.Instance.SetPauseEnabled(true);
            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);
            OpenAudio.PlayOneShot();
            SetVisible(true);
        }

        private void CloseMenu()
        {
            _menuOpen = false;
            SetVisible(false);
            CloseAudio.PlayOneShot();
            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(false);
            MonoBehaviourSingleton<PauseManager>.Instance.SetPauseEnabled(false);
        }

        private void OnContinueSelect(GameObject go)
        {
            CloseMenu();
        }

        private void OnGameGuideSelect(GameObject go)
        {
            StateMachine.ChangeState<GameGuideState>();
        }

        private void OnAVOptionsSelect(GameObject go)
        {
            StateMachine.ChangeState<AVOptionsState>();
        }

        private void OnControlsSelect(GameObject go)
        {
            StateMachine.ChangeState<PCControlsOptionsState>();
        }

        /// <summary>
        /// The leave prompt asks first (a begun public match warns of the abandonment penalty and
        /// sets it on OK); Cancel keeps the menu open. A single-player match stays saved and can be
        /// continued, so only other games are ended early for analytics.
        /// </summary>
        private void OnQuitSelect(GameObject go)
        {
            MonoBehaviourSingleton<MetaGame>.Instance.ShowPromptLeaveMultiplayer(() =>
            {
                CloseMenu();

                if (MonoBehaviourSingleton<AnalyticsController>.HasInstance && Game.Instance.GameMode != GameMode.SingleplayerMatch)
                {
                    MonoBehaviourSingleton<AnalyticsController>.Instance.EndGameEarly();
                }

                MonoBehaviourSingleton<GameController>.Instance.QuitToMainMenu();
            });
        }

        private void SetVisible(bool visible)
        {
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(visible);
            }
        }
    }
}
