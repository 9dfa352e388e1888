/*
 * Runs a computer player's turn on the authority as a chain of steps, each announced by a Prepare
 * message carrying a SimpleTransaction. If no listener accepts the transaction, it is completed at
 * once, so without a pacing listener the chain runs straight through. StartTurn resets the
 * per-turn state, and TakeAction then plays a card, steps towards the best-scored tile, or ends
 * the turn. When a top-level tile encounter ends or a card is played, ContinueTurn sends
 * PrepareToTakeAction again. Card drawing, card burning, rumour choice and quest resolution follow
 * the same announce-then-complete pattern.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A computer-controlled player. Its decisions are made on the authority and sent as the same
    /// network events a human's choices produce. Before each step it sends a Prepare message with a
    /// transaction; AIPlayerController holds those open to pace the AI for the player watching, and
    /// the step runs when the transaction completes.
    /// One action is taken at a time: after a move's encounter or a card play has finished, the
    /// authority sends PrepareToTakeAction again, until nothing is left to do and the turn ends.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AIPlayer : Player
    {
        #region Nested Types
        /// <summary>
        /// Each message carries this AIPlayer, any step data, and the transaction a listener may
        /// accept to hold the step until it calls complete; `new` hides the base Player.Message.
        /// </summary>
        public new class Message
        {
            public class PrepareToTakeAction : IMessage<PrepareToTakeAction, AIPlayer, SimpleTransaction> { }
            /// <summary>
            /// The Pos is the tile whose busy occupant is being waited for.
            /// </summary>
            public class WaitForBusyCreature : IMessage<WaitForBusyCreature, AIPlayer, Pos, SimpleTransaction> { }
            public class PrepareToBurnCombatCard : IMessage<PrepareToBurnCombatCard, AIPlayer, SimpleTransaction> { }
            public class PrepareToBurnPerilCard : IMessage<PrepareToBurnPerilCard, AIPlayer, SimpleTransaction> { }
            public class PrepareToRollDiceEarly : IMessage<PrepareToRollDiceEarly, AIPlayer, SimpleTransaction> { }
            /// <summary>
            /// The int is the number of cards this draw asked for, which may be zero or less when
            /// the hand is already full.
            /// </summary>
            public class FinishedDrawingCards : IMessage<FinishedDrawingCards, AIPlayer, int, SimpleTransaction> { }
            public class PrepareToCompleteQuest : IMessage<PrepareToCompleteQuest, AIPlayer, SimpleTransaction> { }
            public class PrepareToEndTurn : IMessage<PrepareToEndTurn, AIPlayer, SimpleTransaction> { }
        }
        #endregion

        #region Fields
        /// <summary>
        /// The order breaks ties in the draw loop: with equal held counts the earlier type is kept,
        /// so Item wins, then Spell.
        /// </summary>
        private static readonly CardType[] DrawDeckTypes = { CardType.Item, CardType.Spell, CardType.Trickery };

        /// <summary>
        /// A quest test is attempted when the tested stat is at least this high.
        /// </summary>
        private const int TestStatThreshold = 3;

        /// <summary>
        /// A single validator is reused for every candidate step in ChooseNextStep.
        /// </summary>
        private readonly ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();

        /// <summary>
        /// Counts cards played on rivals this turn against CardsPerDecision; StartTurn sets it back
        /// to zero.
        /// </summary>
        private int _cardsPlayedThisTurn;
        /// <summary>
        /// The tile last waited on, so a busy occupant delays the AI only once per tile; InvalidPos
        /// means no wait is pending.
        /// </summary>
        private Pos _waitedForPos = Pos.InvalidPos;
        #endregion

        #region Constructors
        private AIPlayer()
        {
        }

        /// <summary>
        /// A null aiConfig is replaced by a default one whose four weights are all 1.0.
        /// </summary>
        public AIPlayer(PlayerConfig config, AIConfig aiConfig)
            : base(PlayerType.AI, config, aiConfig ?? new AIConfig())
        {
            // Normal means one card played per turn and one card burned per roll.
            AILevel = AILevel.Normal;
        }
        #endregion

        #region Properties
        /// <summary>
        /// With opt-in serialisation, only marked members like this level are serialised; the two
        /// turn counters are not.
        /// </summary>
        [JsonProperty] public AILevel AILevel { get; set; }

        /// <summary>
        /// Cards played per turn and cards burned per roll: none when Easy, one when Normal, two
        /// when Hard.
        /// </summary>
        private int CardsPerDecision
        {
            get
            {
                switch (AILevel)
                {
                    case AILevel.Easy:
                        return 0;
                    case AILevel.Hard:
                        return 2;
                    // Any value other than Easy or Hard, Normal included, allows one card.
                    default:
                        return 1;
                }
            }
        }
        #endregion

        #region Message Registers
        public override void InitGameplayMessageRegisters()
        {
            base.InitGameplayMessageRegisters();

            // All three handlers filter on their own hero or player and on authority, because the
            // registers see every creature's events.
            MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnTileEncounterEnd);
            MessageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(OnEncounterQuest);
            MessageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(OnStartCardBurning);
        }

        /// <summary>
        /// The start-of-turn encounter and each move are top-level tile encounters of the hero;
        /// once one has fully finished the AI acts again.
        /// </summary>
        private void OnTileEncounterEnd(TileEncounter tileEncounter, SimpleTransaction endTransaction)
        {
            // Only this hero's own top-level encounters on its turn count; nested encounters (with
            // a parent id) finish inside their parent and must not start a second action.
            if (tileEncounter.Creature != Hero || !IsActingOnTurn || tileEncounter.ParentInstanceId != InstanceId.Invalid)
                return;

            // Passive moves and spawns end without triggering another action.
            if (tileEncounter.EncounterType == TileEncounterType.PassiveMove || tileEncounter.EncounterType == TileEncounterType.Spawn)
                return;

            // The next action is deferred until the end transaction completes, so it waits for any
            // listener still holding the encounter open.
            endTransaction.AppendCompleteAction(ContinueTurn);
        }

        private bool IsActingOnTurn { get { return Game.Instance.IsAuthority && TurnState == TurnState.OnTurn; } }

        private void ContinueTurn()
        {
            if (IsActingOnTurn)
            {
                // Sent as a network event, this comes back as PrepareToTakeAction, which closes
                // the turn loop.
                NetworkGameEvents.PrepareToTakeAction.SendAsAuthority();
            }
        }

        protected override void OnCardPlayed(Card card)
        {
            base.OnCardPlayed(card);
            // A card play does not move the hero, so the next action is requested here rather than
            // from an encounter end.
            ContinueTurn();
        }
        #endregion

        #region Turn
        public override void StartTurn()
        {
            // Both counters are per turn and must be cleared before the base turn start can lead
            // into the first action.
            _cardsPlayedThisTurn = 0;
            _waitedForPos = Pos.InvalidPos;

            base.StartTurn();
        }

        public override void PrepareToTakeAction(Action onComplete)
        {
            // onComplete (normally TakeAction) runs only when this transaction completes.
            var takeActionTransaction = SimpleTransaction.Create(onComplete);

            Message.PrepareToTakeAction.Send(this, takeActionTransaction, LogTag.AI);

            // An accepting listener must complete the transaction itself; otherwise it is
            // completed here so the turn does not stall.
            if (!takeActionTransaction.Accepted)
            {
                takeActionTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Plays a card if one fits, else steps towards the most wanted tile, else ends the turn.
        /// </summary>
        public override void TakeAction()
        {
            // Stale or duplicate calls after the turn has passed do nothing.
            if (TurnState != TurnState.OnTurn)
                return;

            // A dead hero or a finished game leaves nothing to do, so the turn ends.
            if (Hero.CreatureStats.IsDead || Game.Instance.State == GameState.End)
            {
                PrepareToEndTurn();
                return;
            }

            // A successful play returns here; OnCardPlayed requests the next action.
            if (TryPlayCard())
                return;

            Tile nextTile = ChooseNextStep();
            // Null means either no target scored or no valid neighbour is strictly closer, and
            // either way the turn ends.
            if (nextTile == null)
            {
                PrepareToEndTurn();
                return;
            }

            // A creature still busy on the tile (moving or animating) is waited for once.
            Creature occupant = nextTile.GetCreature();
            // For example, with a busy creature on tile X the first call waits and records X; when
            // the wait completes TakeAction runs again, and if X is still busy the recorded
            // position matches, so the hero moves anyway.
            if (occupant != null && occupant.Busy && _waitedForPos != nextTile.MapPos)
            {
                _waitedForPos = nextTile.MapPos;

                // Completing the wait re-enters TakeAction and re-evaluates everything, cards
                // included.
                var waitTransaction = SimpleTransaction.Create(TakeAction);
                Message.WaitForBusyCreature.Send(this, nextTile.MapPos, waitTransaction, LogTag.AI);
                if (!waitTransaction.Accepted)
                {
                    waitTransaction.AcceptAndComplete();
                }
                return;
            }

            // Cleared so that a busy creature met on a later step is waited for again.
            _waitedForPos = Pos.InvalidPos;
            Log.Trace(LogTag.AI, "AIPlayer {0} moving to {1}", Info.Name, nextTile.MapPos);
            // The move is a top-level tile encounter; its End message calls ContinueTurn through
            // OnTileEncounterEnd.
            NetworkGameEvents.StartTileEncounterAction.SendAsAuthority(Game.Instance.GenerateInstanceId(), nextTile.MapPos);
        }

        private void PrepareToEndTurn()
        {
            var endTurnTransaction = SimpleTransaction.Create(() =>
            {
                // Authority is checked again when the transaction completes, which may be later
                // than when it was created.
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvents.EndTurn.SendAsAuthority(Id);
                }
            });

            Message.PrepareToEndTurn.Send(this, endTurnTransaction, LogTag.AI);

            if (!endTurnTransaction.Accepted)
            {
                endTurnTransaction.AcceptAndComplete();
            }
        }
        #endregion

        #region Movement
        /// <summary>
        /// Picks the most wanted tile, weighted by the hero's AIConfig and divided by distance, and
        /// returns the valid adjacent step that gets closest to it. Null when no step gets closer.
        /// </summary>
        private Tile ChooseNextStep()
        {
            Tile target = ChooseTargetTile();
            if (target == null)
                return null;

            Tile currentTile = Hero.GetTile();
            // The starting best distance is the current one, so only strictly closer steps
            // qualify; this greedy step never moves sideways or back.
            int currentDistance = Pos.HexDistance(Hero.MapPos, target.MapPos);
            Dictionary<string, object> context = ActiveMoveValidator.MakeContext(this);

            Tile bestStep = null;
            int bestDistance = currentDistance;
            foreach (Tile tile in currentTile.AdjacentTiles)
            {
                // The validator judges each neighbour with its movement cost for this hero's
                // stats.
                var actionCostPos = new ActionCostPos { actionCost = tile.GetMovementCost(Hero.CreatureStats), pos = tile.MapPos };
                if (!_activeMoveValidator.IsValid(actionCostPos, context, null))
                    continue;

                int distance = Pos.HexDistance(tile.MapPos, target.MapPos);
                // For example, with the target 3 away and neighbours at 2, 2 and 4, the first
                // neighbour at 2 wins, because later equal distances fail the strict test.
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    bestStep = tile;
                }
            }

            return bestStep;
        }

        private Tile ChooseTargetTile()
        {
            Tile bestTile = null;
            // Starting at 0 means a tile wins only with a positive score, so zero or negative
            // weights never pick a target.
            float bestScore = 0;

            Action<Tile, float> consider = (tile, weight) =>
            {
                // The hero's own tile is skipped because standing on it gives no step towards it.
                if (tile == null || tile.MapPos == Hero.MapPos)
                    return;

                // For example, a quest at weight 1×3 two tiles away scores 3/3 = 1.0, a settlement
                // one tile away scores 1/2 = 0.5, and the King at 1×5 nine away scores 5/10 = 0.5,
                // so the quest wins.
                float score = weight / (1 + Pos.HexDistance(Hero.MapPos, tile.MapPos));
                if (score > bestScore)
                {
                    bestScore = score;
                    bestTile = tile;
                }
            };

            // The active quest is the main goal.
            PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData(this);
            if (questData != null && questData.ActiveQuest != null)
            {
                // The quest weight is tripled to make it the main goal.
                consider(questData.ActiveQuest.Tile, AIConfig.QuestWeight * 3);
            }

            // Settlements it does not own yet.
            foreach (Tile settlement in Game.Instance.TileManager.TilesByType[TileType.Settlement])
            {
                // This covers both unowned settlements and those owned by rivals.
                if (settlement.GetSettlementOwner() != Hero)
                {
                    consider(settlement, AIConfig.SettlementWeight);
                }
            }

            // Rival heroes it outfights, while it has health to spare.
            if (Hero.CreatureStats.Health > 1)
            {
                // Rivals are chased only while the hero's health is above 1.
                foreach (Player player in Game.Instance.Players)
                {
                    if (player == this || player.Hero == null || player.Hero.CreatureStats.IsDead)
                        continue;

                    // The rival must have strictly lower Fight, so evenly matched heroes are not
                    // chased.
                    if (Hero.CreatureStats.Fight > player.Hero.CreatureStats.Fight)
                    {
                        consider(player.Hero.GetTile(), AIConfig.AttackWeight);
                    }
                }
            }

            // The King, once it can be beaten or banished.
            King king = Game.Instance.King;
            // The King counts when the hero's Fight reaches the King's health or when ShouldBanish
            // holds for this hero.
            if (king != null && !king.CreatureStats.IsDead &&
                (Hero.CreatureStats.Fight >= king.CreatureStats.Health || king.ShouldBanish(Hero)))
            {
                List<Tile> kingTiles = Game.Instance.TileManager.TilesByType[TileType.King];
                if (kingTiles.Count > 0)
                {
                    // Only the first King tile is considered, at five times the King weight.
                    consider(kingTiles[0], AIConfig.KingWeight * 5);
                }
            }

            // Null when no candidate scored above zero.
            return bestTile;
        }
        #endregion

        #region Cards
        /// <summary>
        /// Plays one affordable card on a rival hero, or as a peril next to one.
        /// </summary>
        private bool TryPlayCard()
        {
            // Easy allows zero cards, so it never plays; Normal stops after one play per turn and
            // Hard after two.
            if (_cardsPlayedThisTurn >= CardsPerDecision)
                return false;

            UpdateCardData();
            PlaceCardValidator validator = new PlaceCardValidator.Builder().Build();

            foreach (Card card in PlayableCards)
            {
                // The context is per card, because validation depends on the card being placed.
                Dictionary<string, object> context = PlaceCardValidator.MakeContext(this, card);

                foreach (Player player in Game.Instance.Players)
                {
                    if (player == this || player.Hero == null || player.Hero.CreatureStats.IsDead)
                        continue;

                    Hero rival = player.Hero;
                    // For each rival, playing directly on the hero is tried before placing the
                    // card as a peril.
                    if (ValidationDelegates.CanBePlayedOnCreature(context, rival) &&
                        validator.Validate(rival.MapPos, context) == ValidationCode.IsValid)
                    {
                        // The count is raised before the play is sent, so the limit already
                        // includes this card whatever the play triggers.
                        _cardsPlayedThisTurn++;
                        PlayCardOnCreatureAsAuthority(card, rival);
                        return true;
                    }

                    if (card.Action != CardAction.Peril)
                        continue;

                    foreach (Tile tile in rival.GetTile().AdjacentTiles)
                    {
                        // Occupied tiles and tiles that already hold a peril are skipped.
                        if (tile.IsOccupied() || tile.HasPeril())
                            continue;

                        if (ValidationDelegates.IsValidTileType(tile.MapPos, context) &&
                            validator.Validate(tile.MapPos, context) == ValidationCode.IsValid)
                        {
                            _cardsPlayedThisTurn++;
                            PlayCardAsPerilAsAuthority(card, tile);
                            return true;
                        }
                    }
                }
            }

            // No card fitted, so TakeAction falls through to moving.
            return false;
        }

        /// <summary>
        /// Draws up to the hand's capacity, each time from the core deck it holds fewest cards of.
        /// </summary>
        public override void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            base.DrawCardsFromDecks(drawCardsTransaction);

            // The base call runs on every peer; the AI's own draws happen only on the authority
            // and only when a draw is needed.
            if (!NeedsToDrawCards || !Game.Instance.IsAuthority)
                return;

            // A full hand gives zero or less, so no card is drawn but FinishedDrawingCards is
            // still sent.
            int cardCount = CardCapacity - Cards.Count;
            var heldCounts = new Dictionary<CardType, int>();
            foreach (CardType cardType in DrawDeckTypes)
            {
                heldCounts[cardType] = Inventory.GetList(cardType).Count;
            }

            // For example, holding Item 2, Spell 1 and Trickery 1 and drawing 2: the first draw
            // takes Spell (Trickery's 1 is not strictly lower), raising it to 2, and the second
            // draw takes Trickery.
            for (int i = 0; i < cardCount; ++i)
            {
                CardType deckType = DrawDeckTypes[0];
                foreach (CardType cardType in DrawDeckTypes)
                {
                    if (heldCounts[cardType] < heldCounts[deckType])
                    {
                        deckType = cardType;
                    }
                }

                // The count is raised here so the next iteration balances against this draw.
                heldCounts[deckType]++;
                DrawNextCardFromDeckAsAuthority(deckType, CardSource.Draw, CardDisplayState.Idle);
            }

            var finishedTransaction = SimpleTransaction.Create(() =>
            {
                // This tells every peer the draw phase has finished, once any listener lets the
                // transaction complete.
                NetworkGameEvents.PlayerDrawCardsFromDecksComplete.SendAsAuthority();
            });

            Message.FinishedDrawingCards.Send(this, cardCount, finishedTransaction, LogTag.AI);

            if (!finishedTransaction.Accepted)
            {
                finishedTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Burns cards into the hero's roll, one PrepareToBurn step per card, then rolls early.
        /// </summary>
        private void OnStartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            if (creature != Hero || !Game.Instance.IsAuthority)
                return;

            List<Card> cardsToBurn = Cards;
            // For example, Normal with four cards in hand gives burnCount 1, and RemoveRange(1, 3)
            // keeps only the first card.
            int burnCount = Math.Min(CardsPerDecision, cardsToBurn.Count);
            cardsToBurn.RemoveRange(burnCount, cardsToBurn.Count - burnCount);

            BurnNextCard(cardsToBurn, cardBurnContext);
        }

        private void BurnNextCard(List<Card> cardsToBurn, CardBurnContext cardBurnContext)
        {
            // An empty list, as on Easy, goes straight to the early roll.
            if (cardsToBurn.Count == 0)
            {
                var rollTransaction = SimpleTransaction.Create(() =>
                {
                    NetworkGameEvents.AIPlayerRollDiceEarly.SendAsAuthority(Info.Id);
                });

                Message.PrepareToRollDiceEarly.Send(this, rollTransaction, LogTag.AI);

                if (!rollTransaction.Accepted)
                {
                    rollTransaction.AcceptAndComplete();
                }
                return;
            }

            Card card = cardsToBurn[0];
            cardsToBurn.RemoveAt(0);

            var burnTransaction = SimpleTransaction.Create(() =>
            {
                NetworkGameEvents.PlayerBurnCard.SendAsAuthority(Info.Id, card.InstanceId);
                // The next burn is prepared only after this one's transaction completes, so burns
                // run one at a time in hand order.
                BurnNextCard(cardsToBurn, cardBurnContext);
            });

            // Battle burns send the combat message; every other burn context sends the peril
            // message.
            if (cardBurnContext == CardBurnContext.Battle)
            {
                Message.PrepareToBurnCombatCard.Send(this, burnTransaction, LogTag.AI);
            }
            else
            {
                Message.PrepareToBurnPerilCard.Send(this, burnTransaction, LogTag.AI);
            }

            if (!burnTransaction.Accepted)
            {
                burnTransaction.AcceptAndComplete();
            }
        }
        #endregion

        #region Quests
        /// <summary>
        /// Takes the rumour whose quest tests the hero's strongest stat.
        /// </summary>
        public override void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            base.ForceChooseRumour(forceChooseRumourTransaction);

            if (!NeedsToChooseRumour || !Game.Instance.IsAuthority)
                return;

            PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData(this);
            // The comparison is strict, so ties keep the earlier rumour, and the first rumour is
            // kept when none is stronger.
            Rumour chosenRumour = questData.CurrentRumours[0];
            foreach (Rumour rumour in questData.CurrentRumours)
            {
                if (Hero.CreatureStats.GetStat(rumour.QuestInfo.TestStat) > Hero.CreatureStats.GetStat(chosenRumour.QuestInfo.TestStat))
                {
                    chosenRumour = rumour;
                }
            }

            Game.Instance.QuestManager.ChooseRumour(this, chosenRumour);
            // The completion event is sent right after the choice, without a Prepare step.
            NetworkGameEvents.PlayerForceChooseRumourComplete.SendAsAuthority(Info.Id);
        }

        private void OnEncounterQuest(Quest quest)
        {
            if (quest.Player != this || !Game.Instance.IsAuthority)
                return;

            // Quest resolution waits until any listener holding PrepareToCompleteQuest lets it go.
            var completeQuestTransaction = SimpleTransaction.Create(() => ResolveQuest(quest));

            Message.PrepareToCompleteQuest.Send(this, completeQuestTransaction, LogTag.AI);

            if (!completeQuestTransaction.Accepted)
            {
                completeQuestTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Takes a test when the tested stat is high enough, otherwise the first other action.
        /// </summary>
        private void ResolveQuest(Quest quest)
        {
            QuestAction chosenAction = quest.PotentialActionList[0];
            // For example, a tested stat of 3 gives a test attempt, while 2 picks a non-test
            // action.
            bool tryTest = Hero.CreatureStats.GetStat(quest.QuestInfo.TestStat) >= TestStatThreshold;
            foreach (QuestAction action in quest.PotentialActionList)
            {
                // Takes the first action whose test-ness matches; if none matches, the first
                // action in the list stays chosen.
                if ((action.Type == QuestActionType.Test) == tryTest)
                {
                    chosenAction = action;
                    break;
                }
            }

            quest.SelectedAction = chosenAction;
            // The active quest is completed once the outcome transaction completes.
            quest.ResolveQuestOutcome(SimpleTransaction.Create(Game.Instance.QuestManager.CompleteActiveQuest));
        }
        #endregion
    }
}
