/*
 * Shows a modal message with a single confirm control, and blocks frontend and in-game input while
 * the message is up. Awake routes both the on-screen button and the controller icon to
 * OnOKButtonClicked, and SetControllerInteractionState decides which of the two is live. Show
 * always re-arms the controls, but it sets the confirm label and disables input only when show is
 * true. Confirming restores input, runs and clears the one-shot OnOKButtonPressed callback, then
 * raises OnMessageDone.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MessagePanel : MonoBehaviour
    {
        public UILabel TextLabel;
        public UIButton OKButton;
        public FMODAudioEvent OKPressed;
        /// <summary>
        /// Set to null after each confirm, so a callback runs at most once and has to be assigned
        /// again for the next message.
        /// </summary>
        public System.Action OnOKButtonPressed;

        public UIControllerIcon OKControllerIcon;
        private EventDelegate _okDelegate;

        public delegate void MessageDone();
        public event MessageDone OnMessageDone;

        private void Awake()
        {
            UIEventListener.Get(OKButton.gameObject).onClick += OnOKButtonClicked;
            // Controller clicks carry no sender, so this wrapper passes null; the handler never
            // reads its argument.
            _okDelegate = new EventDelegate(() =>
                    {
                        OnOKButtonClicked(null);
                    });
            EventDelegate.Add(OKControllerIcon.OnClick, _okDelegate);

            // GetComponentInParent returns null when neither this object nor an ancestor has a
            // UICamera, and the next line would then throw.
            UICamera cam = gameObject.GetComponentInParent<UICamera>();
            NGUITools.SetLayer(gameObject, cam.gameObject.layer);
        }

        private void Start()
        {
            // Both controls stay off until Show is called.
            SetControllerInteractionState(false);
        }

        public void Show(bool show, string okText = "")
        {
            SetControllerInteractionState(true);
            if (show)
            {
                if (string.IsNullOrEmpty(okText))
                {
                    // The button label is only rewritten while the button is active in the
                    // hierarchy, but the controller icon label is always updated.
                    if(OKButton.gameObject.activeInHierarchy)
                    {
                        OKButton.GetComponentInChildren<UILabel>().text = Strings.UI_OK;
                    }

                    OKControllerIcon.Label.text = Strings.UI_OK;
                }
                else
                {
                    if(OKButton.gameObject.activeInHierarchy)
                    {
                        OKButton.GetComponentInChildren<UILabel>().text = okText;
                    }
                    
                    OKControllerIcon.Label.text = okText;
                }

                if(FrontendManager.HasInstance)
                {
                    FrontendManager.Instance.SetInputEnabled(false);
                }

                if(PlayerInput.HasInstance)
                {
                    PlayerInput.Instance.SetAllInputEnabled(false);
                }
            }
        }

        void OnOKButtonClicked(GameObject go)
        {
            SetControllerInteractionState(false);
            OKPressed.PlayOneShot();
            if(FrontendManager.HasInstance)
            {
                FrontendManager.Instance.SetInputEnabled(true);
            }

            if(PlayerInput.HasInstance)
            {
                PlayerInput.Instance.SetAllInputEnabled(true);
            }

            if(OnOKButtonPressed != null)
            {
                OnOKButtonPressed();
            }
            // The event below is not cleared, so its subscribers fire again on every later
            // confirm.
            OnOKButtonPressed = null;

            if (OnMessageDone != null)
            {
                OnMessageDone();
            }
        }

        /// <summary>
        /// When enabled is true, exactly one control is live: the controller icon if a controller
        /// is in use, otherwise the button. When it is false, both are off.
        /// </summary>
        private void SetControllerInteractionState(bool enabled)
        {
            OKControllerIcon.gameObject.SetActive(enabled && InputController.Instance.IsController);
            OKButton.enabled = enabled && !InputController.Instance.IsController;
        }

        public void OnFlyOutEnd()
        {
            SetControllerInteractionState(false);
        }
    }
}
