using System;
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One creature's encounter with a tile: a move onto it, its spawn on it, or the start of its
    /// turn on it. It steps through a list of TileEncounterStates that the creature supplies
    /// (Creature.CalculateInitialEncounterStates) and that the steps themselves may extend or cut
    /// short. Every client runs each step; when a step is done the authority sends
    /// ContinueTileEncounter with the next one, and at Complete it sends EndTileEncounter, so all
    /// clients walk the same steps even where only the authority changed the list.
    /// </summary>
    public class TileEncounter
    {
        public class Message
        {
            public class Start : IMessage<Start, TileEncounter, SimpleTransaction> { }
            public class ContinueWhenReady : IMessage<ContinueWhenReady, TileEncounter, SimpleTransaction> { }
            /// <summary>
            /// Completed with false, the creature does not enter the palace and the encounter ends.
            /// </summary>
            public class ConfirmMovementOntoPalace : IMessage<ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>> { }
            public class End : IMessage<End, TileEncounter, SimpleTransaction> { }
        }

        private List<TileEncounterState> _states;
        private int _stateIndex = -1;
        private int _stepCount;
        private bool _ended;
        private SimpleTransaction _waitingForChildTransaction;
        private Creature _pushedCreature;

        public TileEncounter(InstanceId instanceId, Creature creature, TileEncounterType encounterType, bool startTurn,
            Pos endPos, CreatureMoveType moveType, TileEncounterState[] states, InstanceId parentInstanceId)
        {
            InstanceId = instanceId;
            Creature = creature;
            EncounterType = encounterType;
            IsStartTurn = startTurn;
            StartPos = creature.MapPos;
            EndPos = endPos;
            MoveType = moveType;
            ParentInstanceId = parentInstanceId;
            Result = TileEncounterResult.Success;
            _states = new List<TileEncounterState>(states);
        }

        #region Properties

        public InstanceId InstanceId { get; private set; }

        public Creature Creature { get; private set; }

        public TileEncounterType EncounterType { get; private set; }

        /// <summary>
        /// The encounter a creature has with its own tile when its turn starts.
        /// </summary>
        public bool IsStartTurn { get; private set; }

        public Pos StartPos { get; private set; }

        public Pos EndPos { get; private set; }

        public Tile EndTile { get { return Game.Instance.TileManager.GetTile(EndPos); } }

        public CreatureMoveType MoveType { get; private set; }

        /// <summary>
        /// An encounter started by a step of another one, which waits for it to end.
        /// </summary>
        public InstanceId ParentInstanceId { get; private set; }

        public TileEncounterState State { get; private set; }

        public TileEncounterResult Result { get; private set; }

        /// <summary>
        /// The creature this one fights in the encounter, once PreCombat has found it.
        /// </summary>
        public Creature Opponent { get; set; }

        /// <summary>
        /// Action points the move cost, for the poison on entering the tile.
        /// </summary>
        public int ActionPointsSpent { get; private set; }

        public IEnumerable<TileEncounterState> States { get { return _states; } }

        #endregion

        #region Changing the steps

        /// <summary>
        /// The given steps run next, in the given order, before the rest of the list.
        /// </summary>
        public void InsertEncounterStates(params TileEncounterState[] states)
        {
            _states.InsertRange(_stateIndex + 1, states);
        }

        /// <summary>
        /// Drops a step that has not run yet.
        /// </summary>
        public void RemoveEncounterState(TileEncounterState state)
        {
            for (int i = _states.Count - 1; i > _stateIndex; i--)
            {
                if (_states[i] == state)
                {
                    _states.RemoveAt(i);
                }
            }
        }

        public void ChangeCreatureMoveType(CreatureMoveType moveType)
        {
            MoveType = moveType;
        }

        public void ChangeTargetTile(Tile tile)
        {
            EndPos = tile.MapPos;
        }

        #endregion

        #region Flow

        public void Begin()
        {
            Log.Trace(LogTag.TileEncounter, "TileEncounter {0} begins: {1} {2} -> {3}", InstanceId, Creature, EncounterType, EndPos);
            _stateIndex = 0;
            RunState();
        }

        /// <summary>
        /// The ContinueTileEncounter event: moves on to the next step the authority named. A step
        /// this client does not have (one only the authority added) is put in next.
        /// </summary>
        public void Continue(TileEncounterState nextState, Pos startPos, CreatureMoveType moveType)
        {
            if (_ended)
            {
                return;
            }

            StartPos = startPos;
            MoveType = moveType;

            int index = _states.IndexOf(nextState, _stateIndex + 1);
            if (index < 0)
            {
                index = _stateIndex + 1;
                _states.Insert(index, nextState);
            }
            _stateIndex = index;
            RunState();
        }

        /// <summary>
        /// Has every client abort the encounter, if this client is the authority.
        /// </summary>
        public void AbortEncounterIfAuthority()
        {
            if (Game.Instance.IsAuthority && !_ended)
            {
                NetworkGameEvent<NetworkGameEvents.AbortTileEncounter, InstanceId>.SendAsAuthority(InstanceId);
            }
        }

        /// <summary>
        /// The EndTileEncounter and AbortTileEncounter events. End goes out with a transaction the
        /// listeners may hold; once it completes the authority tells an NPC on its turn how the
        /// encounter went, and an encounter waiting on this one goes on.
        /// </summary>
        public void End(TileEncounterResult result)
        {
            if (_ended)
            {
                return;
            }

            _ended = true;
            Result = result;
            Log.Trace(LogTag.TileEncounter, "TileEncounter {0} ends: {1}", InstanceId, result);

            SimpleTransaction endTransaction = SimpleTransaction.Create(OnEnded);
            IMessage<Message.End, TileEncounter, SimpleTransaction>.Send(this, endTransaction, LogTag.TileEncounter);
            if (!endTransaction.Accepted)
            {
                endTransaction.AcceptAndComplete();
            }
        }

        private void OnEnded()
        {
            Game.Instance.TileEncounterManager.OnTileEncounterEnded(this);

            if (!Game.Instance.IsAuthority)
            {
                return;
            }

            NPC npc = Creature as NPC;
            if (npc == null || ParentInstanceId != InstanceId.Invalid || Game.Instance.TurnManager.Current != npc || npc.TurnState != TurnState.OnTurn)
            {
                return;
            }

            if (IsStartTurn)
            {
                npc.ProcessTurnStarted(Result);
            }
            else if (EncounterType == TileEncounterType.Spawn)
            {
                npc.ProcessOnTurnSpawnEncounterCompleted(Result);
            }
            else if (EncounterType == TileEncounterType.ActiveMove)
            {
                npc.ProcessActionCompleted(Result);
            }
        }

        /// <summary>
        /// An encounter started by one of this encounter's steps has ended.
        /// </summary>
        public void OnChildEncounterEnded(TileEncounter child)
        {
            if (_waitingForChildTransaction != null)
            {
                SimpleTransaction transaction = _waitingForChildTransaction;
                _waitingForChildTransaction = null;
                transaction.Complete();
            }
        }

        private void RunState()
        {
            State = _states[_stateIndex];
            int step = ++_stepCount;
            Log.Trace(LogTag.TileEncounter, "TileEncounter {0} step {1}", InstanceId, State);

            if (State == TileEncounterState.Complete)
            {
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, Result);
                }
                return;
            }

            SimpleTransaction stateTransaction = SimpleTransaction.Create(() => OnStateComplete(step));

            switch (State)
            {
                case TileEncounterState.Start:
                    SendAndWait<Message.Start>(stateTransaction);
                    break;
                case TileEncounterState.ContinueWhenReady:
                    SendAndWait<Message.ContinueWhenReady>(stateTransaction);
                    break;
                case TileEncounterState.ConfirmMovementOntoPalace:
                    ConfirmMovementOntoPalace(stateTransaction);
                    break;
                case TileEncounterState.DeductActionPoints:
                    DeductActionPoints(stateTransaction);
                    break;
                case TileEncounterState.SwapTiles:
                    SwapTiles(stateTransaction);
                    break;
                case TileEncounterState.PushbackHeroOnSpawnTile:
                    PushbackFromSpawnTile(stateTransaction);
                    break;
                case TileEncounterState.Spawn:
                    Spawn(stateTransaction);
                    break;
                case TileEncounterState.PreCombat:
                    PreCombat(stateTransaction);
                    break;
                case TileEncounterState.Combat:
                    StartCombat(Creature, Opponent, true, stateTransaction);
                    break;
                case TileEncounterState.PostSpawnAttack:
                    PostSpawnAttack(stateTransaction);
                    break;
                case TileEncounterState.MoveOntoTile:
                    MoveOntoTile(stateTransaction);
                    break;
                case TileEncounterState.UpdateStatusEffects:
                    Creature.RefreshStatuses();
                    stateTransaction.AcceptAndComplete();
                    break;
                case TileEncounterState.CollectSpiritStone:
                    CollectSpiritStone(stateTransaction);
                    break;
                case TileEncounterState.HandleTileEffects:
                    HandleTileEffects(stateTransaction);
                    break;
                case TileEncounterState.Peril:
                    Peril(stateTransaction);
                    break;
                case TileEncounterState.EncounterSettlement:
                    EncounterSettlement(stateTransaction);
                    break;
                case TileEncounterState.Explore:
                    Explore(stateTransaction);
                    break;
                case TileEncounterState.ExploreBaneSpawn:
                    ExploreBaneSpawn(stateTransaction);
                    break;
                case TileEncounterState.ChooseRumour:
                    ChooseRumour(stateTransaction);
                    break;
                case TileEncounterState.DrawCards:
                    DrawCards(stateTransaction);
                    break;
                case TileEncounterState.Quest:
                    Quest(stateTransaction);
                    break;
                case TileEncounterState.SecretEncounter:
                    SecretEncounter(stateTransaction);
                    break;
                default:
                    Log.Error("TileEncounter: no handling for state {0}", State);
                    stateTransaction.AcceptAndComplete();
                    break;
            }
        }

        /// <summary>
        /// On the authority, names the next step to every client: Complete once the creature has
        /// died or a step has stopped the encounter.
        /// </summary>
        private void OnStateComplete(int step)
        {
            if (_ended || step != _stepCount || !Game.Instance.IsAuthority)
            {
                return;
            }

            TileEncounterState nextState;
            if (Creature.CreatureStats.IsDead)
            {
                Result = TileEncounterResult.Failed;
                nextState = TileEncounterState.Complete;
            }
            else
            {
                nextState = _stateIndex + 1 < _states.Count ? _states[_stateIndex + 1] : TileEncounterState.Complete;
            }

            NetworkGameEvent<NetworkGameEvents.ContinueTileEncounter, InstanceId, TileEncounterState, Pos, CreatureMoveType>.SendAsAuthority(InstanceId, nextState, StartPos, MoveType);
        }

        /// <summary>
        /// Skips the rest of the steps: the next step is Complete.
        /// </summary>
        private void Stop(TileEncounterResult result)
        {
            Result = result;
            for (int i = _states.Count - 1; i > _stateIndex; i--)
            {
                if (_states[i] != TileEncounterState.Complete)
                {
                    _states.RemoveAt(i);
                }
            }
            if (!_states.Contains(TileEncounterState.Complete))
            {
                _states.Add(TileEncounterState.Complete);
            }
        }

        private void SendAndWait<TMessage>(SimpleTransaction stateTransaction) where TMessage : IMessage<TMessage, TileEncounter, SimpleTransaction>
        {
            IMessage<TMessage, TileEncounter, SimpleTransaction>.Send(this, stateTransaction, LogTag.TileEncounter);
            if (!stateTransaction.Accepted)
            {
                stateTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Sends the event that starts another encounter (on the authority) and holds the step
        /// until that encounter ends.
        /// </summary>
        private void WaitForChildEncounter(SimpleTransaction stateTransaction, Action sendEvent)
        {
            stateTransaction.Accept();
            _waitingForChildTransaction = stateTransaction;
            if (Game.Instance.IsAuthority)
            {
                sendEvent();
            }
        }

        /// <summary>
        /// Moves a creature off a tile it must leave, to the first free neighbour of its tile, as
        /// an encounter of its own. The step ends at once when no neighbour is free.
        /// </summary>
        private void PushCreature(Creature creature, Pos toPos, CreatureMoveType moveType, SimpleTransaction stateTransaction)
        {
            if (toPos == Pos.InvalidPos)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            WaitForChildEncounter(stateTransaction, () =>
            {
                NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>
                    .SendAsAuthority(Game.Instance.GenerateInstanceId(), creature.InstanceId, toPos, moveType, Creature.InstanceId);
            });
        }

        private static Pos FindFreeNeighbour(Creature creature)
        {
            Tile tile = creature.GetTile();
            if (tile == null)
            {
                return Pos.InvalidPos;
            }

            PassiveMoveValidator validator = new PassiveMoveValidator();
            foreach (Tile adjacent in tile.AdjacentTiles)
            {
                if (validator.Validate(adjacent.MapPos, PassiveMoveValidator.MakeContext(creature), null) == ValidationCode.IsValid)
                {
                    return adjacent.MapPos;
                }
            }
            return Pos.InvalidPos;
        }

        #endregion

        #region Steps

        /// <summary>
        /// Asks before a creature steps from outside into the palace.
        /// </summary>
        private void ConfirmMovementOntoPalace(SimpleTransaction stateTransaction)
        {
            Tile startTile = Game.Instance.TileManager.GetTile(StartPos);
            Tile endTile = EndTile;
            bool entersPalace = endTile != null && endTile.Category == TileCategory.Palace
                && (startTile == null || startTile.Category != TileCategory.Palace);
            if (!entersPalace)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            SimpleTransaction<bool> confirmTransaction = SimpleTransaction<bool>.Create(confirmed =>
            {
                if (!confirmed)
                {
                    Stop(TileEncounterResult.Aborted);
                }
                stateTransaction.Complete();
            });

            IMessage<Message.ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>>.Send(Creature, confirmTransaction, LogTag.TileEncounter);
            if (!confirmTransaction.Accepted)
            {
                confirmTransaction.Accept();
                confirmTransaction.Complete(true);
            }
        }

        private void DeductActionPoints(SimpleTransaction stateTransaction)
        {
            Tile endTile = EndTile;
            ActionPointsSpent = endTile != null ? endTile.GetMovementCost(Creature.CreatureStats) : 0;
            Creature.CreatureStats.ChangeStatRelative(CreatureStatsType.ActionPoints, -ActionPointsSpent, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            stateTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// A creature the mover does not fight gives up its tile and takes the mover's.
        /// </summary>
        private void SwapTiles(SimpleTransaction stateTransaction)
        {
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(EndPos);
            if (occupant == null || occupant == Creature || Creature.IsHostileTo(occupant) || occupant.CreatureStats.IsDead)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            PushCreature(occupant, Creature.MapPos, CreatureMoveType.Normal, stateTransaction);
        }

        /// <summary>
        /// A creature standing where the NPC spawns is pushed to a free neighbour first.
        /// </summary>
        private void PushbackFromSpawnTile(SimpleTransaction stateTransaction)
        {
            Creature occupant = null;
            foreach (Creature creature in Game.Instance.Creatures)
            {
                if (creature != Creature && creature.MapPos == EndPos && !creature.CreatureStats.IsDead)
                {
                    occupant = creature;
                    break;
                }
            }

            if (occupant == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            _pushedCreature = occupant;
            PushCreature(occupant, FindFreeNeighbour(occupant), CreatureMoveType.Pushback, stateTransaction);
        }

        private void Spawn(SimpleTransaction stateTransaction)
        {
            NPC npc = Creature as NPC;
            if (npc == null || npc.Spawned)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            npc.BeginSpawn(stateTransaction);
        }

        /// <summary>
        /// Finds whom the creature fights on the tile: a creature it is hostile to there, or the
        /// King on the King's tile. Its pre-combat effects strike that opponent first.
        /// </summary>
        private void PreCombat(SimpleTransaction stateTransaction)
        {
            Opponent = null;
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(EndPos);
            if (occupant != null && occupant != Creature && Creature.IsHostileTo(occupant))
            {
                Opponent = occupant;
            }
            else
            {
                Tile endTile = EndTile;
                if (endTile != null && endTile.Type == TileType.King && Game.Instance.King != null && Creature.IsHostileTo(Game.Instance.King))
                {
                    Opponent = Game.Instance.King;
                }
            }

            if (Opponent == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            List<StatusEffect> strikes = Creature.StatusEffectList.StatusEffects.FindAll(
                effect => effect.Type == StatusEffectType.PreCombatOpponentEffect && effect.IsActive());
            stateTransaction.Accept();
            Strike(strikes, 0, stateTransaction);
        }

        /// <summary>
        /// One pre-combat strike after another; each deals the health its effect takes from an
        /// enemy once the views complete its damage transaction.
        /// </summary>
        private void Strike(List<StatusEffect> strikes, int index, SimpleTransaction stateTransaction)
        {
            if (index >= strikes.Count || Opponent.CreatureStats.IsDead)
            {
                stateTransaction.Complete();
                return;
            }

            Creature target = Opponent;
            int healthChange = strikes[index].GetEnemyStatChange(CreatureStatsType.Health);
            bool stateDone = false;
            bool damageDone = false;
            Action next = () =>
            {
                if (stateDone && damageDone)
                {
                    Strike(strikes, index + 1, stateTransaction);
                }
            };

            SimpleTransaction strikeStateTransaction = SimpleTransaction.Create(() => { stateDone = true; next(); });
            SimpleTransaction damageTransaction = SimpleTransaction.Create(() =>
            {
                target.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, healthChange, CreatureHealthChangeSource.Combat, CreatureResourceChangeSource.None, Creature.CreatureStats);
                damageDone = true;
                next();
            });

            IMessage<Creature.Message.BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction>.Send(Creature, target, strikeStateTransaction, damageTransaction, LogTag.Combat);
            if (!damageTransaction.Accepted)
            {
                damageTransaction.AcceptAndComplete();
            }
            if (!strikeStateTransaction.Accepted)
            {
                strikeStateTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// The spawned NPC attacks the creature it pushed off its tile, if it is hostile to it.
        /// </summary>
        private void PostSpawnAttack(SimpleTransaction stateTransaction)
        {
            Creature target = _pushedCreature;
            if (target == null || target.CreatureStats.IsDead || !Creature.IsHostileTo(target) || !Creature.CanAttack(target))
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            StartCombat(Creature, target, false, stateTransaction);
        }

        /// <summary>
        /// Fights the combat and applies its outcome for the encounter: a beaten defender that
        /// must give way is pushed (or evades) to its retreat tile, and an attacker that does not
        /// win goes no further.
        /// </summary>
        private void StartCombat(Creature attacker, Creature defender, bool attackerAdvances, SimpleTransaction stateTransaction)
        {
            if (defender == null || defender.CreatureStats.IsDead || attacker.CreatureStats.IsDead)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            bool ambushed = defender.CanBeAmbushed && attacker.Stealth.IsActive;
            GameFlowTransaction<CombatResult> combatTransaction = GameFlowTransaction<CombatResult>.Create(GameFlowTransactionType.Combat, attacker.GetTurnTaker(), result =>
            {
                OnCombatResult(result, attacker, defender, attackerAdvances, stateTransaction);
            });

            Game.Instance.Combat.Start(attacker, defender, Game.Instance.TurnManager.CurrentPhase, ambushed, combatTransaction);
        }

        private void OnCombatResult(CombatResult result, Creature attacker, Creature defender, bool attackerAdvances, SimpleTransaction stateTransaction)
        {
            if (result == null)
            {
                Stop(TileEncounterResult.Failed);
                stateTransaction.Complete();
                return;
            }

            CombatResult.Result attackerResult = result.AttackingPlayerResult;
            bool attackerWon = attackerResult == CombatResult.Result.Win || attackerResult == CombatResult.Result.Victory;
            if (!attackerWon && attacker == Creature)
            {
                Stop(TileEncounterResult.Failed);
            }

            if (result.DefendingPlayerResult == CombatResult.Result.PushedBack && !defender.CreatureStats.IsDead)
            {
                CreatureMoveType moveType = result.DefenderEvaded ? CreatureMoveType.Evade : CreatureMoveType.Pushback;
                Pos retreatPos = defender.GetRetreatPos(result.DefenderPushbackPos);
                // The step was accepted when the combat started; the pushback's own encounter
                // completes it.
                _waitingForChildTransaction = stateTransaction;
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>
                        .SendAsAuthority(Game.Instance.GenerateInstanceId(), defender.InstanceId, retreatPos, moveType, Creature.InstanceId);
                }
                return;
            }

            stateTransaction.Complete();
        }

        private void MoveOntoTile(SimpleTransaction stateTransaction)
        {
            if (Creature.MapPos == EndPos)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            Creature.BeginMove(EndPos, MoveType, stateTransaction);
        }

        private void CollectSpiritStone(SimpleTransaction stateTransaction)
        {
            Tile tile = Creature.GetTile();
            if (tile == null || tile.Type != TileType.StoneCircle || !tile.StoneCircleHasSpiritStone() || !Creature.ShouldCollectSpiritStones())
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            Creature.CollectSpiritStone(tile, stateTransaction);
        }

        private void HandleTileEffects(SimpleTransaction stateTransaction)
        {
            Tile tile = Creature.GetTile();
            if (tile == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            tile.ApplyTileEnterEffects(Creature, ActionPointsSpent, stateTransaction);
        }

        private void EncounterSettlement(SimpleTransaction stateTransaction)
        {
            Tile tile = Creature.GetTile();
            if (tile == null || tile.Type != TileType.Settlement || Creature.CreatureStats.IsDead)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            tile.EncounterSettlement(Creature, stateTransaction);
        }

        /// <summary>
        /// A hero that enters a tile with a peril must face it. Dying to it or having the turn ended
        /// stops the encounter; so does being moved off the tile.
        /// </summary>
        private void Peril(SimpleTransaction stateTransaction)
        {
            Hero hero = Creature as Hero;
            Tile tile = Creature.GetTile();
            if (hero == null || tile == null || !tile.HasPeril())
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            GameFlowTransaction<PerilChallengeResult> perilTransaction = GameFlowTransaction<PerilChallengeResult>.Create(GameFlowTransactionType.Peril, hero.Player, result =>
            {
                switch (result)
                {
                    case PerilChallengeResult.Death:
                        Stop(TileEncounterResult.Failed);
                        break;
                    case PerilChallengeResult.ForceEndTurn:
                        hero.Player.ForcedToEndTurn = true;
                        Stop(TileEncounterResult.Failed);
                        break;
                    case PerilChallengeResult.MovedOffTile:
                        Stop(TileEncounterResult.Success);
                        break;
                }
                stateTransaction.Complete();
            });

            new PerilChallenge().Start(hero.Player, Game.Instance.TurnManager.CurrentPhase, tile, this, perilTransaction, SimpleTransaction.Create());
        }

        private void Explore(SimpleTransaction stateTransaction)
        {
            Hero hero = Creature as Hero;
            Tile tile = Creature.GetTile();
            PhaseType phase = Game.Instance.TurnManager.CurrentPhase;
            if (hero == null || tile == null || !Game.Instance.ExploreManager.TileIsValidForExplore(tile, phase, hero))
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            Game.Instance.ExploreManager.Explore(hero, tile, this, phase,
                GameFlowTransaction.Create(GameFlowTransactionType.Explore, hero.Player, stateTransaction.Complete));
        }

        /// <summary>
        /// Exploring woke a Bane: it spawns on the hero's tile, and this step waits for its spawn
        /// encounter.
        /// </summary>
        private void ExploreBaneSpawn(SimpleTransaction stateTransaction)
        {
            Pos spawnPos = Creature.MapPos;
            WaitForChildEncounter(stateTransaction, () =>
            {
                NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>
                    .SendAsAuthority(Game.Instance.GenerateInstanceId(), spawnPos, true, InstanceId);
            });
        }

        private void ChooseRumour(SimpleTransaction stateTransaction)
        {
            Player player = Creature.GetTurnTaker() as Player;
            if (player == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            player.ForceChooseRumour(GameFlowTransaction.Create(GameFlowTransactionType.ChooseRumour, player, stateTransaction.Complete));
        }

        private void DrawCards(SimpleTransaction stateTransaction)
        {
            Player player = Creature.GetTurnTaker() as Player;
            if (player == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            player.DrawCardsFromDecks(GameFlowTransaction.Create(GameFlowTransactionType.DrawCards, player, stateTransaction.Complete));
        }

        private void Quest(SimpleTransaction stateTransaction)
        {
            Hero hero = Creature as Hero;
            if (hero == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            Game.Instance.QuestManager.EncounterQuest(hero, GameFlowTransaction.Create(GameFlowTransactionType.Quest, hero.Player, stateTransaction.Complete));
        }

        private void SecretEncounter(SimpleTransaction stateTransaction)
        {
            Hero hero = Creature as Hero;
            if (hero == null)
            {
                stateTransaction.AcceptAndComplete();
                return;
            }

            stateTransaction.Accept();
            Game.Instance.QuestManager.EncounterSecretQuest(hero, EncounterType, Game.Instance.TurnManager.CurrentPhase,
                GameFlowTransaction.Create(GameFlowTransactionType.Quest, hero.Player, stateTransaction.Complete));
        }

        #endregion

        public override string ToString()
        {
            return string.Format("[TileEncounter {0}: {1} {2} -> {3}, State={4}]", InstanceId, Creature, EncounterType, EndPos, State);
        }
    }
}
