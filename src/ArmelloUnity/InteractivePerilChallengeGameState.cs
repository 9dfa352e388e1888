/*
 * A game state for one interactive peril challenge. It listens for failed peril effects and for
 * the challenge's end message, and the end message finishes the state. When a failed effect
 * targets the local player, it instantiates a card-affecting state from a prefab, pushes it as its
 * child, and then tells it which card and player to show. It reports the hero shelf mode as
 * Disable and broadcasts focus changes as messages.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Player.Message;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using PerilChallenge = RaldeRa.ArmelloEngine.PerilChallenge;

namespace RaldeRa.ArmelloUnity {
    public class InteractivePerilChallengeGameState : GameState {
        public class Message {
            public class Focus : IMessage<Focus, InteractivePerilChallengeGameState> {}
            public class OutFocus : IMessage<OutFocus, InteractivePerilChallengeGameState> {}
        }

        /// <summary>
        /// Prefab that is instantiated once for each failed peril effect on the local player.
        /// </summary>
        public GameState CardAffectingPlayerStatePrefab;

        public PerilChallenge PerilChallenge { get; set; }

        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        private MessageRegister _messageRegister;

        public override void Awake() {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<TakePerilEffect, ITurnTaker, Card, ArmelloEngine.Player>(VisualizeFailedPerilEffect);
            _messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(
                (pc, trans) => {
                    FinishState();
                });

            TimerManager.Instance.HideMainTimerPanel();
        }

        void OnDestroy() {
            _messageRegister.Clear();
        }

        public void Start() {
        }

        public override void Focus() {
            base.Focus();

            Message.Focus.Send(this, LogTag.GameplayVisualization);
        }

        public override void OutFocus() {
            Message.OutFocus.Send(this, LogTag.GameplayVisualization);

            base.OutFocus();
        }

        private void VisualizeFailedPerilEffect(ITurnTaker cardPlayer, Card card, ArmelloEngine.Player targetPlayer) {
            // Effects that target other players are ignored, so no child state is pushed for them.
            if (targetPlayer == Game.Instance.LocalPlayer) {
                GameObject gameStateGo = GameObject.Instantiate(CardAffectingPlayerStatePrefab.gameObject);
                if (gameStateGo != null) {
                    CardAffectingPlayerState cardAffectingState = gameStateGo.GetComponent<CardAffectingPlayerState>();
                    // The state is pushed before PrepareToApplyPerilEffect is called, so it is
                    // already this state's child when it starts. The base push asserts that no
                    // other child is pending.
                    PushGameState(cardAffectingState);
                    cardAffectingState.PrepareToApplyPerilEffect(card, targetPlayer);
                }
            }
        }

        public override void FinishState() {
            // The handlers are cleared before the base finish, so no peril messages reach this
            // state while its child and its finish action are being handled.
            _messageRegister.Clear();

            base.FinishState();
        }
    }
}
