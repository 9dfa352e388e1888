using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Shows the local player a card that someone else made take effect on their hero: a card
    /// played on the hero, or a failed peril (after PrepareToApplyPerilEffect). The state holds
    /// the card's effect back while the card is on screen, then finishes and lets it land.
    /// </summary>
    public class CardAffectingPlayerState : GameState
    {
        public class Message
        {
            public class Awake : IMessage<Awake, CardAffectingPlayerState> { }

            /// <summary>
            /// Sent as the state finishes, with the effect transaction it is about to complete
            /// (null when no effect reached it).
            /// </summary>
            public class StateFinished : IMessage<StateFinished, SimpleTransaction> { }
        }

        public float CardDisplayDuration = 2.0f;
        public Transform PerilPortraitStartTransform;
        public string UnownedPerilPortraitSpriteName = "HUD_Shield_King";

        private MessageRegister _messageRegister;
        private Card _perilCard;
        private ITurnTaker _perilOwner;
        private SimpleTransaction _applyEffectTransaction;
        private UICardController _card;

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<ConsumableCardEffects.Message.ApplyEffect, PlayedCardData, SimpleTransaction>(OnApplyEffect);

            Message.Awake.Send(this, LogTag.GameplayVisualization);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// The next effect to show is the given peril card failing on the player.
        /// </summary>
        public void PrepareToApplyPerilEffect(Card card, Player targetPlayer)
        {
            _perilCard = card;
            PerilChallenge perilChallenge = Game.Instance.ActivePerilChallenge;
            _perilOwner = perilChallenge != null ? perilChallenge.Peril.Owner : null;
        }

        private void OnApplyEffect(PlayedCardData playedCardData, SimpleTransaction applyEffectTransaction)
        {
            if (_applyEffectTransaction != null || playedCardData.TargetCreature != Game.Instance.LocalPlayer.Hero)
            {
                return;
            }
            if (_perilCard != null && playedCardData.Card != _perilCard)
            {
                return;
            }

            _applyEffectTransaction = applyEffectTransaction;
            _applyEffectTransaction.Accept();

            Creature cardOwner = playedCardData.SourceCreature != null ? playedCardData.SourceCreature : playedCardData.TargetCreature;
            _card = UICardController.Create(playedCardData.Card, cardOwner, true);

            if (_perilCard != null)
            {
                string portraitSpriteName = UnownedPerilPortraitSpriteName;
                if (_perilOwner != null)
                {
                    portraitSpriteName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(_perilOwner.Creature.AssetId).PortraitSpriteName;
                }
                MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowPerilEffectOnLocalPlayer(_card, portraitSpriteName, PerilPortraitStartTransform);
                StartCoroutine(FinishAfterDisplay());
            }
            else
            {
                ITurnTaker cardPlayer = playedCardData.SourceCreature != null ? playedCardData.SourceCreature.GetTurnTaker() : null;
                MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowCardPlayedOnLocalPlayer(_card, cardPlayer, t => StartCoroutine(FinishAfterDisplay()));
            }
        }

        private IEnumerator FinishAfterDisplay()
        {
            yield return new WaitForSeconds(CardDisplayDuration);
            FinishState();
        }

        /// <summary>
        /// The state is gone before the effect lands, so whatever the effect starts finds the play
        /// state on top.
        /// </summary>
        public override void FinishState()
        {
            _messageRegister.Clear();
            StopAllCoroutines();

            if (_card != null)
            {
                if (_perilCard != null)
                {
                    Destroy(_card.gameObject);
                }
                else
                {
                    MonoBehaviourSingleton<UIHighlightLayout>.Instance.HidePlayedCard();
                }
                _card = null;
            }

            SimpleTransaction applyEffectTransaction = _applyEffectTransaction;
            _applyEffectTransaction = null;
            Message.StateFinished.Send(applyEffectTransaction, LogTag.GameplayVisualization);

            base.FinishState();

            if (applyEffectTransaction != null)
            {
                applyEffectTransaction.Complete();
            }
        }
    }
}
