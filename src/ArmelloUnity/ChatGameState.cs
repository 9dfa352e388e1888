/*
 * Turns hero shelf input off while this state has focus and back on when it loses focus, each time
 * after the base GameState handling.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ChatGameState : GameState {
		public override void Focus() {
			base.Focus();

			MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(false);
		}

		public override void OutFocus() {
			base.OutFocus();

			MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(true);
		}
	}
}
