/*
 * Drives one loadout item icon on the hero selection screen: it shows whether the item is locked
 * for a given clan and supplies localized description text for it. ConfigureForLoadoutAsset stores
 * the asset and the clan and sets the lock state, the sprite, the tint and the resting scale.
 * Awake builds four absolute scale tweens. Each Run method kills any tween already running on the
 * transform before starting its own. Unlike the hero icon, this icon never changes sprite depth.
 */
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity {

	public class ChooseHeroLoadoutItemIcon : UnityEngine.MonoBehaviour {
		public UISprite LoadoutIconSprite;
		public UISprite LockedSprite;
		public TweenConfig SelectionTweenConfig;
		public TweenConfig DeselectionTweenConfig;
		public TweenConfig BounceInConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
		public TweenConfig BounceOutConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);

		public float SelectedIconScale = 1.25f;
		public float DeselectedIconScale = 1.0f;
		public float BounceIconScale = 1.1f;
		public UnityEngine.Color LockedColor = UnityEngine.Color.gray;
		public UnityEngine.Color UnlockedColor = UnityEngine.Color.white;
		public UIParticleSystemController ParticleSystemController;

		public UIControllerSelectionItem ControllerSelectionItem;

		private GoTweenConfig _selectionTweenConfig;
		private GoTweenConfig _deselectionTweenConfig;
		private GoTweenConfig _bounceInConfig;
		private GoTweenConfig _bounceOutConfig;

		private LoadoutItemAsset _loadoutItemAsset;
		private ClanAsset _clanAsset;
		private UIEventTrigger _eventTrigger;
		private bool _locked;


		private void Awake() {
			// Stays null until ConfigureForLoadoutAsset runs. Until then, DescriptionText falls
			// through to an empty string.
			this._loadoutItemAsset = null;
			this._eventTrigger = this.GetComponent<UIEventTrigger>();
			this.LockedSprite.gameObject.SetActive(false);

			this._selectionTweenConfig = this.SelectionTweenConfig.MakeGoTweenConfig();
			this._selectionTweenConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * this.SelectedIconScale, false));

			this._deselectionTweenConfig = this.DeselectionTweenConfig.MakeGoTweenConfig();
			this._deselectionTweenConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * this.DeselectedIconScale, false));

			this._bounceInConfig = this.BounceInConfig.MakeGoTweenConfig();
			this._bounceInConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * BounceIconScale, false));

			this._bounceOutConfig = this.BounceOutConfig.MakeGoTweenConfig();
			this._bounceOutConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one, false));
		}

		public LoadoutItemAsset AssignedLoadoutItemAsset { get { return this._loadoutItemAsset; } }
		public UIEventTrigger EventTrigger { get { return this._eventTrigger; } }
		public bool Locked { get { return this._locked; } }
		public string DescriptionText {
			get {
				if (this.Locked) {
					// _locked is set only by ConfigureForLoadoutAsset, so this branch can only run
					// after the asset and clan exist. The key is built from the unlock type's name
					// in upper case; an unlock type named Wins would give "LOADOUTITEM_WINS".
					string lockedText = MonoBehaviourSingleton<StringTable>.Instance.GetText(string.Format("LOADOUTITEM_{0}", this.AssignedLoadoutItemAsset.LoadoutItemData.UnlockType.ToString().ToUpper()));
					string adjustedEndText = lockedText.Replace("<unlock_count>", this.AssignedLoadoutItemAsset.LoadoutItemData.UnlockCount.ToString());
					// Fills both placeholder styles. The angle-bracket tags are replaced here, and
					// the next line fills {0} with an empty string and {1} with the clan name.
					adjustedEndText = adjustedEndText.Replace("<clan>", this._clanAsset.LocalizedName);
					adjustedEndText = string.Format(adjustedEndText, string.Empty, this._clanAsset.LocalizedName);
					return adjustedEndText;
				}
				else {
					if (this.AssignedLoadoutItemAsset != null) {
						return MonoBehaviourSingleton<StringTable>.Instance.GetText(this.AssignedLoadoutItemAsset.ToolTip.BodyText);
					}
					return string.Empty;
				}
			}
		}


		public void ConfigureForLoadoutAsset(LoadoutItemAsset asset, GameDatabaseAssetId clanAssetId) {
			this._loadoutItemAsset = asset;
			this._clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(clanAssetId);
			// Lock state is decided per clan, so the same item can be locked under one clan and
			// open under another.
			this._locked =	this._loadoutItemAsset.IsLockedForLocalPlayer(clanAssetId);

			this.gameObject.name = string.Format("Loadout Item ({0})", this._loadoutItemAsset.LocalizedName);
			this.LockedSprite.gameObject.SetActive(this._locked);
			this.LoadoutIconSprite.spriteName = this._loadoutItemAsset.Sprite;
			this.LoadoutIconSprite.color = this._locked ? LockedColor : UnlockedColor;
			// Set directly, with no tween, so a newly configured icon starts at its resting size
			// whatever scale it had before.
			this.transform.localScale = UnityEngine.Vector3.one * this.DeselectedIconScale;
		}

		public void RunHoverOverTween() {
			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, BounceInConfig.Duration, this._bounceInConfig);
		}

		public void RunHoverOutTween() {
			Go.killAllTweensWithTarget(this.transform);
			// Like the hero icon, this returns to unit scale rather than to DeselectedIconScale.
			Go.to(this.transform, BounceOutConfig.Duration, this._bounceOutConfig);
		}

		public void RunSelectedTween() {
			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, SelectionTweenConfig.Duration, this._selectionTweenConfig);
			// Particles play only on select and are stopped and cleared on deselect.
			this.ParticleSystemController.Play();
		}

		public void RunDeselectedTween() {
			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, DeselectionTweenConfig.Duration, this._deselectionTweenConfig);
			this.ParticleSystemController.StopAndClear();
		}
	}
}
