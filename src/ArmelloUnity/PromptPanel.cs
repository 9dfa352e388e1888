/*
 * A singleton modal prompt with OK and Cancel. Show stores the callbacks, sets the texts, falling
 * back to localized OK and Cancel when given null or empty, enables buttons and controller icons,
 * and disables frontend and player input. Mouse clicks and controller icons both end in
 * OnOKButtonClicked or OnCancelButtonClicked, which re-enable input, clear the callbacks through
 * Hide and then run the stored callback. Start and OnFlyOutEnd turn buttons and icons off again.
 */
using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.UnityCommon;
using InControl;

namespace RaldeRa.ArmelloUnity
{
    public class PromptPanel : MonoBehaviourSingleton<PromptPanel> 
	{
		public delegate void PromptDone();
		public UILabel TextLabel;
		public UIButton OKButton;
		public UILabel OKButtonLabel;
		public UIButton CancelButton;
		public UILabel CancelButtonLabel;
		public FMODAudioEvent BackPressed;
        public FMODAudioEvent OKPressed;
        public UIControllerIcon BackButtonIcon;
        public UIControllerIcon SelectButtonIcon;

		public PromptDone OnPromptDone;
		
		private Action _onOK;
		private Action _onCancel;
		private Action _onHide;
		private BaseState _lastUIState;
		
		/// <summary>
		/// The icon handlers are bound by method name, so renaming OnControllerSelectClicked or
		/// OnControllerBackClicked breaks the binding without a compile error.
		/// </summary>
		public override void InitSingletonInstance()
		{
			var uiCamera = this.gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(gameObject, uiCamera.gameObject.layer);
			UIEventListener.Get(OKButton.gameObject).onClick += OnOKButtonClicked;
			UIEventListener.Get(CancelButton.gameObject).onClick += OnCancelButtonClicked;
			EventDelegate.Add(SelectButtonIcon.OnClick, new EventDelegate(this, "OnControllerSelectClicked"));
			EventDelegate.Add(BackButtonIcon.OnClick, new EventDelegate(this, "OnControllerBackClicked"));
		}

		private void Start()
		{
			SetControllerInteractionState(false);
		}

        public void Show(string text, string okText, string cancelText, Action onOK, Action onCancel = null, Action onHide = null) {
			_onOK = onOK;
			_onCancel = onCancel;
			_onHide = onHide;
			SetControllerInteractionState(true);

			TextLabel.text = text;
			if (string.IsNullOrEmpty(okText))
			{
				OKButtonLabel.text = RaldeRa.UnityCommon.StringTable.Strings.UI_OK;
				SelectButtonIcon.Label.text = RaldeRa.UnityCommon.StringTable.Strings.UI_OK;
			}
			else
			{
				OKButtonLabel.text = okText;
				SelectButtonIcon.Label.text = okText;
			}
			if (string.IsNullOrEmpty(cancelText))
			{
				CancelButtonLabel.text = RaldeRa.UnityCommon.StringTable.Strings.UI_CANCEL;
				BackButtonIcon.Label.text = RaldeRa.UnityCommon.StringTable.Strings.UI_CANCEL;
			}
			else
			{
				CancelButtonLabel.text = cancelText;
				BackButtonIcon.Label.text = cancelText;
			}

            if (FrontendManager.HasInstance == true)
            {
                FrontendManager.Instance.SetInputEnabled(false);
            }
            if (PlayerInput.HasInstance == true) {
                PlayerInput.Instance.SetAllInputEnabled(false);
            }
        }
		
		/// <summary>
		/// Clears the OK and Cancel callbacks and runs _onHide at most once; it does not re-enable
		/// input or disable the buttons itself.
		/// </summary>
		public void Hide() {
			_onOK = null;
			_onCancel = null;
			if (_onHide != null) {
				_onHide();
				_onHide = null;
			}
		}

        private void OnControllerSelectClicked()
        { 
            OnOKButtonClicked(null);
		}

        private void OnOKButtonClicked(GameObject go)
        {
			OKPressed.PlayOneShot ();

            if (FrontendManager.HasInstance == true)
            {
                FrontendManager.Instance.SetInputEnabled(true);
            }
            if (PlayerInput.HasInstance == true) {
                PlayerInput.Instance.SetAllInputEnabled(true);
            }

			// Copied before Hide nulls _onOK, and run after it, so the callback can call Show
			// again without its new callbacks being wiped.
			Action onOK = _onOK;
			Hide();
			if (onOK != null)
			{
				onOK();
			}
		}

        /// <summary>
        /// Only the controller back path plays BackPressed; a mouse click on Cancel plays no sound.
        /// </summary>
        private void OnControllerBackClicked() {
			BackPressed.PlayOneShot ();
            OnCancelButtonClicked(null);
        }

        /// <summary>
        /// Same order as OK: input first, then Hide, then the cancel callback.
        /// </summary>
        private void OnCancelButtonClicked(GameObject go)
        {
            if (FrontendManager.HasInstance == true)
            {
                FrontendManager.Instance.SetInputEnabled(true);
            }
            if (PlayerInput.HasInstance == true) {
                PlayerInput.Instance.SetAllInputEnabled(true);
            }

            Action onCancel = _onCancel;
            Hide();
            if (onCancel != null)
            {
                onCancel();
            }
        }

		private void SetControllerInteractionState(bool enabled)
		{
			SelectButtonIcon.gameObject.SetActive(enabled);
			BackButtonIcon.gameObject.SetActive(enabled);
			OKButton.enabled = enabled;
			CancelButton.enabled = enabled;
		}

		public void OnFlyOutEnd()
		{
			SetControllerInteractionState(false);
		}
    }
}
