/*
 * Fills the inherited details panel from a configured loadout item icon. The tint and lock sprite
 * follow the icon's lock state, and the name and localized tooltip body come from its asset.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {

	public class ChooseHeroLoadoutItemPanel : ChooseHeroItemDetailsPanel {

		public void UpdateLoadoutItem(ChooseHeroLoadoutItemIcon icon) {
			this.ItemSprite.spriteName = icon.AssignedLoadoutItemAsset.Sprite;
			this.ItemSprite.color = icon.Locked ? this.LockedTintColor : this.UnlockedTintColor;
			this.LockSprite.gameObject.SetActive(icon.Locked);
			this.NameLabel.text = icon.AssignedLoadoutItemAsset.LocalizedName;
			this.DescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(icon.AssignedLoadoutItemAsset.ToolTip.BodyText);
		}
	}
}
