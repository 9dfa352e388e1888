/*
 * Base for details panels that fade their UIPanel in and out with a TweenAlpha and report whether
 * a fade is still in progress. Awake hooks the tween's finished callback and starts the panel
 * fully transparent. ShowPanel and HidePanel play that same tween forward or in reverse, and each
 * sets IsTweening until the callback clears it.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
	[UnityEngine.RequireComponent(typeof(TweenAlpha))]
	[UnityEngine.RequireComponent(typeof(UIPanel))]
	public class ChooseHeroItemDetailsPanel : UnityEngine.MonoBehaviour {
		public UISprite ItemSprite;
		public UISprite LockSprite;
		public UILabel NameLabel;
		public UILabel DescriptionLabel;
		public UnityEngine.Color LockedTintColor = UnityEngine.Color.grey;
		public UnityEngine.Color UnlockedTintColor = UnityEngine.Color.white;

		private TweenAlpha _tweenAlpha;
		private UIPanel _panel;

		private EventDelegate _onTweenEndDelegate;
		private bool _isTweening;

		private void Awake() {
			this._onTweenEndDelegate = new EventDelegate(this.OnTweenFinished);
			this._tweenAlpha = this.GetComponent<TweenAlpha>();
			this._tweenAlpha.AddOnFinished(this._onTweenEndDelegate);
			this._panel = this.GetComponent<UIPanel>();
			this._panel.alpha = 0.0f;
			this.LockSprite.gameObject.SetActive(false);
		}

		/// <summary>
		/// Hidden is judged by alpha being near zero, so a panel partway through a fade counts as
		/// shown.
		/// </summary>
		public bool PanelHidden { get { return UnityEngine.Mathf.Approximately(this._panel.alpha, 0.0f); } }
		public bool IsTweening { get { return this._isTweening; } }
		public void ShowPanel() {
			this._isTweening = true;
			this._tweenAlpha.PlayForward();
		}
		public void HidePanel() {
			this._isTweening = true;
			this._tweenAlpha.PlayReverse();
		}

		private void OnTweenFinished() {
			this._isTweening = false;
		}
	}
}
