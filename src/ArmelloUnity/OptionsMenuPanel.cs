using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
	public class OptionsMenuPanel : MonoBehaviour {
		public UIButton BackButton;

		public GameObject GraphicsAudioPanel;
		public GameObject ControlsPanel;

		public System.Action OnClosePanelComplete;

		private bool _isFrontend;
		private bool _isVisible;

		public enum OptionsPanelType {
			None,
			GraphicsAudioOptions,
			ControlsOptions
		}

		private OptionsPanelType _openPanelType;

		private void Awake() {
			_isVisible = false;
			_openPanelType = OptionsPanelType.None;

			// Only the Frontend scene flies the panel in and out; elsewhere it sits at the origin.
			_isFrontend = Application.loadedLevelName == "Frontend";

			this.transform.localPosition = (_isFrontend) ? FrontendManager.Instance.FlyLeftPos : Vector3.zero;
		}

		// Update is called once per frame
		void Update () {
			// The controller Back action closes the panel only once it is shown: after fly-in has
			// finished in the Frontend, as _isVisible is set in OnFlyInEnd, or on present elsewhere.
			if (_isVisible && InputController.Instance.IsController && InputController.Instance.CurrentActions.Back.WasReleased) {
				CloseOptionsPanel(null);
			}
		}

		public void PresentOptionsPanel(OptionsPanelType openPanelType) {
			Log.Assert(openPanelType != OptionsPanelType.None);

			// The click handler is added on every present and removed on close; presenting twice
			// without closing adds it twice.
			UIEventListener.Get(this.BackButton.gameObject).onClick += CloseOptionsPanel;
			
			this.GraphicsAudioPanel.SetActive(openPanelType == OptionsPanelType.GraphicsAudioOptions);
			this.ControlsPanel.SetActive(openPanelType == OptionsPanelType.ControlsOptions);

			_openPanelType = openPanelType;

			if (_isFrontend) {
				FrontendManager.Instance.FlyIn(this.transform);
			} else {
				this.gameObject.SetActive(true);
				_isVisible = true;
			}
		}

		public void CloseOptionsPanel(GameObject go) {
			// Closing with no panel ever presented is a no-op, so Back before PresentOptionsPanel
			// is harmless.
			if (_openPanelType == OptionsPanelType.None) {
				return;
			}

			_isVisible = false;
			UIEventListener.Get(this.BackButton.gameObject).onClick -= CloseOptionsPanel;

			if (_isFrontend) {
				FrontendManager.Instance.FlyOut(this.transform, FrontendManager.Instance.FlyLeftPos);
			} else {
				this.gameObject.SetActive(false);
				OnFlyOutEnd();
			}
		}
		
		public void OnFlyInEnd() {
			_isVisible = true;
		}
		
		/// <summary>
		/// OnClosePanelComplete runs when the fly-out ends; outside the Frontend scene it runs
		/// directly on close.
		/// </summary>
		public void OnFlyOutEnd() {
			if (OnClosePanelComplete != null) {
				OnClosePanelComplete();
			}
		}

		private GameObject PanelForType(OptionsPanelType type) {
			switch (type) {
				case OptionsPanelType.GraphicsAudioOptions:
					return this.GraphicsAudioPanel;
				case OptionsPanelType.ControlsOptions:
					return this.ControlsPanel;
				default:
					return null;
			}
		}
	}
}
