using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Applies a card played on a tile: its status effects go onto the tile, and those that work
    /// in perils also onto the tile's peril. ApplyEffect is announced for the views.
    /// </summary>
    public class TileCardEffects
    {
        public class Message
        {
            public class ApplyEffect : IMessage<ApplyEffect, PlayedCardData> { }
        }

        private readonly Tile _tile;

        public TileCardEffects(Tile tile)
        {
            _tile = tile;
        }

        /// <summary>
        /// statPaidInfo, what the player paid for the card, goes with the tile's status effects.
        /// The card is used up once its effects are in place.
        /// </summary>
        public void ApplyEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult)
        {
            Creature sourceCreature = cardPlayer != null ? cardPlayer.Creature : null;
            PlayedCardData playedCardData = new PlayedCardData(card, sourceCreature, null, _tile);

            Log.Trace(LogTag.Gameplay, "TileCardEffects.ApplyEffect {0}", playedCardData);

            foreach (CardEffect effect in card.Effects)
            {
                if (effect.Type != CardEffect.EffectType.StatusEffect)
                {
                    continue;
                }

                _tile.AddStatusEffect(effect.StatusEffectConfig, playedCardData, new StatusEffectOptionalData(statPaidInfo));
                if (_tile.HasPeril() && (effect.StatusEffectConfig.Context & StatusEffectContext.Perils) != 0)
                {
                    _tile.Peril.StatusEffectList.AddStatus(effect.StatusEffectConfig, playedCardData, null);
                }
            }

            IMessage<Message.ApplyEffect, PlayedCardData>.Send(playedCardData, LogTag.Gameplay);

            Game.Instance.DeckManager.GiveDiscardedCard(card);
        }

        /// <summary>
        /// Tile effects hold no random outcome, so the result carries nothing.
        /// </summary>
        public PrecalculatedEffectResult PrecalculateTileEffectResult(Card card)
        {
            return new PrecalculatedEffectResult();
        }
    }
}
