/*
 * Hides its UIPanel on Awake by setting alpha to 0; the close button and controller icon are
 * inspector references.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(TweenAlpha))]
	[RequireComponent(typeof(UIPanel))]
	public class ChooseHeroBioPanel : MonoBehaviour
	{
		public UIButton CloseButton;
		public UIControllerIcon ClosePanelControllerIcon;

		private UIPanel _panel;

		void Awake()
		{
			_panel = GetComponent<UIPanel>();
			_panel.alpha = 0;
		}
	}
}
