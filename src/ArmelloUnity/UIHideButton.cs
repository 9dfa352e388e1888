using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Button that when clicked sends a "OnHide" message to its parent
	/// object.
	/// </summary>
	public class UIHideButton : MonoBehaviour
	{
		public GameObject targetMenuObject;
		
		private void Awake()
		{
			Log.Assert(targetMenuObject != null, "Please set the target for the hide button");
		}

		private void OnClick()
		{
			// DontRequireReceiver keeps the call from logging an error when the target has no
			// OnHide handler.
			targetMenuObject.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
		}
	}
}
