using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Applies a card played on a creature: its status effects go onto the creature, its stat
    /// changes are made at once (taken by the card's player when the card steals), and a card can
    /// end the creature's turn. ApplyEffect is announced for the views first; the effects land
    /// when its transaction completes, and the effect transaction then completes with what the
    /// card did.
    /// </summary>
    public class ConsumableCardEffects
    {
        public class Message
        {
            public class ApplyEffect : IMessage<ApplyEffect, PlayedCardData, SimpleTransaction> { }
        }

        private readonly Creature _creature;

        public ConsumableCardEffects(Creature creature)
        {
            _creature = creature;
        }

        /// <summary>
        /// Card effects hold no random outcome, so the result carries nothing.
        /// </summary>
        public PrecalculatedEffectResult PrecalculateEffectResult(Card card)
        {
            return new PrecalculatedEffectResult();
        }

        public void ApplyEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> effectResultTransaction)
        {
            Creature sourceCreature = cardPlayer != null ? cardPlayer.Creature : null;
            PlayedCardData playedCardData = new PlayedCardData(card, sourceCreature, _creature, null);

            Log.Trace(LogTag.Gameplay, "ConsumableCardEffects.ApplyEffect {0}", playedCardData);

            SimpleTransaction applyEffectTransaction = SimpleTransaction.Create(() =>
            {
                CardEffectResult result = ApplyCardEffects(card, sourceCreature, precalculatedResult != null ? precalculatedResult.EffectLevel : 1);

                // A played card is used up; a peril's card is discarded by its challenge.
                if (card.Action != CardAction.Peril)
                {
                    Game.Instance.DeckManager.GiveDiscardedCard(card);
                }

                if (effectResultTransaction != null)
                {
                    if (!effectResultTransaction.Accepted)
                    {
                        effectResultTransaction.Accept();
                    }
                    effectResultTransaction.Complete(result);
                }
            });

            IMessage<Message.ApplyEffect, PlayedCardData, SimpleTransaction>.Send(playedCardData, applyEffectTransaction, LogTag.Gameplay);

            if (!applyEffectTransaction.Accepted)
            {
                applyEffectTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Stat changes are made effectLevel times (a lost peril's fail amount). The result is one
        /// value: a death outweighs the end of the turn.
        /// </summary>
        CardEffectResult ApplyCardEffects(Card card, Creature sourceCreature, int effectLevel)
        {
            CardEffectResult result = CardEffectResult.None;
            CreatureStats sourceStats = sourceCreature != null ? sourceCreature.CreatureStats : null;

            foreach (CardEffect effect in card.Effects)
            {
                switch (effect.Type)
                {
                    case CardEffect.EffectType.StatusEffect:
                        _creature.StatusEffectList.AddStatus(effect.StatusEffectConfig, card, sourceCreature, null);
                        break;

                    case CardEffect.EffectType.StatChange:
                        foreach (StatChangeConfig statChange in effect.StatChanges)
                        {
                            // A steal takes what the target loses; the target's stat is clamped at
                            // zero, so no more than it has is given to the player.
                            int statsAmount = statChange.StatsAmount * effectLevel;
                            if (effect.StealStats && sourceStats != null && statsAmount < 0)
                            {
                                _creature.CreatureStats.StealStatViaCard(-statsAmount, statChange.StatsType, sourceStats, card);
                            }
                            else
                            {
                                _creature.CreatureStats.ChangeStatRelative(statChange.StatsType, statsAmount,
                                    CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, sourceStats, card);
                            }
                        }
                        break;

                    case CardEffect.EffectType.ForceEndTurn:
                        result = CardEffectResult.TargetForceEndTurn;
                        break;
                }
            }

            if (_creature.CreatureStats.IsDead)
            {
                result = CardEffectResult.TargetDied;
            }

            return result;
        }
    }
}
