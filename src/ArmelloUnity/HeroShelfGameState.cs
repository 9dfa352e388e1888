/*
 * A game state that turns card-play input on when it gains focus and off again when it loses
 * focus, each time after the base handling.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity {
    public class HeroShelfGameState : GameState {
        public override void Focus() {
            base.Focus();

            PlayerInput.Instance.SetPlayCardInputEnabled(true);
        }

        public override void OutFocus() {
            base.OutFocus();
            
            PlayerInput.Instance.SetPlayCardInputEnabled(false);
        }
    }
}
