using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One reward of a quest: a stat change, a card (a random one of CardType or the card
    /// CardAssetId), a full heal, entry to the palace or a loadout item.
    /// </summary>
    [Serializable]
    public class QuestRewardInfo
    {
        public class Message
        {
            public class ApplyLoadoutItem : IMessage<ApplyLoadoutItem, QuestRewardInfo, Creature> { }
        }

        public QuestRewardType Type;
        public CardType CardType;
        public GameDatabaseAssetId CardAssetId = GameDatabaseAssetId.Invalid;
        public CreatureStatsType StatType;
        public int StatValue;
        public GameDatabaseAssetId LoadoutItemAssetId = GameDatabaseAssetId.Invalid;
        public GameplayEffectConfig RewardEffectConfig;

        public QuestRewardInfo()
        {
        }

        /// <summary>
        /// Authority only: reserves the reward's card by taking it out of its deck, so it is still
        /// there when the quest is resolved. Returns Invalid for rewards that are not cards or when
        /// the deck has no such card.
        /// </summary>
        public InstanceId ChooseAndExcludeRewardCard()
        {
            Card card = null;
            switch (Type)
            {
                case QuestRewardType.RandomCard:
                    card = Game.Instance.DeckManager.PeekNextCardFromDeck(CardType);
                    break;
                case QuestRewardType.SpecificCard:
                    card = Game.Instance.DeckManager.PeekCard(CardAssetId, CardLocation.Included);
                    break;
            }

            if (card == null)
            {
                return InstanceId.Invalid;
            }

            Game.Instance.DeckManager.ExcludeCardAsAuthority(card.InstanceId, PlayerId.Invalid);
            return card.InstanceId;
        }
    }
}
