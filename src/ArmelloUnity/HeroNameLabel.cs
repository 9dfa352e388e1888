/*
 * Sets the child label named "Label" to the localized name of the creature asset that a
 * BattleablePanelInfo refers to, looked up through GameDatabaseManager.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class HeroNameLabel : MonoBehaviour 
	{
		UIPanelManager panelManager;

		void Awake()
		{
			panelManager = new UIPanelManager(gameObject);
		}

		public void OnBattleablePanelInfo(BattleablePanelInfo info)
		{
			var asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(info.Creature.AssetId );
			panelManager.SetLabelText("Label", asset.LocalizedName);
		}
	}
}
