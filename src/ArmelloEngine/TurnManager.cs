/*
 * Runs the turn order and the day and night phases of a game. Turn takers are kept twice:
 * TurnTakers holds every registered one sorted by id for lookup, while _turnList holds the ids
 * taking part in the current phase, sorted by turn priority and walked by _turnIndex. Ids in
 * _turnInterruptList take turns in between without moving that index. Most steps run as handlers
 * of network game events: after a turn ends the authority sends TurnListMoveNext, clients pick the
 * next turn taker and wait on an ActivateNewTurnTaker transaction, and the authority then sends
 * StartTurn, or ChangePhaseBegin once the index wraps to slot 0. Init registers those handlers and
 * Setup sets the starting phase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TurnManager
    {
        #region Nested class
        /// <summary>
        /// Message types this class sends; as the Send calls below show, each one's type arguments
        /// after the first give the values carried with it.
        /// </summary>
        public class Message
        {
            public class TurnTakerStartTurn : RaldeRa.Common.IMessage<TurnTakerStartTurn, ITurnTaker>{};
            public class TurnTakerChangeTurnState : RaldeRa.Common.IMessage<TurnTakerChangeTurnState, ITurnTaker>{};
            public class TurnTakerEndTurn : RaldeRa.Common.IMessage<TurnTakerEndTurn, ITurnTaker>{};
            public class CurrentTurnTakerChanged : RaldeRa.Common.IMessage<CurrentTurnTakerChanged, ITurnTaker, ITurnTaker>{};
            public class TurnTakerAdd : RaldeRa.Common.IMessage<TurnTakerAdd, ITurnTaker>{};
            public class TurnTakerRemove : RaldeRa.Common.IMessage<TurnTakerRemove, ITurnTaker>{};

            public class ActivateNewTurnTaker : RaldeRa.Common.IMessage<ActivateNewTurnTaker, ITurnTaker, SimpleTransaction>{};

            public class PhaseStart : RaldeRa.Common.IMessage<PhaseStart, PhaseType>{};
            public class PhaseEnd : RaldeRa.Common.IMessage<PhaseEnd, PhaseType>{};
            public class DayPhaseStart : RaldeRa.Common.IMessage<DayPhaseStart>{};
            public class NightPhaseStart : RaldeRa.Common.IMessage<NightPhaseStart>{};
            public class PhaseChangeComplete : RaldeRa.Common.IMessage<PhaseChangeComplete, SimpleTransaction>{};
            public class CircadianPeriodChanged : RaldeRa.Common.IMessage<CircadianPeriodChanged, CircadianPeriod>{};
            public class PrepareToChangePhase : RaldeRa.Common.IMessage<PrepareToChangePhase, PhaseType, SimpleTransaction>{};
        }

        /// <summary>
        /// Orders ids by their turn takers' TurnPriority, looked up through
        /// Game.Instance.TurnManager, so every id it compares must resolve to a turn taker.
        /// </summary>
        private class TurnPriorityComparer : IComparer<TurnTakerId>
        {
            public int Compare(TurnTakerId tt0, TurnTakerId tt1)
            {
                int turnPriorityCompare = Game.Instance.TurnManager.GetTurnTaker(tt0).TurnPriority.CompareTo(Game.Instance.TurnManager.GetTurnTaker(tt1).TurnPriority);

                return turnPriorityCompare==0 ? 1 : turnPriorityCompare; //0 means same priority. Return 1 to put the new guy at the end of the list
            }
        }
        #endregion

        private static TurnPriorityComparer _priorityComparer = new TurnPriorityComparer();

        /// <summary>
        /// Under OptIn these four properties, Enabled and the private fields marked JsonProperty
        /// are saved; TurnTakers and the parked transaction are not.
        /// </summary>
        [JsonProperty] public PhaseType CurrentPhase {get; private set;}
        [JsonProperty] public PhaseType NextPhase {get; private set;}
        [JsonProperty] public CircadianPeriod CircadianPeriod { get; private set; }
        [JsonProperty] public int PhaseCount {get; private set;}
        /// <summary>
        /// Zero-based: the first phase started, with PhaseCount 1, gives 0.
        /// </summary>
        public int TurnIndex { get { return PhaseCount - 1; } }

        //No turn order yet, just array of turn takers
        public List<ITurnTaker> TurnTakers { get; private set; }
        public List<ITurnTaker> TurnTakerOrderList
        {
            get
            {
                // A new list on every call, in current _turnList order; interrupting turn takers
                // are not included.
                List<ITurnTaker> turnTakers = new List<ITurnTaker>();
                foreach (TurnTakerId id in _turnList)
                {
                    turnTakers.Add(Game.Instance.GetTurnTaker(id));
                }
                return turnTakers;
            }
        }

        public IEnumerable<Player> PlayersInOrder
        {
            get
            {
                // Evaluated lazily over _turnList, skipping any turn taker that isn't a Player.
                foreach (TurnTakerId id in _turnList)
                {
                    Player player = Game.Instance.GetTurnTaker(id) as Player;
                    if (player != null)
                        yield return player;
                }
            }
        }

        /// <summary>
        /// Only the id is saved; Current looks the turn taker up again on each read.
        /// </summary>
        [JsonProperty] TurnTakerId _currentTurnTakerId = TurnTakerId.Invalid;
        /// <summary>
        /// Ids of the turn takers acting in the current phase, ordered by priority; _turnIndex
        /// points at the slot whose turn it is or was last.
        /// </summary>
        [JsonProperty] List<TurnTakerId> _turnList = new List<TurnTakerId>();
        /// <summary>
        /// Turn takers that act between regular turns, front first; while _interruptActive is true
        /// the front one is the one acting.
        /// </summary>
        [JsonProperty] List<TurnTakerId> _turnInterruptList = new List<TurnTakerId>();
        [JsonProperty] bool _interruptActive;
        /// <summary>
        /// Position in _turnList; it does not move while an interrupt runs.
        /// </summary>
        [JsonProperty] int _turnIndex;

        [JsonProperty] public bool Enabled { get; set; }

        /// <summary>
        /// A network ActivateNewTurnTakerComplete transaction parked on a client that received it
        /// before activating the same turn taker locally.
        /// </summary>
        private SimpleTransaction _turnTakerActivatedTransaction;

        public ITurnTaker Current
        {
            get { return Game.Instance.GetTurnTaker(_currentTurnTakerId); }
            // Setting null stores TurnTakerId.Invalid, which the getter then resolves through
            // Game.Instance.
            private set { _currentTurnTakerId = value != null ? value.Id : TurnTakerId.Invalid; }
        }

        public TurnTakerId CurrentTurnTakerId
        {
            get { return _currentTurnTakerId; }
        }

        public TurnManager()
        {
            TurnTakers = new List<ITurnTaker>();
        }

        public void Init()
        {
            // Every handler below either completes the transaction it is given or hands it on to
            // be completed later.
            NetworkGameEvent<NetworkGameEvents.StartTurn>.RegisterCallback(OnTurnTakerStartTurn);
            NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.RegisterCallback(OnTurnTakerEndTurn);
            NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.RegisterCallback(OnTurnListMoveNext);
            NetworkGameEvent<NetworkGameEvents.ActivateNewTurnTakerComplete, InstanceId>.RegisterCallback(OnActivateNewTurnTakerComplete);
            NetworkGameEvent<NetworkGameEvents.UpdateTurnList>.RegisterCallback(OnUpdateTurnList);
            NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.RegisterCallback(OnPrepareToTakeAction);
        }

        public void Setup()
        {
            //If Prologue, go to StartCurrentPhase
            if(Game.Instance.GameMode == GameMode.Prologue)
            {
                CurrentPhase = Game.Instance.PrologueConfig.StartCurrentPhase;
                NextPhase = Game.Instance.PrologueConfig.StartNextPhase;
                CircadianPeriod = Game.Instance.PrologueConfig.StartCircadianPeriod;
                PhaseCount = Game.Instance.PrologueConfig.StartPhaseCount;
            }
            else
            {
                // Both are set to Day, so the first StartNewPhase keeps Day: CurrentPhase becomes
                // Day, NextPhase Night, and PhaseCount goes from 0 to 1 with no PhaseEnd sent.
                CurrentPhase = PhaseType.Day;
                NextPhase = PhaseType.Day;
            }
            Enabled = true;
        }

        public void PrepareToChangePhase(SimpleTransaction prepareToChangePhaseTransaction = null)
        {
            // The period is set to match the phase about to start before any listener hears of the
            // change.
            SetCircadianPeriod(NextPhase == PhaseType.Day ? CircadianPeriod.Day : CircadianPeriod.Night);
           
            Message.PrepareToChangePhase.Send(NextPhase, prepareToChangePhaseTransaction, LogTag.Gameplay);

            // A change no listener holds up goes on at once.
            if (prepareToChangePhaseTransaction != null && !prepareToChangePhaseTransaction.Accepted)
                prepareToChangePhaseTransaction.AcceptAndComplete();
        }
        
        public void StartNewPhase(Action onPhaseComplete)
        {
            //Before we change phase, let listeners know the current phase is ending
            if(PhaseCount >= 1)
                Message.PhaseEnd.Send(CurrentPhase, LogTag.Game);

            //Switch to the next Phase
            CurrentPhase = NextPhase;
            // Phases alternate strictly from here on, whatever NextPhase the prologue config
            // started with.
            NextPhase = CurrentPhase == PhaseType.Day ? PhaseType.Night : PhaseType.Day;
            PhaseCount++;

            Message.PhaseStart.Send(CurrentPhase, LogTag.Game);
            if (CurrentPhase == PhaseType.Day)
            {
                Message.DayPhaseStart.Send(LogTag.Game);
            }
            else
            {
                Message.NightPhaseStart.Send(LogTag.Game);
            }

            // Listeners to PhaseChangeComplete may accept this transaction to hold back
            // onPhaseComplete until they complete it; if none accepts it, it is accepted and
            // completed here at once.
            var phaseTransaction = SimpleTransaction.Create(onPhaseComplete);
            Message.PhaseChangeComplete.Send(phaseTransaction, LogTag.None);
            if(!phaseTransaction.Accepted)
                phaseTransaction.AcceptAndComplete();
        }

        public void SetCircadianPeriod(CircadianPeriod period)
        {
            // Setting the same period again sends no CircadianPeriodChanged.
            if (period != CircadianPeriod)
            {
                CircadianPeriod = period;
                Message.CircadianPeriodChanged.Send(CircadianPeriod, LogTag.None);
            }
        }

        public void Reset()
        {
            // Only the turn list is cleared; TurnTakers, the interrupt list and _turnIndex keep
            // their values.
            _turnList.Clear();
        }

        public ITurnTaker GetTurnTaker(TurnTakerId id)
        {
            //Check the first part of the array for the Player1 - Player4, interrupt list or for a monster
            //Player IDs are 1 - 4
            if (id == TurnTakerId.Invalid)
            {
                return null;
            }

            // Ids below firstPlayerId + Game.MaxPlayers are taken as players and read by offset,
            // which relies on all players being in TurnTakers and, the list being sorted by id,
            // filling its first slots; with Player1 as 1 and four players, id 3 reads slot 2.
            int index = (int)id;
            int firstPlayerId = (int)PlayerId.Player1;
            if (index < firstPlayerId + Game.MaxPlayers)
            {
                return (Player)TurnTakers[index - firstPlayerId];
            }

            // Other ids, such as monsters, are found by binary search; an unknown id gives null.
            int foundIndex = BinarySearchTurnTaker(id);
            if (foundIndex >= 0)
            {
                return TurnTakers[foundIndex];
            }

            return null;
        }

        /// <summary>
        /// Binary search over TurnTakers, which AddTurnTaker keeps sorted by id.
        /// </summary>
        private int BinarySearchTurnTaker(TurnTakerId id)
        {
            int min = 0;
            int max = TurnTakers.Count-1;
          
            while(min <= max)
            {
                int mid = min + (max-min)/2;
                int result = id.CompareTo(TurnTakers[mid].Id);

                if( result == 0 )
                {
                    return mid;
                }
                else if( result < 0 )
                {
                    max = mid - 1;
                }
                else
                {
                    min = mid + 1;
                }
            }

            // Not found: returns the bitwise complement of the insertion point, which is always
            // negative. With ids 1, 2, 3, 4, 10, 12 and a search for 11, the loop ends with min 5
            // and returns ~5, that is -6.
            return ~min;
        }

        public void AddTurnTaker(ITurnTaker turnTaker)
        {
            int foundIndex = BinarySearchTurnTaker(turnTaker.Id);
            Log.Assert(foundIndex < 0, "Adding a TurnTaker: {0} to the TurnTaker list that has the same Id as an existing TurnTaker: {1} in the list", turnTaker, turnTaker.Id);
            // Turns the negative search result back into the slot that keeps TurnTakers sorted, 5
            // in the example above, between 10 and 12.
            foundIndex = ~foundIndex;
            TurnTakers.Insert(foundIndex, turnTaker);

            // An id already in _turnList isn't inserted again.
            if (!_turnList.Contains(turnTaker.Id))
            {
                AddTurnTakerToTurnList(turnTaker);
            }
        }

        public void RemoveTurnTaker(ITurnTaker turnTaker, bool removeFromTurnList = true)
        {
            // Passing false removes the turn taker from TurnTakers only, leaving its id in the
            // turn and interrupt lists.
            if (removeFromTurnList)
            {
                RemoveTurnTakerFromTurnList(turnTaker);
            }

            TurnTakers.Remove(turnTaker);
        }

        void OnTurnTakerStartTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // While disabled, each network handler just completes the event transaction, so the
            // event is consumed without touching turn state.
            if (!Enabled)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            //Message listners should listen to TurnTakerStartTurn instead of OnTurnStart
            Current.TurnState = TurnState.OnTurn;
            // TurnState is OnTurn before listeners and StartTurn run; ProcessForcedToEndTurn only
            // sends an end of turn in that state.
            Message.TurnTakerStartTurn.Send(Current, LogTag.TurnManager);
            Current.StartTurn();

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnTurnTakerEndTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TurnTakerId turnTakerId)
        {
            if(!Enabled)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            // Move to the next turn taker.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
            {
                // Queued on the event's transaction, so the move to the next turn taker waits
                // until that transaction completes, which EndTurn below may defer; only the
                // authority sends TurnListMoveNext.
                if (Game.Instance.IsAuthority)
                {
                    //Bring both clients to the end of the turn and wait for players to continue.
                    NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.SendAsAuthority();
                }
            });

            Message.TurnTakerEndTurn.Send(Current, LogTag.TurnManager);

            if (Current.IncreaseCircadianPeriod)
            {
                // LateNight wraps to Day; any other period steps to the next value of the enum.
                CircadianPeriod newPeriod = CircadianPeriod == CircadianPeriod.LateNight ? CircadianPeriod.Day : (CircadianPeriod + 1);
                SetCircadianPeriod(newPeriod);
            }

            Log.Assert(Current.Id == turnTakerId, "Error - Current turn taker is {0}, but end turn called for turn taker {1} (id: {2})", Current, Game.Instance.GetTurnTaker(turnTakerId), turnTakerId);
            // Marked OffTurn before EndTurn receives the transaction, which it may complete now or
            // later.
            Current.TurnState = TurnState.OffTurn;
            Current.EndTurn(networkEventProcessedTransaction);
        }

        private void AddTurnTakerToTurnList(ITurnTaker turnTaker)
        {
            // Turn takers with IgnoreFirstTurn are left out while Game.Instance.TurnIndex is 0, as
            // are those not active in the current phase; they stay in TurnTakers, and
            // UpdateTurnList can add them when it rebuilds the list.
            bool isFirstTurn = Game.Instance.TurnIndex == 0;
            bool turnTakerPhaseMatch = turnTaker.ActivePhases.Contains(CurrentPhase);

            if (turnTakerPhaseMatch && !(isFirstTurn && turnTaker.IgnoreFirstTurn))
            {
                _turnList.InsertInOrder(turnTaker.Id, _priorityComparer);
            }

            //if the creature being added is before the current turnList position move up _turnIndex so the current creature takes its turn next round
            int index = _turnList.IndexOf(turnTaker.Id);
            // Keeps _turnIndex on the same turn taker: with [A, B, C] and _turnIndex 1 on B,
            // inserting X at slot 0 gives [X, A, B, C] and _turnIndex 2, still B. An id that
            // wasn't inserted gives -1 and leaves _turnIndex alone.
            if (index >= 0 && index <= _turnIndex)
            {
                _turnIndex++;
            }

            Message.TurnTakerAdd.Send(turnTaker, LogTag.None);
        }

        private void RemoveTurnTakerFromTurnList(ITurnTaker turnTaker)
        {
            // Sent before any list changes, so listeners still find the turn taker in both lists.
            Message.TurnTakerRemove.Send(turnTaker, LogTag.None);

            //if the creature being removed is before the current turnList position move down _turnIndex to keep the array values
            //the same after removing the creature in another index slot.
            int index = _turnList.IndexOf(turnTaker.Id);
            // Removing slot 0 while _turnIndex is also 0 leaves it at 0.
            if (index >= 0 && index <= _turnIndex && _turnIndex > 0)
            {
                // With [A, B, C] and _turnIndex 2 on C, removing A gives [B, C] and _turnIndex 1,
                // still C. Removing the current one, B at _turnIndex 1, drops the index to 0 on A,
                // so the next move lands on C.
                _turnIndex--;
            }

            //Check to see if the creature being removed is also the current turn.  There is no more turn and
            //we end the interrupt.
            foreach (TurnTakerId id in _turnInterruptList)
            {
                // A match anywhere in the interrupt list ends the interrupt state, not only a
                // match at the front.
                if (id == turnTaker.Id)
                {
                    _interruptActive = false;
                    break;
                }
            }

            _turnList.Remove(turnTaker.Id);
            _turnInterruptList.Remove(turnTaker.Id);
        }
               
        /// <summary>
        /// Peeks without changing state. During an interrupt slot 0 is the one acting, so slot 1 is
        /// next; otherwise a waiting interrupt comes first. Failing those, it returns the following
        /// _turnList slot, or null past the last slot instead of wrapping.
        /// </summary>
        public ITurnTaker GetNextInTurnList()
        {
            if (_interruptActive)
            {
                if (_turnInterruptList.Count > 1)
                {
                    return GetTurnTaker(_turnInterruptList[1]);
                }
            }
            else
            {
                if (_turnInterruptList.Count > 0)
                {
                    return GetTurnTaker(_turnInterruptList[0]);
                }
            }

            int nextIndex = _turnIndex + 1;
            if (nextIndex < _turnList.Count)
            {
                return GetTurnTaker(_turnList[nextIndex]);
            }

            return null;
        }

        /// <summary>
        /// Interrupts win over the regular list, and picking one sets _interruptActive; otherwise
        /// it returns the turn taker at _turnIndex.
        /// </summary>
        private ITurnTaker GetHighestPriorityTurnTaker()
        {
            if (_turnInterruptList.Count > 0)
            {
                _interruptActive = true;

                return GetTurnTaker(_turnInterruptList[0]);
            }
            else
            {
                return GetTurnTaker(_turnList[_turnIndex]);
            }
        }

        void OnTurnListMoveNext(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if (!Enabled)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            // Advances the interrupt state: a pending interrupt starts, or the one that just acted
            // is dropped and the state ends once the list is empty.
            if (_turnInterruptList.Count > 0)
            {
                if (_interruptActive)
                {
                    //Interrupt is coming to an end, next move will resume normal turn
                    _turnInterruptList.RemoveAt(0);
                    if (_turnInterruptList.Count == 0)
                    {
                        _interruptActive = false;
                    }
                }
                else
                {
                    _interruptActive = true;
                }
            }

            Log.Trace(LogTag.Gameplay, "OnTurnListMoveNext - current turn index: {0} turnlistCount: {1}", _turnIndex, _turnList.Count);

            Log.Trace(LogTag.Gameplay, "OnTurnListMoveNext - current TurnTakerId {0} ({1})", GetHighestPriorityTurnTaker().Id, GetHighestPriorityTurnTaker().Creature.AssetIdString);
            foreach (var id in _turnList)
            {
                Log.Trace(LogTag.Gameplay, "OnTurnListMoveNext - in list TurnTakerId {0} ({1})", id, Game.Instance.GetTurnTaker(id).Creature.AssetIdString);
            }
            
            // _turnIndex moves only outside an interrupt, so an interrupt runs between the slot
            // that just acted and the next one. The index wraps: with 3 ids, index 2 becomes 3 % 3
            // = 0, which StartActivatedTurnAsAuthority treats as a phase change.
            if (!_interruptActive)
            {
                //Increment the turn list array counter
                _turnIndex = ++_turnIndex%_turnList.Count;
            }
            
            //Find the next turn taker
            ITurnTaker newTurnTaker = GetHighestPriorityTurnTaker();
            Log.Trace(LogTag.Gameplay, "OnTurnListMoveNext - next TurnTakerId {0} ({1})", newTurnTaker.Id, newTurnTaker.Creature.AssetIdString);

            if (newTurnTaker is LocalPlayer || newTurnTaker is RemotePlayer)
            {
                Player player = (Player)newTurnTaker;
                Log.Trace(LogTag.Gameplay,"OnTurnListMoveNext - changing authority player id from {0} to {1}", Game.Instance.AuthorityPlayerId, player.Info.Id);
                // Authority passes to the player whose turn comes next; a non-player turn taker
                // leaves the previous authority in place.
                Game.Instance.AuthorityPlayerId = player.Info.Id;
            }
            
            // OnNewTurnTakerActivated runs when this transaction completes; the assert below
            // expects an ActivateNewTurnTaker listener to have accepted it, to complete it later.
            var transaction = SimpleTransaction.Create(OnNewTurnTakerActivated);

            newTurnTaker.TurnState = TurnState.PreparingTurn;
            Message.ActivateNewTurnTaker.Send(newTurnTaker, transaction, LogTag.TurnManager);

            Log.Assert(transaction.Accepted, "Message.ActivateNewTurnTaker - turnTakerActivatedTransaction not accepted!");

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnNewTurnTakerActivated()
        {
            if (!Enabled)
            {
                return;
            }

            var oldTurnTaker = Current;
            // Looked up again rather than carried over; this matches the turn taker
            // OnTurnListMoveNext picked as long as the lists haven't changed since.
            Current = GetHighestPriorityTurnTaker();
            Message.CurrentTurnTakerChanged.Send(Current, oldTurnTaker, LogTag.TurnManager);

            if (Game.Instance.IsAuthority)
            {
                StartActivatedTurnAsAuthority();
            }
            else if(_turnTakerActivatedTransaction != null)
            {
                // On a client whose ActivateNewTurnTakerComplete arrived before this activation,
                // the parked event transaction is completed now; the field is cleared first, so
                // anything Complete triggers finds none parked.
                SimpleTransaction trans = _turnTakerActivatedTransaction;
                _turnTakerActivatedTransaction = null;
                trans.Complete();
            }
        }

        /// <summary>
        /// The authority's part once the current turn taker is activated. PlayerManager calls it too
        /// when a player whose client held the authority leaves before sending it.
        /// </summary>
        public void StartActivatedTurnAsAuthority()
        {
            NetworkGameEvent<NetworkGameEvents.ActivateNewTurnTakerComplete, InstanceId>.SendAsAuthority(Current.Creature.InstanceId);

            // Tell the network to move to the next turn taker at the end of this game event.
            if (_turnIndex == 0 && !_interruptActive)
            {
                // Slot 0 with no interrupt active starts a phase change in place of a turn;
                // OnTurnListMoveNext reaches slot 0 when it wraps past the last id.
                NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.SendAsAuthority();
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.StartTurn>.SendAsAuthority();
            }
        }

        void OnActivateNewTurnTakerComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId newTurnTakerCreatureInstanceId)
        {
            // Accepted at once; it is completed here if this client already has that creature's
            // turn taker as Current, otherwise parked until OnNewTurnTakerActivated completes it.
            networkEventProcessedTransaction.Accept();

            if (Current != null && Current.Creature.InstanceId == newTurnTakerCreatureInstanceId)
            {
                networkEventProcessedTransaction.Complete();
            }
            else
            {
                _turnTakerActivatedTransaction = networkEventProcessedTransaction;
            }
        }

        void OnUpdateTurnList(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            UpdateTurnList();
            // The rebuild resets _turnIndex to 0, so Current becomes a pending interrupt or else
            // the first id in priority order.
            Current = GetHighestPriorityTurnTaker();
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPrepareToTakeAction(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if (Enabled == false)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            if (Game.Instance.IsAuthority)
            {
                // Only the authority acts: a forced end sends EndTurn, otherwise the current turn
                // taker is prompted, with its own TakeAction as the follow-up.
                if (!ProcessForcedToEndTurn(Current))
                    Current.PrepareToTakeAction(Current.TakeAction);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public void AddInterruptingTurnTaker(ITurnTaker turnTaker)
        {
            // Appended, so interrupts run in the order added; they leave the list in
            // OnTurnListMoveNext or RemoveTurnTakerFromTurnList.
            _turnInterruptList.Add(turnTaker.Id);
        }

        private void UpdateTurnList()
        {
            // Same first-turn rule as AddTurnTakerToTurnList.
            bool isFirstTurn = Game.Instance.TurnIndex == 0;

            //Remake the list based on the new phase
            _turnList = new List<TurnTakerId>();

            // The list is rebuilt from scratch, so ids of turn takers no longer in TurnTakers or
            // not active in this phase drop out.
            foreach (var turnTaker in TurnTakers)
            {
                if (turnTaker.ActivePhases.Contains(CurrentPhase))
                {
                    if (!isFirstTurn || !turnTaker.IgnoreFirstTurn)
                        _turnList.InsertInOrder(turnTaker.Id, _priorityComparer);
                }
            }

            // The walk restarts at the first slot; the interrupt list and _interruptActive are
            // kept.
            _turnIndex = 0;
        }
        
        public bool ProcessForcedToEndTurn(ITurnTaker turnTaker)
        {
            if (turnTaker.ForcedToEndTurn)
            {
                // The flag is cleared even when the turn taker isn't OnTurn, so a request made
                // outside the turn is dropped, not deferred.
                turnTaker.ForcedToEndTurn = false;
                
                //forcing a player to end their turn can only work *IF* they are actually on their turn
                if (turnTaker.TurnState == TurnState.OnTurn)
                {
                    // Returns true only when EndTurn was sent, which makes OnPrepareToTakeAction
                    // skip prompting for an action.
                    NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(turnTaker.Id);
                    return true;
                }
            }
            return false;
        }
    }
}
