using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A hero's owner and turn taker. Its turn id is its player id, so players take turn-taker ids
    /// 1 to 4. The hand and the hero are saved as instance ids and looked up again after loading.
    /// State changes that every machine must see arrive as network game events, which PlayerManager
    /// passes to the player they name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class Player : ITurnTaker, ISaveGameData
    {
        #region Nested Types
        public class Message
        {
            public class StartTurn : IMessage<StartTurn, Player, SimpleTransaction> { }
            public class EndTurn : IMessage<EndTurn, Player> { }
            public class AddCardToHand : IMessage<AddCardToHand, Player, Card, CardDisplayState, CardSource> { }
            public class DiscardAllCards : IMessage<DiscardAllCards, Player, int> { }
            public class CardDrawEnded : IMessage<CardDrawEnded, Player> { }
            public class EquipCard : IMessage<EquipCard, Player, Card> { }
            public class PlayCardOnCreature : IMessage<PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction> { }
            public class PlayCardOnTile : IMessage<PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction> { }
            public class PlayCardAsPeril : IMessage<PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction> { }
            public class TakePerilEffect : IMessage<TakePerilEffect, ITurnTaker, Card, Player> { }
        }

        /// <summary>
        /// The hand, one list per card type.
        /// </summary>
        public class CardInventory
        {
            private readonly Dictionary<CardType, List<Card>> _lists = new Dictionary<CardType, List<Card>>();

            public List<Card> GetList(CardType cardType)
            {
                if (!_lists.TryGetValue(cardType, out var list))
                {
                    list = new List<Card>();
                    _lists.Add(cardType, list);
                }
                return list;
            }

            public List<Card> AllCards
            {
                get
                {
                    var cards = new List<Card>();
                    foreach (var list in _lists.Values)
                    {
                        cards.AddRange(list);
                    }
                    return cards;
                }
            }

            public bool Remove(Card card)
            {
                foreach (var list in _lists.Values)
                {
                    if (list.Remove(card))
                    {
                        return true;
                    }
                }
                return false;
            }

            public void Clear()
            {
                _lists.Clear();
            }
        }
        #endregion

        #region Fields
        [JsonProperty] private InstanceId _heroInstanceId;
        private Hero _hero;

        [JsonProperty] private List<InstanceId> _serializedCardInstanceIds;

        private TurnState _turnState;

        private GameFlowTransaction _drawCardsTransaction;
        private GameFlowTransaction _forceChooseRumourTransaction;

        protected MessageRegister MessageRegister = new MessageRegister();
        #endregion

        #region Constructors
        protected Player()
        {
            Inventory = new CardInventory();
            PlayableCards = new List<Card>();
        }

        protected Player(PlayerType playerType, PlayerConfig config, AIConfig aiConfig)
            : this()
        {
            Info = new PlayerInfo(playerType, config);
            AIConfig = aiConfig;
            PreGameConfig = new PreGameConfig(this);
            GameplayRecord = new PlayerGameplayRecord(this);
            ActivePhases = new List<PhaseType> { PhaseType.Day, PhaseType.Night };
        }
        #endregion

        #region Properties
        [JsonProperty] public PlayerInfo Info { get; private set; }
        [JsonProperty] public PreGameConfig PreGameConfig { get; private set; }
        [JsonProperty] public PlayerGameplayRecord GameplayRecord { get; private set; }

        /// <summary>
        /// Not saved; after loading it is looked up again by the hero's asset id.
        /// </summary>
        public AIConfig AIConfig { get; protected set; }

        public Hero Hero
        {
            get
            {
                if (_hero == null && _heroInstanceId != InstanceId.Invalid)
                {
                    _hero = Game.Instance.GetCreatureByInstanceId(_heroInstanceId) as Hero;
                }
                return _hero;
            }
        }

        public Creature Creature { get { return Hero; } }

        public PlayerGameState PlayerGameState { get; set; }

        /// <summary>
        /// A hero holds as many cards as its Wits.
        /// </summary>
        public int CardCapacity { get { return Hero != null ? Hero.CreatureStats.Wits : 0; } }

        public CardInventory Inventory { get; private set; }

        /// <summary>
        /// The whole hand as a new list.
        /// </summary>
        public List<Card> Cards { get { return Inventory.AllCards; } }

        /// <summary>
        /// The hand cards the hero could pay for when UpdateCardData last ran.
        /// </summary>
        public List<Card> PlayableCards { get; private set; }

        [JsonProperty] public bool CardDrawEnabled { get; set; }
        #endregion

        #region ITurnTaker
        public TurnTakerId Id { get { return (TurnTakerId)(int)Info.Id; } }

        [JsonProperty] public int TurnPriority { get; set; }

        public bool IgnoreFirstTurn { get { return false; } }

        public bool IncreaseCircadianPeriod { get { return false; } }

        public TurnState TurnState
        {
            get { return _turnState; }
            set
            {
                _turnState = value;
                TurnManager.Message.TurnTakerChangeTurnState.Send(this, LogTag.Player);
            }
        }

        public bool ForcedToEndTurn { get; set; }

        [JsonProperty] public List<PhaseType> ActivePhases { get; private set; }

        /// <summary>
        /// A hero that died since its last turn respawns at its castle first. Listeners may accept
        /// the start transaction to hold the turn; once it completes the authority starts the
        /// start-of-turn encounter (rumour choice, card draw, ...).
        /// </summary>
        public virtual void StartTurn()
        {
            if (Hero.CreatureStats.IsDead)
            {
                Hero.Respawn();
            }

            var startTurnTransaction = SimpleTransaction.Create(() =>
            {
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvents.StartTileEncounterStartTurn.SendAsAuthority(Game.Instance.GenerateInstanceId());
                }
            });

            Message.StartTurn.Send(this, startTurnTransaction, LogTag.Player);

            if (!startTurnTransaction.Accepted)
            {
                startTurnTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Action points are refilled at the end of the turn, ready for the next one.
        /// </summary>
        public virtual void EndTurn(SimpleTransaction completeEndTurnTransaction)
        {
            Hero.CreatureStats.ResetActionPoints();

            Message.EndTurn.Send(this, LogTag.Player);

            if (!completeEndTurnTransaction.Accepted)
            {
                completeEndTurnTransaction.AcceptAndComplete();
            }
        }

        public abstract void PrepareToTakeAction(Action onComplete);

        public abstract void TakeAction();
        #endregion

        #region Setup
        /// <summary>
        /// Called once the player's hero exists.
        /// </summary>
        public void SetHero(Hero hero)
        {
            _hero = hero;
            _heroInstanceId = hero != null ? hero.InstanceId : InstanceId.Invalid;
        }

        /// <summary>
        /// Starts the record's counting and the player's own handlers; PlayerManager calls it when
        /// the game level starts.
        /// </summary>
        public virtual void InitGameplayMessageRegisters()
        {
            GameplayRecord.Init();
        }

        public virtual void ClearMessageRegisters()
        {
            MessageRegister.Clear();
            GameplayRecord.ClearMessageRegister();
        }

        /// <summary>
        /// Moves another player's state onto this one, used when a leaving human is replaced by an
        /// AI player with the same id.
        /// </summary>
        public void TakeOver(Player other)
        {
            SetHero(other.Hero);
            PreGameConfig.Copy(other.PreGameConfig);
            TurnPriority = other.TurnPriority;
            ActivePhases = new List<PhaseType>(other.ActivePhases);
            CardDrawEnabled = other.CardDrawEnabled;
            _turnState = other.TurnState;
            ForcedToEndTurn = other.ForcedToEndTurn;
            PlayerGameState = other.PlayerGameState;

            foreach (Card card in other.Cards)
            {
                Inventory.GetList(card.Type).Add(card);
            }
            other.Inventory.Clear();

            GameplayRecord.SyncRecordDetails(other.GameplayRecord);
        }
        #endregion

        #region Cards
        public void DrawNextCardFromDeckAsAuthority(CardType cardType, CardSource cardSource = CardSource.Draw, CardDisplayState displayState = CardDisplayState.Idle)
        {
            Card card = Game.Instance.DeckManager.DrawCardFromDeckAsAuthority(cardType, Info.Id);
            if (card != null)
            {
                NetworkGameEvents.PlayerDrawCard.SendAsAuthority(Info.Id, card.InstanceId, cardSource, displayState);
            }
            else
            {
                Log.Warn(LogTag.Player, "Player.DrawNextCardFromDeckAsAuthority - no card left in the {0} deck for {1}", cardType, Info.Name);
            }
        }

        public void DrawCardAsAuthority(InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            Card card = Game.Instance.DeckManager.DrawCardAsAuthority(cardInstanceId, Info.Id);
            if (card != null)
            {
                NetworkGameEvents.PlayerDrawCard.SendAsAuthority(Info.Id, card.InstanceId, cardSource, displayState);
            }
        }

        /// <summary>
        /// Every machine takes the drawn card out of the deck's reserve and puts it in the hand.
        /// </summary>
        public void OnDrawCard(InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            Card card = Game.Instance.DeckManager.TakeDrawnCardAsClient(cardInstanceId);
            if (card != null)
            {
                AddCardToHand(card, cardSource, displayState);
            }
        }

        public void OnDrawTemporaryCard(GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);
            AddCardToHand(card, cardSource, displayState);
        }

        public void AddCardToHand(Card card, CardSource cardSource, CardDisplayState displayState)
        {
            card.InstanceData.Source = cardSource;
            Inventory.GetList(card.Type).Add(card);
            UpdateCardData();

            Message.AddCardToHand.Send(this, card, displayState, cardSource, LogTag.Player);
        }

        public void AddCards(List<Card> cards, CardSource cardSource, CardDisplayState displayState)
        {
            foreach (Card card in cards)
            {
                AddCardToHand(card, cardSource, displayState);
            }
        }

        public bool RemoveCardFromHand(Card card)
        {
            bool removed = Inventory.Remove(card);
            UpdateCardData();
            return removed;
        }

        public Card GetCardInHand(InstanceId cardInstanceId)
        {
            return Cards.Find(c => c.InstanceId == cardInstanceId);
        }

        /// <summary>
        /// Empties the hand and returns its cards to the caller.
        /// </summary>
        public List<Card> TakeAllCards()
        {
            List<Card> cards = Cards;
            Inventory.Clear();
            UpdateCardData();
            return cards;
        }

        public void DiscardAllCards()
        {
            List<Card> cards = TakeAllCards();
            Game.Instance.DeckManager.GiveDiscardedCards(cards);

            Message.DiscardAllCards.Send(this, cards.Count, LogTag.Player);
        }

        /// <summary>
        /// Re-checks which hand cards the hero can pay for. The hero's gold, magic and position
        /// change as it moves, fights and as phases change, so Hero calls this after each.
        /// </summary>
        public void UpdateCardData()
        {
            PlayableCards.Clear();
            if (Hero == null)
            {
                return;
            }

            foreach (Card card in Cards)
            {
                if (ValidationDelegates.CanAffordCard(PlaceCardValidator.MakeContext(this, card)))
                {
                    PlayableCards.Add(card);
                }
            }
        }

        /// <summary>
        /// The three plays below run on the authority and send the play to every machine. Random
        /// effects are worked out here once and sent along.
        /// </summary>
        public void PlayCardOnCreatureAsAuthority(Card card, Creature target)
        {
            PrecalculatedEffectResult result = target.PrecalculateCardEffectResult(card, false);
            NetworkGameEvents.PlayerPlayCardOnCreatureSuccess.SendAsAuthority(Info.Id, card.InstanceId, target.InstanceId, result);
        }

        public void PlayCardOnTileAsAuthority(Card card, Tile tile)
        {
            PrecalculatedEffectResult result = tile.PrecalculateCardEffectResult(card);
            NetworkGameEvents.PlayerPlayCardOnTileSuccess.SendAsAuthority(Info.Id, card.InstanceId, tile.MapPos, result);
        }

        public void PlayCardAsPerilAsAuthority(Card card, Tile tile)
        {
            NetworkGameEvents.PlayerPlayCardAsPerilSuccess.SendAsAuthority(Info.Id, card.InstanceId, tile.MapPos, Game.Instance.GenerateInstanceId());
        }

        public void OnPlayCardOnCreature(Card card, Creature target, PrecalculatedEffectResult precalculatedResult, SimpleTransaction networkEventProcessedTransaction)
        {
            RemoveCardFromHand(card);
            StatChangeInfo statPaidInfo = PayCardCost(card);
            networkEventProcessedTransaction.Accept();

            SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create((CardEffectResult effectResult) =>
            {
                OnCardPlayed(card);
                networkEventProcessedTransaction.Complete();
            });

            SimpleTransaction playCardTransaction = SimpleTransaction.Create(() =>
            {
                target.TakeCardEffect(card, this, statPaidInfo, precalculatedResult, effectResultTransaction);
            });

            Message.PlayCardOnCreature.Send(this, card, target, playCardTransaction, LogTag.Player);

            if (!playCardTransaction.Accepted)
            {
                playCardTransaction.AcceptAndComplete();
            }
        }

        public void OnPlayCardOnTile(Card card, Tile tile, PrecalculatedEffectResult precalculatedResult, SimpleTransaction networkEventProcessedTransaction)
        {
            RemoveCardFromHand(card);
            StatChangeInfo statPaidInfo = PayCardCost(card);

            networkEventProcessedTransaction.InsertCompleteAction(() =>
            {
                tile.TileCardEffects.ApplyEffect(card, this, statPaidInfo, precalculatedResult);
                OnCardPlayed(card);
            });

            Message.PlayCardOnTile.Send(this, card, tile, networkEventProcessedTransaction, LogTag.Player);

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        public void OnPlayCardAsPeril(Card card, Tile tile, InstanceId perilInstanceId, SimpleTransaction networkEventProcessedTransaction)
        {
            RemoveCardFromHand(card);
            StatChangeInfo statPaidInfo = PayCardCost(card);

            networkEventProcessedTransaction.InsertCompleteAction(() =>
            {
                tile.AddPeril(card, this, perilInstanceId, statPaidInfo);
                OnCardPlayed(card);
            });

            Message.PlayCardAsPeril.Send(this, card, tile, networkEventProcessedTransaction, LogTag.Player);

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// The equip the authority allowed: the card leaves the hand, is paid for and fills a slot
        /// of the hero. A hero with every slot of its kind taken keeps the card in hand.
        /// </summary>
        public void OnEquipCard(Card card)
        {
            if (Hero.EquipCard(card, this) < 0)
            {
                return;
            }

            RemoveCardFromHand(card);
            PayCardCost(card);
            Message.EquipCard.Send(this, card, LogTag.Player);
        }

        /// <summary>
        /// Runs on every machine once a play from this hand has taken effect.
        /// </summary>
        protected virtual void OnCardPlayed(Card card)
        {
        }

        /// <summary>
        /// Takes the card's gold and magic costs from the hero. Returns what was paid, the magic
        /// change for a card that costs magic and otherwise the gold change; null for a free card.
        /// </summary>
        private StatChangeInfo PayCardCost(Card card)
        {
            StatChangeInfo statPaidInfo = null;
            if (card.GoldCost != 0)
            {
                statPaidInfo = Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, -card.GoldCost, CreatureHealthChangeSource.None, CreatureResourceChangeSource.CardEffect, null, card).StatChangeInfo;
            }
            if (card.MagicCost != 0)
            {
                statPaidInfo = Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Magic, -card.MagicCost, CreatureHealthChangeSource.None, CreatureResourceChangeSource.CardEffect, null, card).StatChangeInfo;
            }
            return statPaidInfo;
        }

        /// <summary>
        /// A burned card leaves the hand and adds a die showing its symbol to the hero's current
        /// roll; the card goes to the discard pile once that die has been resolved.
        /// </summary>
        public void OnBurnCard(Card card, SimpleTransaction networkEventProcessedTransaction)
        {
            RemoveCardFromHand(card);

            networkEventProcessedTransaction.InsertCompleteAction(() => Game.Instance.DeckManager.GiveDiscardedCard(card));
            Hero.CurrentDiceRollConfig.ResolveBurnDie(card, networkEventProcessedTransaction);
        }

        public void OnStealCard(Card card, Player cardHolder)
        {
            cardHolder.RemoveCardFromHand(card);
            AddCardToHand(card, CardSource.Stolen, CardDisplayState.Idle);
        }

        /// <summary>
        /// A lost peril's card takes effect on this player's hero, once for each failed slot. The
        /// peril challenge learns the outcome when the effect completes.
        /// </summary>
        public void OnTakePerilEffect(Card card, ITurnTaker perilOwner, int failAmount, PrecalculatedEffectResult precalculatedResult, SimpleTransaction networkEventProcessedTransaction)
        {
            networkEventProcessedTransaction.Accept();
            precalculatedResult.EffectLevel = failAmount;

            Message.TakePerilEffect.Send(perilOwner, card, this, LogTag.Player);

            SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create((CardEffectResult effectResult) =>
            {
                if (Game.Instance.IsAuthority && Game.Instance.ActivePerilChallenge != null)
                {
                    Game.Instance.ActivePerilChallenge.OnPlayerTakePerilEffectComplete(effectResult);
                }
                networkEventProcessedTransaction.Complete();
            });

            Hero.TakeCardEffect(card, perilOwner, null, precalculatedResult, effectResultTransaction);
        }
        #endregion

        #region Start Of Turn Flow
        /// <summary>
        /// Holds the start-of-turn card draw open until the player's machine sends
        /// PlayerDrawCardsFromDecksComplete. With nothing to draw the authority sends it at once.
        /// </summary>
        public virtual void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            _drawCardsTransaction = drawCardsTransaction;
            _drawCardsTransaction.Accept();

            if (!NeedsToDrawCards && Game.Instance.IsAuthority)
            {
                NetworkGameEvents.PlayerDrawCardsFromDecksComplete.SendAsAuthority();
            }
        }

        protected bool NeedsToDrawCards { get { return CardDrawEnabled && Cards.Count < CardCapacity; } }

        public void OnDrawCardsFromDecksComplete()
        {
            Message.CardDrawEnded.Send(this, LogTag.Player);

            if (_drawCardsTransaction != null)
            {
                GameFlowTransaction transaction = _drawCardsTransaction;
                _drawCardsTransaction = null;
                transaction.Complete();
            }
        }

        /// <summary>
        /// Holds the rumour choice open until the player's machine sends
        /// PlayerForceChooseRumourComplete. A player with an active quest or no rumours has nothing
        /// to choose, and the authority sends it at once.
        /// </summary>
        public virtual void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            _forceChooseRumourTransaction = forceChooseRumourTransaction;
            if (_forceChooseRumourTransaction != null)
            {
                _forceChooseRumourTransaction.Accept();
            }

            if (!NeedsToChooseRumour && Game.Instance.IsAuthority)
            {
                NetworkGameEvents.PlayerForceChooseRumourComplete.SendAsAuthority(Info.Id);
            }
        }

        protected bool NeedsToChooseRumour
        {
            get
            {
                PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData(this);
                return questData != null && questData.ActiveQuest == null && questData.CurrentRumours != null && questData.CurrentRumours.Count > 0;
            }
        }

        public void OnForceChooseRumourComplete()
        {
            if (_forceChooseRumourTransaction != null)
            {
                GameFlowTransaction transaction = _forceChooseRumourTransaction;
                _forceChooseRumourTransaction = null;
                transaction.Complete();
            }
        }
        #endregion

        #region ISaveGameData
        public virtual void OnSaveGamePreSerialize()
        {
            _serializedCardInstanceIds = new List<InstanceId>();
            foreach (Card card in Cards)
            {
                _serializedCardInstanceIds.Add(card.InstanceId);
            }

            PreGameConfig.OnSaveGamePreSerialize();
            GameplayRecord.OnSaveGamePreSerialize();
        }

        /// <summary>
        /// Needs the decks restored first, since the hand is looked up by card instance id.
        /// </summary>
        public virtual void OnSaveGameDeserialized()
        {
            PreGameConfig.OnSaveGameDeserialized();
            GameplayRecord.OnSaveGameDeserialized();

            Inventory.Clear();
            if (_serializedCardInstanceIds != null)
            {
                foreach (InstanceId cardInstanceId in _serializedCardInstanceIds)
                {
                    Card card = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
                    if (card != null)
                    {
                        Inventory.GetList(card.Type).Add(card);
                    }
                }
            }

            AIConfig = EngineDataManager.Instance.GetAIConfig(PreGameConfig.ChosenHeroAssetId) ?? new AIConfig();
        }
        #endregion

        public override string ToString()
        {
            return string.Format("[Player {0} ({1}, {2})]", Info.Name, Info.Id, Info.Type);
        }
    }
}
