/*
 * Sets global fog to EnableFog just before this camera renders and restores the saved value
 * afterwards, so other cameras keep their own setting.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class DisableFogCamera : MonoBehaviour
	{
		private bool _revertFogState;
		public bool EnableFog;

		protected void OnPreRender()
		{
			_revertFogState = RenderSettings.fog;
			RenderSettings.fog = EnableFog;
		}

		protected void OnPostRender()
		{
			RenderSettings.fog = _revertFogState;
		}
	}
}
