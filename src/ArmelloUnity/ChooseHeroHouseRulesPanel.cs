/*
 * Hides its UIPanel on Awake by setting alpha to 0; both required components are attached.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(TweenAlpha))]
	[RequireComponent(typeof(UIPanel))]
	public class ChooseHeroHouseRulesPanel : MonoBehaviour
	{
		private UIPanel _panel;

		void Awake()
		{
			_panel = GetComponent<UIPanel>();
			_panel.alpha = 0;
		}
	}
}
