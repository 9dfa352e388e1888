using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The game level's overlay: the StateMachine of its menus (pause, options, guide) and the
    /// prompt, message and ready-check panels and the matchmaking queue list, each shown while in
    /// use. The ShouldShow flags remember panels that were up when the overlay did not exist, so a
    /// new overlay shows them on Start.
    /// </summary>
    public class OverlayUI : MonoBehaviourSingleton<OverlayUI>
    {
        public static bool ShouldShowGameReady { get; set; }
        public static bool ShouldShowMultiplayerEye { get; set; }

        public PromptPanel PromptPanel;
        public MessagePanel MessagePanel;
        public MultiplayerReadyPanel MultiplayerReadyPanel;
        public MultiplayerQueueList MultiplayerQueueList;

        /// <summary>
        /// The menus' state machine, on the same object.
        /// </summary>
        public StateMachine StateMachine { get; private set; }

        public override void InitSingletonInstance()
        {
            StateMachine = GetComponent<StateMachine>();

            PromptPanel.gameObject.SetActive(false);
            MessagePanel.gameObject.SetActive(false);
            MultiplayerReadyPanel.gameObject.SetActive(false);
        }

        private void Start()
        {
            if (ShouldShowGameReady)
            {
                MultiplayerShowGameReady();
            }
            if (ShouldShowMultiplayerEye)
            {
                MultiplayerShowEye(true);
            }
        }

        /// <summary>
        /// The prompt is hidden again once answered. Empty button texts give OK and Cancel.
        /// </summary>
        public void ShowPrompt(string text, string okText, string cancelText, Action onOK, Action onCancel)
        {
            PromptPanel.gameObject.SetActive(true);
            PromptPanel.Show(text, okText, cancelText, onOK, onCancel, () => PromptPanel.gameObject.SetActive(false));
        }

        /// <summary>
        /// OK hides the message, then onOK (may be null) runs.
        /// </summary>
        public void ShowMessage(string text, string okText, Action onOK)
        {
            MessagePanel.gameObject.SetActive(true);
            MessagePanel.TextLabel.text = text;
            MessagePanel.OnOKButtonPressed = () =>
            {
                MessagePanel.gameObject.SetActive(false);
                if (onOK != null)
                {
                    onOK();
                }
            };
            MessagePanel.Show(true, okText);
        }

        public void MultiplayerShowEye(bool showEye)
        {
            MultiplayerQueueList.gameObject.SetActive(showEye);
        }

        public void MultiplayerShowGameReady()
        {
            MultiplayerReadyPanel.gameObject.SetActive(true);
            MultiplayerReadyPanel.Open();
        }

        public void MultiplayerHideGameReady()
        {
            ShouldShowGameReady = false;
            MultiplayerReadyPanel.Close();
            MultiplayerReadyPanel.gameObject.SetActive(false);
        }
    }
}
