/*
 * Drives one hero portrait on the hero selection screen: it shows whether the hero is locked or
 * already owned by a player, and it animates the icon's scale on hover and selection.
 * ConfigureForHero must run before the owner methods, because they switch between the two sprite
 * names it builds. Awake turns the inspector tween settings into four scale tweens. Each Run
 * method kills any tween already running on the transform before starting its own, so the latest
 * call wins. Hover-over and select raise the sprites' depth, and hover-out and deselect restore
 * the depth captured in Start.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity {

	[UnityEngine.RequireComponent(typeof(UIEventTrigger))]
	public class ChooseHeroIcon : UnityEngine.MonoBehaviour {
		public string AvailableSpriteNamePrefix = "SelectHero_";
		public string UnavailableSpriteNamePrefix = "SelectHeroBW_";
		public UISprite HeroPortraitSprite;
		public UISprite HeroSelectionSpinnerSprite;
		public UISprite LockedSprite;
		public TweenConfig SelectionTweenConfig;
		public TweenConfig DeselectionTweenConfig;
		public TweenConfig BounceInConfig = new TweenConfig(0.1f, GoEaseType.CubicOut);
		public TweenConfig BounceOutConfig = new TweenConfig(0.1f, GoEaseType.CubicIn);
		public UnityEngine.Color LockedTintColor = UnityEngine.Color.gray;
		public UnityEngine.Color UnlockedTintColor = UnityEngine.Color.white;
		public float SelectedIconScale = 1.25f;
		public float DeselectedIconScale = 1.0f;
		public float BounceScale = 1.15f;
		public UIParticleSystemController ParticleSystemController;

		// HACK: UIControllerSelectionItem should be a component of this object!
		public UIControllerSelectionItem ControllerSelectionItem;

		/// <summary>
		/// Added to both sprites' depth on hover or select so the icon draws above its neighbours.
		/// For example, a portrait at depth 10 goes to 60. The value is added rather than set, so
		/// two hover-overs with no reset between them give 110.
		/// </summary>
		private const int DEPTH_ADJUSTMENT_ON_SELECT  = 50;

		private GoTweenConfig _selectionTweenConfig;
		private GoTweenConfig _deselectionTweenConfig;
		private GoTweenConfig _bounceInConfig;
		private GoTweenConfig _bounceOutConfig;

		private bool _locked;

		private HeroAsset _heroAsset;
		private UIEventTrigger _eventTrigger;
		private Player _ownedByPlayer;
		/// <summary>
		/// Read in Start, before any tween can have raised it. Hover-out and deselect reset the
		/// portrait to this depth and put the lock sprite one above it.
		/// </summary>
		private int _spriteDeselectedDepth;
		private string _availableSpriteName;
		private string _unavailableSpriteName;


		private void Awake() {
			this.HeroSelectionSpinnerSprite.gameObject.SetActive(false);
			this._eventTrigger = this.GetComponent<UIEventTrigger>();

			this._bounceInConfig = this.BounceInConfig.MakeGoTweenConfig();
			// With false, the scale is an absolute target rather than an offset, so repeated
			// bounces end at BounceScale instead of compounding.
			this._bounceInConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * this.BounceScale, false));

			this._bounceOutConfig = this.BounceOutConfig.MakeGoTweenConfig();
			// Bounce-out returns to unit scale, not DeselectedIconScale. If DeselectedIconScale is
			// not 1, hover-out and deselect leave the icon at different sizes.
			this._bounceOutConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one, false));

			this._selectionTweenConfig = this.SelectionTweenConfig.MakeGoTweenConfig();
			this._selectionTweenConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * this.SelectedIconScale, false));

			this._deselectionTweenConfig = this.DeselectionTweenConfig.MakeGoTweenConfig();
			this._deselectionTweenConfig.addTweenProperty(new ScaleTweenProperty(UnityEngine.Vector3.one * this.DeselectedIconScale, false));
		}

		private void Start() {
			this._spriteDeselectedDepth = this.HeroPortraitSprite.depth;
		}


		public HeroAsset AssignedHero { get { return this._heroAsset; } }
		public UIEventTrigger EventTrigger { get { return this._eventTrigger; } }
		public bool Locked { get { return this._locked; } }
		/// <summary>
		/// True only when the hero is unlocked and no player has claimed it yet.
		/// </summary>
		public bool CanBeSelected { get { return !this._locked && this.OwnedByPlayer == null; } }
		public Player OwnedByPlayer { get { return this._ownedByPlayer; } }
		public string DescriptionText {
			get {
				if (this.Locked) {
					return string.Empty;
				}
				else {
					// Reads AssignedHero, so it needs ConfigureForHero to have run. The locked
					// branch never touches the asset.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(this.AssignedHero.ToolTipBodyText);
				}
			}
		}

		public void ConfigureForHero(HeroAsset heroAsset) {
			this._heroAsset = heroAsset;

			// Joins the prefix with the asset id string, for example "SelectHero_" followed by the
			// hero's id. The unavailable name uses the black-and-white prefix instead.
			this._availableSpriteName = string.Format("{0}{1}", this.AvailableSpriteNamePrefix, this._heroAsset.AssetIdString);
			this._unavailableSpriteName = string.Format("{0}{1}", this.UnavailableSpriteNamePrefix, this._heroAsset.AssetIdString);

			// Availability depends on whether the current matchmaking session is public, so the
			// same hero can be locked in one session type and not in another.
			this._locked =	!heroAsset.IsAvailableToLocalPlayerInMultiplayer(MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.IsPublic);

			// Even a locked hero starts with the available sprite. Being locked is shown only by
			// the tint and the lock sprite.
			this.HeroPortraitSprite.spriteName = this._availableSpriteName;
			this.HeroPortraitSprite.color = this._locked ? this.LockedTintColor : this.UnlockedTintColor;
			this.LockedSprite.gameObject.SetActive(this._locked);
		}

		public void ConfigureOwningPlayer(Player player) {
			this._ownedByPlayer = player;
			// Only the sprite changes; the tint and lock sprite stay as ConfigureForHero left
			// them.
			this.HeroPortraitSprite.spriteName = this._unavailableSpriteName;
		}

		public void ClearOwningPlayer() {
			this._ownedByPlayer = null;
			this.HeroPortraitSprite.spriteName = this._availableSpriteName;
		}

		public void RunHoverOverTween() {
			this.HeroPortraitSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;
			this.LockedSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;

			// Killing first stops a half-finished bounce-out from fighting the new scale tween.
			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, BounceInConfig.Duration, this._bounceInConfig);
		}

		public void RunHoverOutTween() {
			this.HeroPortraitSprite.depth = this._spriteDeselectedDepth;
			// One above the portrait so the lock overlay stays visible on top of it.
			this.LockedSprite.depth = this._spriteDeselectedDepth + 1;

			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, BounceOutConfig.Duration, this._bounceOutConfig);
		}

		public void RunSelectedTween() {
			this.HeroPortraitSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;
			this.LockedSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;

			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, SelectionTweenConfig.Duration, this._selectionTweenConfig);
			// Particles play only on select. RunDeselectedTween stops them and clears any that are
			// still alive.
			this.ParticleSystemController.Play();
		}

		public void RunDeselectedTween() {
			this.HeroPortraitSprite.depth = this._spriteDeselectedDepth;
			this.LockedSprite.depth = this._spriteDeselectedDepth + 1;

			Go.killAllTweensWithTarget(this.transform);
			Go.to(this.transform, DeselectionTweenConfig.Duration, this._deselectionTweenConfig);
			this.ParticleSystemController.StopAndClear();
		}
	}
}
