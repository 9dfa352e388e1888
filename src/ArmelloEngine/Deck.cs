/*
 * Keeps one card type's cards in four lists (draw pile, excluded cards, discard pile and excluded
 * discard pile) plus an unsaved list of drawn cards waiting to be taken, and keeps the draw order
 * the same on every peer. On the authority, drawing or excluding a card moves it out of the draw
 * pile. If that empties the pile, the discard pile is recycled and shuffled, and the new order
 * goes out in the network event as asset and instance id pairs. Clients replay the same move, then
 * rebuild their order from that data through SetupDeckFromNetworkInfo, which also rewrites
 * instance ids. For saving, each list becomes a list of instance ids, which are resolved back
 * through the game's DeckManager after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using UnityEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With OptIn, only members marked JsonProperty are written: the card type and the four
    /// instance id lists, never the Card lists themselves.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Deck : ISaveGameData
    {
        public class DrawType
        {
            public bool DrawIntoFocus;
            public IEnumerable<CardType> DeckTypes;
        }

        /// <summary>
        /// Leaves CardType unset, while the list fields still start empty through their
        /// initializers.
        /// </summary>
        private Deck()
        {
        }
        public Deck(CardType type)
        {
            CardType = type;
        }

        [JsonProperty]
        public CardType CardType { get; private set; }

        /// <summary>
        /// Filled only by OnSaveGamePreSerialize and read back by OnSaveGameDeserialized; it keeps
        /// the draw pile's order.
        /// </summary>
        [JsonProperty] private List<InstanceId> _serializedCardInstanceIds;
        /// <summary>
        /// The draw pile; index 0 is the top card, the one PeekNextCard returns and the authority
        /// draws next.
        /// </summary>
        private List<Card> _cards = new List<Card>(); // Actual cards
        public List<Card> Cards { get { return _cards; } }

        [JsonProperty] private List<InstanceId> _serializedExcludedCardInstanceIds;
        /// <summary>
        /// Receives cards that AddCard routes here because ExcludeFromDeck is set, and cards that
        /// ExcludeCard takes out of the draw pile; IncludeCard only returns cards without that
        /// flag.
        /// </summary>
        private List<Card> _excludedCards = new List<Card>(); // Card I've discarded that are excluded from the deck.
        public List<Card> ExcludedList { get { return _excludedCards; } }

        [JsonProperty] private List<InstanceId> _serializedDiscardPileInstanceIds;
        private List<Card> _discardPile = new List<Card>(); // Discard Pile of this deck

        [JsonProperty] private List<InstanceId> _serializedExcludedDiscardPileInstanceIds;
        /// <summary>
        /// Filled by AddToDiscardPile for ExcludeFromDeck cards; RecycleDiscardPile never moves
        /// these back into the draw pile.
        /// </summary>
        private List<Card> _excludedDiscardPile = new List<Card>(); // Discard Pile of excluded cards from this deck

        /// <summary>
        /// Cards drawn but not yet taken sit here, out of _cards. They are not saved, and
        /// TakeDrawnCard removes them from this list.
        /// </summary>
        private List<Card> _reservedCardsToDraw = new List<Card>();

        public List<Card> DiscardPile { get { return _discardPile; } }

        public int CardCount { get { return _cards.Count; } }

        /// <summary>
        /// The card is reserved first so that _cards.Count already reflects its removal. Only when
        /// that leaves the pile empty is the discard pile recycled and its order put into the
        /// event; otherwise the array stays null and clients keep their current order. Example: one
        /// card left and five in the discard pile gives a count of 0 after reserving, so five
        /// shuffled entries are sent.
        /// </summary>
        public void DrawCardAsAuthority(Card card, PlayerId playerId)
        {
            ReserveDrawnCard(card, playerId);

            Log.Trace(LogTag.Deck, "Reserving Card {0} from {1} Deck as Authority, {2} Cards left in Deck", card, CardType, Cards.Count);
            CardNetworkInfo[] networkDeckInfo = null;
            if(_cards.Count == 0)
            {
                networkDeckInfo = RecycleDiscardPileAsAuthority();
            }

            NetworkGameEvent<NetworkGameEvents.DrawCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.SendAsAuthority(CardType, card.InstanceId, networkDeckInfo, playerId);
        }

        /// <summary>
        /// Client side of the draw: finds the card named in the DrawCard event in the draw pile and
        /// reserves it, just as the authority did; the caller applies any recycled order
        /// afterwards.
        /// </summary>
        public Card DrawCardAsClient(InstanceId instanceId, PlayerId playerId)
        {
            var card = PeekCard(instanceId, CardLocation.Included);
            ReserveDrawnCard(card, playerId);
            Log.Trace(LogTag.Deck, "Reserving Card {0} from {1} Deck as Client, {2} Cards left in Deck", card, CardType, Cards.Count);
            return card;
        }

        /// <summary>
        /// Removing from _cards and adding to the reserved list keeps the card owned by this deck
        /// until TakeDrawnCard or DiscardDrawnCard releases it.
        /// </summary>
        private void ReserveDrawnCard(Card card, PlayerId playerId)
        {
            _cards.Remove(card);
            _reservedCardsToDraw.Add(card);
            card.SetPreferredSkinIndexForPlayer(playerId);
        }

        /// <summary>
        /// Finds a reserved card and removes it from the reserved list. A missing id returns null and
        /// logs a warning.
        /// </summary>
        public Card TakeDrawnCard(InstanceId instanceId)
        {
            var drawnCard = _reservedCardsToDraw.Find(c => c.InstanceId == instanceId);
            if(drawnCard != null)
            {
                _reservedCardsToDraw.Remove(drawnCard);
                Log.Trace(LogTag.Deck, "Drawing Card {0} from {1} Deck, {2} Cards left in Deck", drawnCard, CardType, Cards.Count);
                return drawnCard;
            }
            else
            {
                Log.Warn(LogTag.Deck, "Attempted to get drawn card with network id {0}, but it wasn't in the reserved list", instanceId);
                return null;
            }
        }

        /// <summary>
        /// Linear search of the excluded list. The removal inside the foreach is followed at once
        /// by return, so the enumerator is never advanced after the list changes. A missing id
        /// returns null without a warning.
        /// </summary>
        public Card TakeExcludedCard(InstanceId instanceId)
        {
            foreach(var card in _excludedCards)
            {
                if(card.InstanceId == instanceId)
                {
                    Log.Trace(LogTag.Deck, "TakeExcludedCard {0} from {1} Deck", card, CardType);
                    _excludedCards.Remove(card);
                    return card;
                }
            }

            return null;
        }

        /// <summary>
        /// Same pattern as DrawCardAsAuthority: apply locally, recycle if the draw pile is now
        /// empty, then send ExcludeCard with the card, any new order and the player.
        /// </summary>
        public void ExcludeCardAsAuthority(Card card, PlayerId playerId)
        {
            ExcludeCard(card, playerId);

            CardNetworkInfo[] networkDeckInfo = null;
            if(_cards.Count == 0)
            {
                networkDeckInfo = RecycleDiscardPileAsAuthority();
            }
            NetworkGameEvent<NetworkGameEvents.ExcludeCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.SendAsAuthority(CardType, card.InstanceId, networkDeckInfo, playerId);
        }

        /// <summary>
        /// Used by the authority path and directly by clients handling ExcludeCard. A card not in
        /// the draw pile only logs a warning and changes no list.
        /// </summary>
        public void ExcludeCard(Card card, PlayerId playerId)
        {
            if(_cards.Contains(card))
            {
                card.SetPreferredSkinIndexForPlayer(playerId);
                _cards.Remove(card);
                _excludedCards.Add(card);

                Log.Trace(LogTag.Deck, "Excluding Card {0} from {1} Deck, {2} Cards left in Deck", card, CardType, Cards.Count);
            }
            else
            {
                Log.Warn(LogTag.Deck, "Tried to exclude card with instanceId {0}, but _cards does not contain that card.", card.InstanceId);
            }
        }

        /// <summary>
        /// Searches only the excluded list, and cards marked ExcludeFromDeck stay there, returning
        /// false. A returned card is appended at the bottom of the draw pile, which is why a true
        /// result leads DeckManager.IncludeCardAsAuthority to reshuffle.
        /// </summary>
        public bool IncludeCard(InstanceId instanceId)
        {
            Card card = PeekCard(instanceId, CardLocation.Excluded);
            if(card != null && card.ExcludeFromDeck == false)
            {
                _excludedCards.Remove(card);
                _cards.Add(card);

                Log.Trace(LogTag.Deck, "Including excluded Card {0} into {1} Deck, {2} Cards left in Deck", card, CardType, Cards.Count);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves a reserved card into the matching discard pile. It is removed from the reserved
        /// list.
        /// </summary>
        public void DiscardDrawnCard(InstanceId instanceId)
        {
            var reservedCardToDiscard = _reservedCardsToDraw.Find(c => c.InstanceId == instanceId);

            if(reservedCardToDiscard != null)
            {
                _reservedCardsToDraw.Remove(reservedCardToDiscard);
                AddToDiscardPile(reservedCardToDiscard);

                Log.Trace(LogTag.Deck, "Discarding reserved Card {0} from {1} Deck, {2} Cards left in Deck", reservedCardToDiscard, CardType, Cards.Count);
            }
            else
            {
                Log.Warn(LogTag.Deck, "Attempted to discard drawn card with network id {0}, but it wasn't in the reserved list", instanceId);
            }
        }

        /// <summary>
        /// Returns the top card without removing it, or null on an empty pile.
        /// </summary>
        public Card PeekNextCard()
        {
            return _cards.Count > 0 ? _cards[0] : null;
        }

        /// <summary>
        /// Maps a location to its list. Any other CardLocation value yields null, which both
        /// PeekCard overloads treat as not found.
        /// </summary>
        IEnumerable<Card> GetCardsToSearch(CardLocation location)
        {
            IEnumerable<Card> cardsToSearch = null;
            switch(location)
            {
                case CardLocation.Included:
                    cardsToSearch = _cards;
                    break;
                case CardLocation.Excluded:
                    cardsToSearch = _excludedCards;
                    break;
            }
            return cardsToSearch;
        }

        /// <summary>
        /// Returns the first card in the chosen list whose instance id matches, or null.
        /// </summary>
        public Card PeekCard(InstanceId instanceId, CardLocation location)
        {
            var cardsToSearch = GetCardsToSearch(location);
            if(cardsToSearch != null)
            {
                foreach(var card in cardsToSearch)
                {
                    if(card.InstanceId == instanceId)
                    {
                        return card;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Several copies of one asset can exist, because DeckManager.Setup creates DeckCount
        /// instances, so this returns whichever copy comes first in list order.
        /// </summary>
        public Card PeekCard(GameDatabaseAssetId id, CardLocation location)
        {
            var cardsToSearch = GetCardsToSearch(location);
            if(cardsToSearch != null)
            {
                foreach(var card in cardsToSearch)
                {
                    if(card.AssetId == id)
                    {
                        return card;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Counts only the draw pile; excluded, discarded and reserved copies are not included.
        /// </summary>
        public int GetCardCount(GameDatabaseAssetId id)
        {
            int count = 0;
            foreach(var card in _cards)
            {
                if (card.AssetId == id)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Reorders with the shared gameplay random. The new order reaches other peers only when a
        /// caller sends GetDeckNetworkInfo, as ShuffleDeckAsAuthority and
        /// RecycleDiscardPileAsAuthority do.
        /// </summary>
        public void Shuffle()
        {
            _cards.Shuffle(Game.Instance.GameplayRandom);
        }

        /// <summary>
        /// Routes by ExcludeFromDeck, so excluded cards never rejoin the normal discard pile and
        /// are therefore never recycled.
        /// </summary>
        public void AddToDiscardPile(Card card)
        {
            if(card.ExcludeFromDeck)
            {
                _excludedDiscardPile.Add(card);
            }
            else
            {
                _discardPile.Add(card);
            }
        }

        /// <summary>
        /// Appends discarded cards to the bottom in discard order, with no shuffle. Clients call it
        /// through SetupDeckFromNetworkInfo so that recycled cards are in _cards before they are
        /// matched against the authority's order.
        /// </summary>
        void RecycleDiscardPile()
        {
            _cards.AddRange(_discardPile);
            _discardPile.Clear();
        }

        /// <summary>
        /// Does nothing off the authority and returns null, which callers pass on as no new order.
        /// </summary>
        public CardNetworkInfo[] RecycleDiscardPileAsAuthority()
        {
            CardNetworkInfo[] networkDeckInfo = null;
            if(Game.Instance.IsAuthority)
            {
                RecycleDiscardPile();
                Shuffle();
                Log.Trace(LogTag.Deck, "Deck after RecycleDiscardPileAsAuthority: {0}", this);
                networkDeckInfo = GetDeckNetworkInfo();
            }

            return networkDeckInfo;
        }

        /// <summary>
        /// On the authority, shuffles and broadcasts the full draw order in a ShuffleDeck event; on
        /// clients it does nothing.
        /// </summary>
        public void ShuffleDeckAsAuthority()
        {
            if(Game.Instance.IsAuthority)
            {
                Shuffle();
                Log.Trace(LogTag.Deck, "Deck after ShuffleDeckAsAuthority: {0}", this);
                var networkInfo = GetDeckNetworkInfo();
                NetworkGameEvent<NetworkGameEvents.ShuffleDeck, CardType, CardNetworkInfo[]>.SendAsAuthority(CardType, networkInfo);
            }
        }

        /// <summary>
        /// One entry per draw pile card in current order, with index 0 as the top. An empty pile
        /// gives an empty array, not null.
        /// </summary>
        public CardNetworkInfo[] GetDeckNetworkInfo()
        {
            CardNetworkInfo[] networkDeckInfo = new CardNetworkInfo[_cards.Count];
            for(int i = 0; i < _cards.Count; i++)
            {
                var card = _cards[i];

                networkDeckInfo[i] = new CardNetworkInfo()
                {
                    Id = card.AssetId,
                    InstanceId = card.InstanceId
                };
            }
            return networkDeckInfo;
        }

        /// <summary>
        /// Same shape as GetDeckNetworkInfo, built from the excluded list.
        /// </summary>
        public CardNetworkInfo[] GetExcludedCardNetworkInfo()
        {
            CardNetworkInfo[] networkExcludedCardInfo = new CardNetworkInfo[_excludedCards.Count];
            for(int i = 0; i < _excludedCards.Count; i++)
            {
                var card = _excludedCards[i];

                networkExcludedCardInfo[i] = new CardNetworkInfo()
                {
                    Id = card.AssetId,
                    InstanceId = card.InstanceId
                };
            }
            return networkExcludedCardInfo;
        }

        /// <summary>
        /// Recycling must come first. The authority's order already contains its recycled cards, so
        /// a client needs its own discarded copies in _cards before matching. A null excluded array
        /// leaves the excluded list untouched.
        /// </summary>
        public void SetupDeckFromNetworkInfo(CardNetworkInfo[] cardNetworkInfoArray, CardNetworkInfo[] excludedCardNetworkInfoArray, bool recycleDiscardPile)
        {
            if(recycleDiscardPile)
            {
                RecycleDiscardPile();
            }
            SetupCardInstanceIds(cardNetworkInfoArray, ref _cards);
            SetupCardInstanceIds(excludedCardNetworkInfoArray, ref _excludedCards);
            Log.Trace(LogTag.Deck, "SetupDeck - Deck after setup: {0}", this);
        }

        /// <summary>
        /// For each network entry, this takes the first remaining local card with the same asset
        /// id, overwrites its instance id with the network one and moves it into sortedCards.
        /// Duplicate assets are therefore paired in network order. Example: local [A#1, B#2, A#3]
        /// and network [A#7, B#8, A#9] give A#1→A#7, B#2→B#8, A#3→A#9, in that order. Null input
        /// leaves the list unchanged.
        /// </summary>
        void SetupCardInstanceIds(CardNetworkInfo[] cardNetworkInfoArray, ref List<Card> cardList)
        {
            if(cardNetworkInfoArray == null)
            {
                return;
            }

            List<Card> sortedCards = new List<Card>();
            foreach(var networkDeckCard in cardNetworkInfoArray)
            {
                Card localDeckCard = null;
                foreach(var card in cardList)
                {
                    if(card.AssetId == networkDeckCard.Id)
                    {
                        localDeckCard = card;
                        break;
                    }
                }

                // An entry with no local card of that asset is logged and skipped, so the rebuilt
                // list can be shorter than the network array.
                if(localDeckCard == null)
                {
                    Log.Warn("DeckManager SetupDeck - couldn't find local copy of card with id {0} to match network deck!", EngineDataManager.Instance.LookupAssetIdString(networkDeckCard.Id));
                }
                else
                {
                    localDeckCard.InstanceData.InstanceId = networkDeckCard.InstanceId;
                    sortedCards.Add(localDeckCard);
                    cardList.Remove(localDeckCard);
                }
            }

            if(cardList.Count > 0)
            {
                Log.Warn("DeckManager.SetupDeck - had cards left in deck {0} after sorting to match network data: {1}", CardType, cardList);
            }

            // Any local cards left unmatched stay at the front of the list, ahead of the cards
            // sorted to the network order.
            cardList.AddRange(sortedCards);
        }

        /// <summary>
        /// Used by the trace logs: a header with the four list counts, then every card of each list
        /// with its index.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("[Deck type: {0} cardCount:{1} excludedCardCount:{2} discardPileCount:{3} excludedDiscardPileCount:{4}]\r\n", CardType, _cards.Count, _excludedCards.Count, _discardPile.Count, _excludedDiscardPile.Count);
            builder.AppendLine("_cards:");
            for(int i = 0; i < _cards.Count; i++)
            {
                var card = _cards[i];
                builder.AppendFormat("Card {0}: {1}\r\n", i, card);
            }
            builder.AppendLine("_excludedCards:");
            for(int i = 0; i < _excludedCards.Count; i++)
            {
                var card = _excludedCards[i];
                builder.AppendFormat("Card {0}: {1}\r\n", i, card);
            }
            builder.AppendLine("_discardPile:");
            for(int i = 0; i < _discardPile.Count; i++)
            {
                var card = _discardPile[i];
                builder.AppendFormat("Card {0}: {1}\r\n", i, card);
            }
            builder.AppendLine("_excludedDiscardPile:");
            for(int i = 0; i < _excludedDiscardPile.Count; i++)
            {
                var card = _excludedDiscardPile[i];
                builder.AppendFormat("Card {0}: {1}\r\n", i, card);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Initial placement during DeckManager.Setup; ExcludeFromDeck cards start in the excluded
        /// list instead of the draw pile.
        /// </summary>
        public void AddCard(Card card)
        {
            if(card.ExcludeFromDeck)
            {
                _excludedCards.Add(card);
            }
            else
            {
                _cards.Add(card);
            }
        }

        #region Save Data
        /// <summary>
        /// Snapshots instance ids in list order for the four saved lists. Reserved cards are not
        /// saved, so a card in the middle of a draw belongs to none of them.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
            _serializedCardInstanceIds = new List<InstanceId>();
            foreach(Card card in _cards)
            {
                _serializedCardInstanceIds.Add(card.InstanceId);
            }

            _serializedExcludedCardInstanceIds = new List<InstanceId>();
            foreach(Card card in _excludedCards)
            {
                _serializedExcludedCardInstanceIds.Add(card.InstanceId);
            }

            _serializedDiscardPileInstanceIds = new List<InstanceId>();
            foreach(Card card in _discardPile)
            {
                _serializedDiscardPileInstanceIds.Add(card.InstanceId);
            }

            _serializedExcludedDiscardPileInstanceIds = new List<InstanceId>();
            foreach(Card card in _excludedDiscardPile)
            {
                _serializedExcludedDiscardPileInstanceIds.Add(card.InstanceId);
            }
        }

        /// <summary>
        /// Each id is resolved through DeckManager.GetCardByInstanceId, so DeckManager's card list
        /// must already be rebuilt; DeckManager.OnSaveGameDeserialized does that before calling
        /// each deck. A null id list yields an empty list, and the reserved list is left as it is.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            _cards = new List<Card>();
            if(_serializedCardInstanceIds != null)
            {
                foreach(InstanceId instanceId in _serializedCardInstanceIds)
                {
                    _cards.Add(Game.Instance.DeckManager.GetCardByInstanceId(instanceId));
                }
            }

            _excludedCards = new List<Card>();
            if(_serializedExcludedCardInstanceIds != null)
            {
                foreach(InstanceId instanceId in _serializedExcludedCardInstanceIds)
                {
                    _excludedCards.Add(Game.Instance.DeckManager.GetCardByInstanceId(instanceId));
                }
            }

            _discardPile = new List<Card>();
            if(_serializedDiscardPileInstanceIds != null)
            {
                foreach(InstanceId instanceId in _serializedDiscardPileInstanceIds)
                {
                    _discardPile.Add(Game.Instance.DeckManager.GetCardByInstanceId(instanceId));
                }
            }

            _excludedDiscardPile = new List<Card>();
            if(_serializedExcludedDiscardPileInstanceIds != null)
            {
                foreach(InstanceId instanceId in _serializedExcludedDiscardPileInstanceIds)
                {
                    _excludedDiscardPile.Add(Game.Instance.DeckManager.GetCardByInstanceId(instanceId));
                }
            }
        }
        #endregion
    }
}
