/*
 * Owns the six typed decks and the master list of every card instance, and is the entry point for
 * drawing, excluding, including, discarding and recycling across the network. Each change has an
 * AsAuthority method that applies it locally and sends a NetworkGameEvent. The handlers registered
 * in Init apply the same change only on non-authority peers, then accept and complete the event's
 * transaction. Setup builds card instances from asset definitions and sorts them into decks, and
 * GetCardByInstanceId over the master list resolves instance ids for callers, decks and save
 * loading. Saving writes the master list as instance data to asset id pairs, and loading rebuilds
 * it before each deck resolves its ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Only the six deck properties and the card dictionary are serialized; the master card list is
    /// rebuilt from the dictionary on load.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DeckManager : ISaveGameData
    {
        #region Properties
        [JsonProperty]
        public Deck ItemDeck { get; private set; }
        [JsonProperty]
        public Deck TrickeryDeck { get; private set; }
        [JsonProperty]
        public Deck SpellDeck { get; private set; }
        [JsonProperty]
        public Deck TreasureDeck { get; private set; }
        [JsonProperty]
        public Deck PalacePerilDeck { get; private set; }
        [JsonProperty]
        public Deck FollowerDeck { get; private set; }
        /// <summary>
        /// Walks every CardType value in enum order and yields each deck GetDeck returns that is
        /// not null, so after Reset or before Setup it yields nothing.
        /// </summary>
        public IEnumerable<Deck> AllDecks {
            get {
                foreach(CardType val in Enum.GetValues(typeof(CardType)))
                {
                    var deck = GetDeck(val);
                    if(deck != null)
                    {
                        yield return deck;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The types DealStartCards rotates through, in this order.
        /// </summary>
        readonly CardType[] _coreDeckTypes = { CardType.Item, CardType.Spell, CardType.Trickery };

        /// <summary>
        /// Keys are each card's instance data and values its asset id; rebuilt on every save.
        /// </summary>
        [JsonProperty]
        private SerializableDictionary<CardInstanceData,GameDatabaseAssetId> _serializedCardInfoDictionary;
        /// <summary>
        /// Every card instance Setup, a load or CreateTemporaryCard has made, including temporary
        /// cards that sit in no deck; null until Setup or a load runs.
        /// </summary>
        private List<Card> _cardList;

        /// <summary>
        /// Clears only the deck references; the master card list is left as it is.
        /// </summary>
        public void Reset()
        {
            ItemDeck = null;
            SpellDeck = null;
            TrickeryDeck = null;
            TreasureDeck = null;
            FollowerDeck = null;
            PalacePerilDeck = null;
        }

        /// <summary>
        /// Every handler below skips the state change on the authority, which already applied it
        /// before sending, but still completes the transaction.
        /// </summary>
        public void Init()
        {
            NetworkGameEvent<NetworkGameEvents.ShuffleDeck, CardType, CardNetworkInfo[]>.RegisterCallback(OnShuffleDeck);
            NetworkGameEvent<NetworkGameEvents.SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>.RegisterCallback(OnSetupDeck);
            NetworkGameEvent<NetworkGameEvents.ExcludeCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.RegisterCallback(OnExcludeCard);
            NetworkGameEvent<NetworkGameEvents.IncludeCard, CardType, InstanceId>.RegisterCallback(OnIncludeCard);
            NetworkGameEvent<NetworkGameEvents.DrawCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.RegisterCallback(OnDrawCard);
            NetworkGameEvent<NetworkGameEvents.CreateTemporaryCard, GameDatabaseAssetId, InstanceId>.RegisterCallback(OnCreateTemporaryCard);
        }

        /// <summary>
        /// Each asset gets DeckCount instances. For example, an asset with DeckCount 3 becomes
        /// three Card objects, all added to the master list and routed to the deck for their Type,
        /// where AddCard splits them by ExcludeFromDeck.
        /// </summary>
        public void Setup(List<Card> cards, List<Card> palacePerilCards, bool shuffleDecks)
        {
            _cardList = new List<Card>();

            ItemDeck = new Deck(CardType.Item);
            SpellDeck = new Deck(CardType.Spell);
            TrickeryDeck = new Deck(CardType.Trickery);
            TreasureDeck = new Deck(CardType.Treasure);
            FollowerDeck = new Deck(CardType.Follower);
            PalacePerilDeck = new Deck(CardType.PalacePeril);

            foreach(var cardAsset in cards)
            {
                for (int i = 0; i < cardAsset.DeckCount; i++)
                {
                    var cardInstance = new Card(cardAsset, false);
                    _cardList.Add(cardInstance);

                    var deck = GetDeck(cardInstance.Type);
                    deck.AddCard(cardInstance);
                }
            }
            foreach(var cardAsset in palacePerilCards)
            {
                for (int i = 0; i < cardAsset.DeckCount; i++)
                {
                    var cardInstance = new Card(cardAsset, false);
                    _cardList.Add(cardInstance);

                    var deck = GetDeck(cardInstance.Type);
                    deck.AddCard(cardInstance);
                }
            }

            // Shuffles with the gameplay random and sends no event, so the order is not shared by
            // this call.
            if(shuffleDecks)
            {
                ItemDeck.Shuffle();
                SpellDeck.Shuffle();
                TrickeryDeck.Shuffle();
                TreasureDeck.Shuffle();
                FollowerDeck.Shuffle();
                PalacePerilDeck.Shuffle();
            }
        }

        #region Shuffle
        /// <summary>
        /// Clients recycle before matching, mirroring RecycleDiscardPileAsAuthority, which sends
        /// this event with a null excluded array after recycling on the authority.
        /// </summary>
        void OnSetupDeck(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, CardNetworkInfo[] cardNetworkInfoArray, CardNetworkInfo[] excludedCardNetworkInfoArray)
        {
            if(Game.Instance.IsAuthority == false)
            {
                var deck = GetDeck(cardType);
                if(deck != null)
                {
                    deck.SetupDeckFromNetworkInfo(cardNetworkInfoArray, excludedCardNetworkInfoArray, true);
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Sent from OnShuffleDeck on every peer, the authority included.
        /// </summary>
        public class Message
        {
            public class DeckShuffled : IMessage<Message.DeckShuffled> { }
        }

        /// <summary>
        /// Clients pass false for recycling because a plain shuffle leaves the discard pile alone,
        /// and null so the excluded list stays unchanged.
        /// </summary>
        void OnShuffleDeck(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType deckCardType, CardNetworkInfo[] cardNetworkInfoArray)
        {
            Message.DeckShuffled.Send();

            if(Game.Instance.IsAuthority == false)
            {
                var deck = GetDeck(deckCardType);
                Log.Trace(LogTag.Card, "OnShuffleDeck non authority - Deck before reshuffle: {0}", deck);
                deck.SetupDeckFromNetworkInfo(cardNetworkInfoArray, null, false);
                Log.Trace(LogTag.Card, "OnShuffleDeck non authority - Deck after reshuffle: {0}", deck);
            }
            else
            {
                Log.Trace(LogTag.Card, "OnShuffleDeck authority - just accept and complete");
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        /// <summary>
        /// Linear search of the master list; returns null when no card has that id.
        /// </summary>
        public Card GetCardByInstanceId(InstanceId cardInstanceId)
        {
            return _cardList.Find(c => c.InstanceId == cardInstanceId);
        }

        /// <summary>
        /// Chooses from the configured card definitions of the given type, not from deck contents,
        /// using the gameplay random.
        /// </summary>
        public GameDatabaseAssetId GetRandomCardAssetId(CardType cardType)
        {
            var possibleCards = new List<Card>();
            foreach(var card in Game.Instance.Config.CardList)
            {
                if(card.Type == cardType)
                {
                    possibleCards.Add(card);
                }
            }

            var cardAsset = possibleCards.Random(Game.Instance.GameplayRandom);
            return cardAsset.AssetId;
        }
        #region Deck Accessors
        /// <summary>
        /// Maps each of the six deck types to its deck; any other value returns null.
        /// </summary>
        public Deck GetDeck(CardType deckCardType)
        {
            switch(deckCardType)
            {
                case CardType.Item:
                    return ItemDeck;
                case CardType.Trickery:
                    return TrickeryDeck;
                case CardType.Spell:
                    return SpellDeck;
                case CardType.PalacePeril:
                    return PalacePerilDeck;
                case CardType.Follower:
                    return FollowerDeck;
                case CardType.Treasure:
                    return TreasureDeck;
                default:
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// Deals CardCapacity cards in rotation through Item, Spell and Trickery, starting at a
        /// random index from GameplayRandom.Next(0, 3). Example: capacity 4 and start index 1 give
        /// Spell, Trickery, Item, Spell.
        /// </summary>
        public void DealStartCards(Player player)
        {
            // deal the cards
            int cardCapacity = player.CardCapacity;
            Log.Assert(cardCapacity > 0, "Dealing 0 cards");

            //based on the start roll for whether they start with item or spell, a cycle starts
            var deckTypeIndex = Game.Instance.GameplayRandom.Next(0, _coreDeckTypes.Length);

            for(int i = 0; i < cardCapacity; i++)
            {
                player.DrawNextCardFromDeckAsAuthority(_coreDeckTypes[deckTypeIndex],
                    CardSource.Draw,
                    CardDisplayState.Idle);
                deckTypeIndex = (deckTypeIndex + 1) % _coreDeckTypes.Length;
            }
        }

        /// <summary>
        /// Null for an unmapped type or an empty draw pile; the card stays in the deck.
        /// </summary>
        public Card PeekNextCardFromDeck(CardType deckCardType)
        {
            Card nextCard = null;
            var deck = GetDeck(deckCardType);
            if(deck != null)
            {
                nextCard = deck.PeekNextCard();
            }
            return nextCard;
        }

        // There are some instances where authority pass around temporary card data (random curse card, for example)
        public Card CreateTemporaryCard(GameDatabaseAssetId cardAssetId, InstanceId instanceId)
        {
            // The card joins the master list so instance id lookups find it, but it is not placed
            // in any deck.
            Card card = new Card(EngineDataManager.Instance.GetCard(cardAssetId), instanceId, true);
            _cardList.Add(card);
            return card;
        }

        /// <summary>
        /// The authority's instance id is sent with the asset id so that every peer registers the
        /// card under the same id.
        /// </summary>
        public Card CreateTemporaryCardAsAuthority(GameDatabaseAssetId cardAssetId, InstanceId instanceId)
        {
            var card = CreateTemporaryCard(cardAssetId, instanceId);

            NetworkGameEvent<NetworkGameEvents.CreateTemporaryCard, GameDatabaseAssetId, InstanceId>.SendAsAuthority(cardAssetId, instanceId);
            return card;
        }

        void OnCreateTemporaryCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId)
        {
            if(Game.Instance.IsAuthority == false)
            {
                CreateTemporaryCard(cardAssetId, cardInstanceId);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        // Just gives a list of cards to the discard pile.
        public void GiveDiscardedCards(List<Card> cards)
        {
            foreach(var card in cards)
            {
                GiveDiscardedCard(card);
            }
        }

        /// <summary>
        /// Non-temporary cards have their symbol reset and go to their type's deck, where
        /// AddToDiscardPile picks the normal or excluded pile. Temporary cards are dropped and
        /// reach no pile.
        /// </summary>
        public void GiveDiscardedCard(Card card)
        {
            if(card.IsTemporary == false)
            {
                card.ResetSymbol();

                var deck = GetDeck(card.Type);
                deck.AddToDiscardPile(card);
            }
        }

        #region Utils
        /// <summary>
        /// Sums draw pile copies across every existing deck.
        /// </summary>
        public int GetCardCount(GameDatabaseAssetId id)
        {
            int count = 0;
            foreach(var deck in AllDecks)
            {
                count += deck.GetCardCount(id);
            }
            return count;
        }
        /// <summary>
        /// Picks the deck from the asset definition's type, then searches only that deck's chosen
        /// list.
        /// </summary>
        public Card PeekCard(GameDatabaseAssetId id, CardLocation location)
        {
            Deck deck = GetDeck(GetCardType(id));
            if(deck != null)
            {
                return deck.PeekCard(id, location);
            }
            return null;
        }

        CardType GetCardType(GameDatabaseAssetId id)
        {
            Card card = EngineDataManager.Instance.GetCard(id);
            return card.Type;
        }
        /// <summary>
        /// Resolves through the master list, so the card must have come from Setup, a load or
        /// CreateTemporaryCard.
        /// </summary>
        CardType GetCardType(InstanceId id)
        {
            Card card = GetCardByInstanceId(id);
            return card.Type;
        }
        #endregion

        #region Draw
        /// <summary>
        /// Draws the top card. Deck.DrawCardAsAuthority recycles when the draw leaves the pile
        /// empty, so null here means the draw pile was already empty or the type has no deck.
        /// </summary>
        public Card DrawCardFromDeckAsAuthority(CardType cardType, PlayerId playerId)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the authority can draw a card in this fashion.");
            var deck = GetDeck(cardType);
            if(deck != null)
            {
                Card card = deck.PeekNextCard();
                if(card != null)
                {
                    deck.DrawCardAsAuthority(card, playerId);
                    return card;
                }
            }
            return null;
        }

        /// <summary>
        /// For clients after OnDrawCard has reserved the card: moves it out of its deck's reserved
        /// list to the caller.
        /// </summary>
        public Card TakeDrawnCardAsClient(InstanceId cardInstanceId)
        {
            var deck = GetDeck(GetCardType(cardInstanceId));
            if(deck != null)
            {
                return deck.TakeDrawnCard(cardInstanceId);
            }

            return null;
        }

        public Card TakeExcludedCard(InstanceId cardInstanceId)
        {
            var deck = GetDeck(GetCardType(cardInstanceId));
            if(deck != null)
            {
                return deck.TakeExcludedCard(cardInstanceId);
            }

            return null;
        }

        /// <summary>
        /// Draws a specific card by instance id from anywhere in the draw pile, not the top one.
        /// </summary>
        public Card DrawCardAsAuthority(InstanceId cardInstanceId, PlayerId playerId)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the authority can draw a card in this fashion.");
            var deck = GetDeck(GetCardType(cardInstanceId));
            if(deck != null)
            {
                Card card = deck.PeekCard(cardInstanceId, CardLocation.Included);
                if(card != null)
                {
                    deck.DrawCardAsAuthority(card, playerId);
                    return card;
                }
            }
            return null;
        }

        /// <summary>
        /// The order matches the authority: reserve the drawn card first, then recycle and apply
        /// the new order only if the authority sent one.
        /// </summary>
        void OnDrawCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType deckCardType, InstanceId cardInstanceId, CardNetworkInfo[] cardNetworkInfoArray, PlayerId playerId)
        {
            if(Game.Instance.IsAuthority == false)
            {
                var deck = GetDeck(deckCardType);
                deck.DrawCardAsClient(cardInstanceId, playerId);
                if(cardNetworkInfoArray != null)
                {
                    deck.SetupDeckFromNetworkInfo(cardNetworkInfoArray, null, true);
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        #region Exclude Card
        /// <summary>
        /// The card is excluded only if it is still in the client's draw pile; any order sent
        /// because the pile emptied is applied afterwards.
        /// </summary>
        void OnExcludeCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, InstanceId cardInstanceId, CardNetworkInfo[] cardNetworkInfoArray, PlayerId playerId)
        {
            if(Game.Instance.IsAuthority == false)
            {
                var deck = GetDeck(cardType);
                Card card = deck.PeekCard(cardInstanceId, CardLocation.Included);
                
                if(card != null)
                {
                    deck.ExcludeCard(card, playerId);
                }
                if(cardNetworkInfoArray != null)
                {
                    deck.SetupDeckFromNetworkInfo(cardNetworkInfoArray, null, true);
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Does nothing if the card is not in its deck's draw pile, so no event is sent in that
        /// case.
        /// </summary>
        public void ExcludeCardAsAuthority(InstanceId cardInstanceId, PlayerId playerId)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the Authority can exclude a card in this fashion, because it will propagate to all other clients automatically");
            var deck = GetDeck(GetCardType(cardInstanceId));
            if(deck != null)
            {
                Card card = deck.PeekCard(cardInstanceId, CardLocation.Included);
                if(card != null)
                {
                    deck.ExcludeCardAsAuthority(card, playerId);
                }                
            }
            
        }
        #endregion

        #region Include Card
        void OnIncludeCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, InstanceId cardInstanceId)
        {
            if(Game.Instance.IsAuthority == false)
            {
                var deck = GetDeck(cardType);
                IncludeCard(deck, cardInstanceId);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Returns Deck.IncludeCard's result, true only when the card was moved back into the draw
        /// pile.
        /// </summary>
        bool IncludeCard(Deck deck, InstanceId instanceId)
        {
            return deck.IncludeCard(instanceId);
        }

        /// <summary>
        /// On success, the IncludeCard event goes out before the shuffle. Handled in that order, a
        /// client moves the card into its draw pile before matching the shuffled order against it.
        /// A false result sends nothing.
        /// </summary>
        public void IncludeCardAsAuthority(InstanceId cardInstanceId)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the Authority can include a card in this fashion, because it will propagate to all other clients automatically");
            var deck = GetDeck(GetCardType(cardInstanceId));
            if(deck != null)
            {
                bool needToShuffle = IncludeCard(deck, cardInstanceId);
                if(needToShuffle)
                {
                    NetworkGameEvent<NetworkGameEvents.IncludeCard, CardType, InstanceId>.SendAsAuthority(deck.CardType, cardInstanceId);
                    deck.ShuffleDeckAsAuthority();
                }
            }
        }
        #endregion

        #region Save Data
        /// <summary>
        /// The master list must be written alongside the decks' id lists, because those ids only
        /// mean something once the cards are recreated from this dictionary.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
            _serializedCardInfoDictionary = new SerializableDictionary<CardInstanceData, GameDatabaseAssetId>();
            foreach(Card card in _cardList)
            {
                _serializedCardInfoDictionary.Add(card.InstanceData, card.AssetId);
            }

            foreach(var d in AllDecks)
            {
                d.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// The master list is rebuilt before the decks run, because Deck.OnSaveGameDeserialized
        /// resolves its ids through GetCardByInstanceId. Entries whose asset id no longer resolves
        /// are logged and skipped.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            _cardList = new List<Card>();
            if(_serializedCardInfoDictionary != null)
            {
                foreach(var kvp in _serializedCardInfoDictionary)
                {
                    Card cardAsset = EngineDataManager.Instance.GetCard(kvp.Value);
                    if(cardAsset != null)
                    {
                        _cardList.Add(new Card(cardAsset, kvp.Key));
                    }
                    else
                    {
                        Log.Warn("DeckManager.OnSaveGameDeserialized - couldn't find card for kvp.Value: {0}", kvp.Value);
                    }
                }
            }

            foreach(var d in AllDecks)
            {
                d.OnSaveGameDeserialized();
            }
        }

        /// <summary>
        /// Recycles and shuffles through the deck, then sends SetupDeck with the new order and a
        /// null excluded array, which OnSetupDeck replays on clients with recycling on.
        /// </summary>
        public void RecycleDiscardPileAsAuthority(CardType type)
        {
            var deck = GetDeck(type);
            CardNetworkInfo[] networkDeckInfo = deck.RecycleDiscardPileAsAuthority();
            NetworkGameEvent<NetworkGameEvents.SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>.SendAsAuthority(type, networkDeckInfo, null);
        }
        #endregion
    }
}
