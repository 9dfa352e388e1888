/*
 * Shows the hero's power in the inherited details panel, looking up the loadout item that the
 * hero's configuration names.
 */
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity {

	public class ChooseHeroPowerDetailsPanel : ChooseHeroItemDetailsPanel {
		public void UpdateHeroPower(ChooseHeroIcon icon) {
			LoadoutItemAsset powerAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(icon.AssignedHero.HeroConfig.HeroPowerLoadoutItem);
			// If the lookup finds nothing, the panel keeps whatever it showed before. The lock
			// state comes from the hero icon, not from the power asset.
			if (powerAsset != null) {
				this.ItemSprite.spriteName = powerAsset.Sprite;
				this.ItemSprite.color = icon.Locked ? this.LockedTintColor : this.UnlockedTintColor;
				this.LockSprite.gameObject.SetActive(icon.Locked);
				this.NameLabel.text = powerAsset.LocalizedName;
				this.DescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(powerAsset.ToolTip.BodyText);
			}
		}
	}
}
