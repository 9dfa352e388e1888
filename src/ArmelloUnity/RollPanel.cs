/*
 * Shows the roll panel on combat Start by moving it to its parent's origin, and hides it on End or
 * Abort by moving it 1000 units to the right. The handlers are registered in Awake and cleared in
 * OnDestroy, and the panel starts hidden.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using static RaldeRa.ArmelloEngine.Combat.Message;

namespace RaldeRa.ArmelloUnity
{
	public class RollPanel : MonoBehaviour 
	{
		private MessageRegister _messageRegister;

		void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Start, CombatType>(ShowRollPanel);
			_messageRegister.Add<End, CombatResult>(HideRollPanel);
			_messageRegister.Add<Abort>(() => { HideRollPanel(); });

			HideRollPanel();
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		public void ShowRollPanel(CombatType combatType)
		{
			gameObject.transform.localPosition = Vector3.zero;
		}

		public void HideRollPanel(CombatResult combatResult = null)
		{
			// Moving the panel away rather than deactivating it keeps the GameObject active.
			gameObject.transform.localPosition = new Vector3(1000f, 0f, 0f);
		}
	}
}
