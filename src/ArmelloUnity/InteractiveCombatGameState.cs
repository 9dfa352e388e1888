/*
 * A game state that lasts for one interactive combat. In Awake it subscribes to the combat result
 * and abort messages and hides the main timer panel, and either message finishes the state. It
 * reports the hero shelf mode as Disable and broadcasts its own Focus and OutFocus messages as
 * focus changes.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Combat.Message;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
    public class InteractiveCombatGameState : GameState {
        public class Message {
            public class Focus : IMessage<Focus, InteractiveCombatGameState> {}
            public class OutFocus : IMessage<OutFocus, InteractiveCombatGameState> {}
        }

        private MessageRegister _messageRegister;

        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        public override void Awake() {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Result, CombatResult, SimpleTransaction>(OnCombatResult);
            _messageRegister.Add<Abort>(OnCombatAborted);

            TimerManager.Instance.HideMainTimerPanel();
        }

        void OnDestroy() {
            // Unregisters the combat handlers so that a destroyed state no longer receives combat
            // messages.
            _messageRegister.Clear();
        }

        public override void Focus() {
            base.Focus();

            Message.Focus.Send(this, LogTag.GameplayVisualization);
        }
        
        public override void OutFocus() {
            // The OutFocus message is sent before the base handling clears the input selection,
            // while Focus sends its message after the base handling.
            Message.OutFocus.Send(this, LogTag.GameplayVisualization);

            base.OutFocus();
        }

        private void OnCombatResult(CombatResult combatResult, SimpleTransaction transaction) {
            FinishState();
        }

        private void OnCombatAborted() {
            FinishState();
        }
    }
}
