using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Applies an item or follower equipped on a creature: the card's status effects stay on the
    /// creature for as long as the card is equipped, and its stat changes are made once when it is
    /// equipped. ApplyEffect is announced for the views.
    /// </summary>
    public class EquippableCardEffects
    {
        public class Message
        {
            public class ApplyEffect : IMessage<ApplyEffect, PlayedCardData> { }
        }

        private readonly Creature _creature;

        public EquippableCardEffects(Creature creature)
        {
            _creature = creature;
        }

        public void ApplyEffect(Card card, ITurnTaker cardPlayer)
        {
            Creature sourceCreature = cardPlayer != null ? cardPlayer.Creature : _creature;
            PlayedCardData playedCardData = new PlayedCardData(card, sourceCreature, _creature, null);

            Log.Trace(LogTag.Item, "EquippableCardEffects.ApplyEffect {0}", playedCardData);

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
                            _creature.CreatureStats.ChangeStatRelative(statChange.StatsType, statChange.StatsAmount,
                                CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, sourceCreature.CreatureStats, card);
                        }
                        break;
                }
            }

            IMessage<Message.ApplyEffect, PlayedCardData>.Send(playedCardData, LogTag.Item);
        }

        /// <summary>
        /// The card's status effects end with its equipment; changes already made stay.
        /// </summary>
        public void RemoveEffect(Card card)
        {
            _creature.StatusEffectList.RemoveStatusesFromCard(card);
        }
    }
}
