using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Runs the Frontend scene: the StateMachine of its screens (UIStates), the shared title bar,
    /// the prompt, message and ready-check panels and the matchmaking queue list ("eye"). Screens
    /// fly in to their place (local position zero) and out to one of the fly positions; the moved
    /// object is sent OnFlyInEnd or OnFlyOutEnd when it arrives. The scene opens on the main menu
    /// unless one of the ShowXStateOnLoad flags, set before the scene was loaded, names another
    /// screen; a flag is cleared once used.
    /// </summary>
    public class FrontendManager : MonoBehaviourSingleton<FrontendManager>
    {
        #region Load flags

        /// <summary>
        /// True once the Frontend scene has been loaded in this run.
        /// </summary>
        public static bool HasEverBeenLoaded { get; private set; }

        public static bool ShowHeroSelectStateOnLoad { get; set; }
        public static bool ShowMultiplayerQueueStateOnLoad { get; set; }
        public static bool ShowDisconnectedStateOnLoad { get; set; }

        /// <summary>
        /// Whether the matchmaking queue list is up; a newly loaded frontend shows it again.
        /// </summary>
        public static bool ShouldShowMultiplayerEye { get; set; }

        /// <summary>
        /// The prologue act last completed, for the prologue screen to unlock the next one; None
        /// once that screen has shown it.
        /// </summary>
        public static PrologueAct PrologueActCompleted { get; set; } = PrologueAct.None;

        #endregion

        #region Inspector

        public Vector3 FlyTopPos = new Vector3(0.0f, 1200.0f, 0.0f);
        public Vector3 FlyBotPos = new Vector3(0.0f, -1200.0f, 0.0f);
        public Vector3 FlyLeftPos = new Vector3(-2000.0f, 0.0f, 0.0f);
        public TweenConfig FlyInConfig = new TweenConfig(0.4f, GoEaseType.CubicOut);
        public TweenConfig FlyOutConfig = new TweenConfig(0.4f, GoEaseType.CubicIn);

        /// <summary>
        /// The title bar over the screens; screens show and hide it with OnShow and OnHide.
        /// </summary>
        public GameObject TopPanel;
        public UILabel TitleLabel;

        public PromptPanel PromptPanel;
        public MessagePanel MessagePanel;
        public MultiplayerReadyPanel MultiplayerReadyPanel;
        public MultiplayerQueueList MultiplayerQueueList;

        #endregion

        /// <summary>
        /// The screens' state machine, on the same object.
        /// </summary>
        public StateMachine StateMachine { get; private set; }

        #region Behaviour

        public override void InitSingletonInstance()
        {
            HasEverBeenLoaded = true;

            StateMachine = GetComponent<StateMachine>();
            StateMachine.StartState = FindState(TakeStartStateType());

            PromptPanel.transform.localPosition = FlyTopPos;
            MessagePanel.transform.localPosition = FlyTopPos;
            MultiplayerReadyPanel.transform.localPosition = FlyTopPos;
            MultiplayerQueueList.transform.localPosition = FlyTopPos;
        }

        private void Start()
        {
            if (ShouldShowMultiplayerEye)
            {
                MultiplayerShowEye(true);
            }
        }

        /// <summary>
        /// The first screen, clearing the flag that chose it.
        /// </summary>
        private static Type TakeStartStateType()
        {
            if (ShowDisconnectedStateOnLoad)
            {
                ShowDisconnectedStateOnLoad = false;
                return typeof(MultiplayerDisconnectedState);
            }
            if (ShowHeroSelectStateOnLoad)
            {
                ShowHeroSelectStateOnLoad = false;
                return typeof(ChooseHeroState);
            }
            if (ShowMultiplayerQueueStateOnLoad)
            {
                ShowMultiplayerQueueStateOnLoad = false;
                return typeof(MultiplayerQueueState);
            }
            return typeof(MainMenuState);
        }

        private BaseState FindState(Type stateType)
        {
            BaseState state = Array.Find(StateMachine.StateList, s => s.GetType() == stateType);
            Log.Assert(state != null, "FrontendManager: no {0} in the state list", stateType);
            return state;
        }

        #endregion

        #region Flying

        public void FlyIn(Transform target)
        {
            Fly(target, Vector3.zero, FlyInConfig, "OnFlyInEnd");
        }

        public void FlyOut(Transform target, Vector3 flyOutPos)
        {
            Fly(target, flyOutPos, FlyOutConfig, "OnFlyOutEnd");
        }

        /// <summary>
        /// A new fly replaces one still running on the same object.
        /// </summary>
        private void Fly(Transform target, Vector3 localPosition, TweenConfig tweenConfig, string endMessage)
        {
            Go.killAllTweensWithTarget(target);
            GoTweenConfig config = tweenConfig.MakeGoTweenConfig()
                .localPosition(localPosition)
                .onComplete(tween => target.SendMessage(endMessage, SendMessageOptions.DontRequireReceiver));
            Go.to(target, tweenConfig.Duration, config);
        }

        #endregion

        #region Input, prompts and messages

        /// <summary>
        /// Switches the current screen's input, e.g. off while a prompt waits for an answer.
        /// </summary>
        public void SetInputEnabled(bool inputEnabled)
        {
            if (StateMachine.CurrentState != null)
            {
                StateMachine.CurrentState.SetInputEnabled(inputEnabled);
            }
        }

        /// <summary>
        /// Flies the prompt in; it flies out once answered. Empty button texts give OK and Cancel.
        /// </summary>
        public void ShowPrompt(string text, Action onOK, Action onCancel = null, string okText = "", string cancelText = "")
        {
            PromptPanel.Show(text, okText, cancelText, onOK, onCancel, () => FlyOut(PromptPanel.transform, FlyTopPos));
            FlyIn(PromptPanel.transform);
        }

        /// <summary>
        /// Flies the message in; OK flies it out, then onOK (may be null) runs.
        /// </summary>
        public void ShowMessage(string text, string okText, Action onOK)
        {
            MessagePanel.TextLabel.text = text;
            MessagePanel.OnOKButtonPressed = () =>
            {
                FlyOut(MessagePanel.transform, FlyTopPos);
                if (onOK != null)
                {
                    onOK();
                }
            };
            MessagePanel.Show(true, okText);
            FlyIn(MessagePanel.transform);
        }

        #endregion

        #region Screen changes

        public void SingleplayerStartGame()
        {
            StateMachine.ChangeState<ChooseHeroState>();
        }

        /// <summary>
        /// A continued game already has its players, so it launches straight away.
        /// </summary>
        public void SingleplayerContinueGame()
        {
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.LaunchGame();
        }

        public void LaunchGame()
        {
            Cursor.visible = false;
            MonoBehaviourSingleton<App>.Instance.LoadLevel(MonoBehaviourSingleton<MetaGame>.Instance.GameLoadingScene);
        }

        public void MultiplayerShowQueue()
        {
            StateMachine.ChangeState<MultiplayerQueueState>();
        }

        /// <summary>
        /// The match has formed: its players choose their heroes.
        /// </summary>
        public void MultiplayerMatchmakingComplete()
        {
            StateMachine.ChangeState<ChooseHeroState>();
        }

        public void MultiplayerLeaveQueue()
        {
            StateMachine.ChangeState<MainMenuState>();
        }

        #endregion

        #region Matchmaking panels

        public void MultiplayerShowEye(bool showEye)
        {
            if (showEye)
            {
                MultiplayerQueueList.gameObject.SetActive(true);
                FlyIn(MultiplayerQueueList.transform);
            }
            else if (MultiplayerQueueList.gameObject.activeSelf)
            {
                FlyOut(MultiplayerQueueList.transform, FlyTopPos);
            }
        }

        public void MultiplayerShowGameReady()
        {
            MultiplayerReadyPanel.Open();
            FlyIn(MultiplayerReadyPanel.transform);
        }

        public void MultiplayerHideGameReady()
        {
            MultiplayerReadyPanel.Close();
            FlyOut(MultiplayerReadyPanel.transform, FlyTopPos);
        }

        #endregion
    }
}
