/*
 * Blocks card input from Awake until FinishState. StartConfirmPalaceMovement hands the bool
 * transaction to the confirm panel with FinishState as its close callback, so the state ends when
 * the panel closes.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ConfirmGameState : GameState {

		UIConfirmPanel _confirmPanel;

		////Engine Messages
		public override void Awake() {
			base.Awake();

			//Gotta stop the card input!
			RaldeRa.UnityCommon.MonoBehaviourSingleton<RaldeRa.ArmelloUnity.PlayerInput>.Instance.CardInputState = CardInputState.Inactive;

			// The panel is looked up in Awake, so StartConfirmPalaceMovement must be called after
			// Awake.
			_confirmPanel = Find.SceneObject<UIConfirmPanel>();
		}

		public override void FinishState() {
			//Gotta turn card input back on
			RaldeRa.UnityCommon.MonoBehaviourSingleton<RaldeRa.ArmelloUnity.PlayerInput>.Instance.CardInputState = CardInputState.Active;
			
			base.FinishState();
		}
		
		public void StartConfirmPalaceMovement(SimpleTransaction<bool> confirmMovementTransaction) {
			_confirmPanel.Show(confirmMovementTransaction, FinishState);
		}
	}
}
