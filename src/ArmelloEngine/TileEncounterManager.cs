/*
 * Keeps the running tile encounters and moves them along as network events arrive. Each start
 * handler finds a creature and builds a TileEncounter, mostly through Begin, and then begins it.
 * Continue, abort and end events look the encounter up by instance id and pass the event on.
 * OnTileEncounterEnded, which the encounter calls back, undoes the bookkeeping: the active list,
 * _previousEncounters and _blockedTiles. Every handler accepts and completes its transaction
 * exactly once, on error paths too.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Starts, steps and ends the tile encounters on every client as their network events arrive.
    /// The start events name the encounter's new instance id first; the current turn taker's
    /// creature is the one that moves or starts its turn, and the other starts name their
    /// creature. While an encounter runs its creature is busy and its target tile is blocked.
    /// </summary>
    public class TileEncounterManager
    {
        /// <summary>
        /// Holds the tile Begin marked for each encounter, so the end clears that same tile.
        /// Encounters with no end tile, and off-turn attacks, have no entry.
        /// </summary>
        private readonly Dictionary<TileEncounter, Tile> _blockedTiles = new Dictionary<TileEncounter, Tile>();
        /// <summary>
        /// Holds the creature's CurrentTileEncounter from just before this encounter took over
        /// (possibly null). When an inner encounter ends, the creature can return to the outer one.
        /// </summary>
        private readonly Dictionary<TileEncounter, TileEncounter> _previousEncounters = new Dictionary<TileEncounter, TileEncounter>();

        public TileEncounterManager()
        {
            ActiveTileEncounterList = new List<TileEncounter>();
        }

        /// <summary>
        /// Holds encounters from their start event until OnTileEncounterEnded; lookups by id scan
        /// it in order.
        /// </summary>
        public List<TileEncounter> ActiveTileEncounterList { get; private set; }

        /// <summary>
        /// Only events that arrive after this registration reach the handlers below.
        /// </summary>
        public void Init()
        {
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterStartTurn, InstanceId>.RegisterCallback(OnStartTileEncounterStartTurn);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.RegisterCallback(OnStartTileEncounterAction);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterAttackOffTurn, InstanceId, InstanceId, Pos, InstanceId>.RegisterCallback(OnStartTileEncounterAttackOffTurn);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>.RegisterCallback(OnStartTileEncounterPushback);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterTeleport, InstanceId, InstanceId, Pos>.RegisterCallback(OnStartTileEncounterTeleport);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawn, InstanceId, InstanceId>.RegisterCallback(OnStartTileEncounterSpawn);
            NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawnOffTurn, InstanceId, InstanceId, InstanceId>.RegisterCallback(OnStartTileEncounterSpawnOffTurn);
            NetworkGameEvent<NetworkGameEvents.ContinueTileEncounter, InstanceId, TileEncounterState, Pos, CreatureMoveType>.RegisterCallback(OnContinueTileEncounter);
            NetworkGameEvent<NetworkGameEvents.AbortTileEncounter, InstanceId>.RegisterCallback(OnAbortTileEncounter);
            NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.RegisterCallback(OnEndTileEncounter);
        }

        /// <summary>
        /// Returns the first encounter with the id, or null. In OnTileEncounterEnded this makes a
        /// ParentInstanceId of InstanceId.Invalid resolve to no parent, unless an active encounter
        /// carries that id.
        /// </summary>
        public TileEncounter GetActiveTileEncounter(InstanceId tileEncounterInstanceId)
        {
            return ActiveTileEncounterList.Find(encounter => encounter.InstanceId == tileEncounterInstanceId);
        }

        #region Starting

        /// <summary>
        /// Shared start path. With no creature it logs, completes the transaction and creates
        /// nothing, so later continue or end events for this id find no encounter and are only
        /// acknowledged.
        /// </summary>
        private void Begin(SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, Creature creature, TileEncounterType encounterType,
            bool startTurn, Pos endPos, CreatureMoveType moveType, InstanceId parentInstanceId)
        {
            if (creature == null)
            {
                Log.Error("TileEncounterManager: no creature for tile encounter {0}", instanceId);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            // The creature supplies the step list for this type and for whether it is a turn
            // start.
            TileEncounterState[] states = creature.CalculateInitialEncounterStates(encounterType, startTurn);
            TileEncounter encounter = new TileEncounter(instanceId, creature, encounterType, startTurn, endPos, moveType, states, parentInstanceId);
            ActiveTileEncounterList.Add(encounter);

            // When the creature had no encounter this stores null, which later restores it to
            // none.
            _previousEncounters[encounter] = creature.CurrentTileEncounter;
            creature.CurrentTileEncounter = encounter;

            Tile endTile = encounter.EndTile;
            // No tile is marked when EndTile is null.
            if (endTile != null)
            {
                endTile.ActiveTileEncounter = true;
                _blockedTiles[encounter] = endTile;
            }

            // The encounter is already listed and set as the creature's current one, so during
            // Begin it can be found by id and through the creature.
            encounter.Begin();
            // Completing after Begin returns means the event counts as processed only once the
            // encounter has started.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Null when no turn taker is current. Used by the start events that carry no creature id.
        /// </summary>
        private static Creature CurrentCreature
        {
            get
            {
                ITurnTaker current = Game.Instance.TurnManager.Current;
                return current != null ? current.Creature : null;
            }
        }

        private void OnStartTileEncounterStartTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId)
        {
            Creature creature = CurrentCreature;
            // A turn start is an encounter on the creature's own tile. With no creature, Begin
            // logs and stops.
            Begin(networkEventProcessedTransaction, instanceId, creature, TileEncounterType.Encounter, true,
                creature != null ? creature.MapPos : Pos.InvalidPos, CreatureMoveType.Normal, InstanceId.Invalid);
        }

        private void OnStartTileEncounterAction(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, Pos pos)
        {
            // An action is the current creature actively moving to pos.
            Begin(networkEventProcessedTransaction, instanceId, CurrentCreature, TileEncounterType.ActiveMove, false, pos, CreatureMoveType.Normal, InstanceId.Invalid);
        }

        /// <summary>
        /// The attacker fights the creature at pos without moving there.
        /// </summary>
        private void OnStartTileEncounterAttackOffTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId,
            InstanceId creatureInstanceId, Pos pos, InstanceId attackerInstanceId)
        {
            Creature attacker = Game.Instance.GetCreatureByInstanceId(attackerInstanceId);
            if (attacker == null)
            {
                Log.Error("TileEncounterManager: no attacker {0} for tile encounter {1}", attackerInstanceId, instanceId);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            // Uses a fixed step list rather than the creature's calculated one. The parent is the
            // attacker's running encounter, so that encounter can wait for this one. Nothing is
            // added to _blockedTiles, so the tile at pos keeps its ActiveTileEncounter value.
            TileEncounter encounter = new TileEncounter(instanceId, attacker, TileEncounterType.Encounter, false, pos, CreatureMoveType.Normal,
                new[] { TileEncounterState.Start, TileEncounterState.ContinueWhenReady, TileEncounterState.PreCombat, TileEncounterState.Combat, TileEncounterState.Complete },
                ParentOf(attacker));
            ActiveTileEncounterList.Add(encounter);
            // Same hand-over as in Begin, so the attacker returns to its outer encounter when this
            // one ends.
            _previousEncounters[encounter] = attacker.CurrentTileEncounter;
            attacker.CurrentTileEncounter = encounter;

            encounter.Begin();
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The creature is pushed to pos; an encounter of the pushing creature waits for this one.
        /// </summary>
        private void OnStartTileEncounterPushback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId,
            InstanceId creatureInstanceId, Pos pos, CreatureMoveType moveType, InstanceId attackerInstanceId)
        {
            Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
            Creature attacker = Game.Instance.GetCreatureByInstanceId(attackerInstanceId);
            // If the attacker is not found or has no running encounter, ParentOf gives
            // InstanceId.Invalid and nothing waits. A missing pushed creature is handled by Begin.
            Begin(networkEventProcessedTransaction, instanceId, creature, TileEncounterType.PassiveMove, false, pos, moveType, ParentOf(attacker));
        }

        private void OnStartTileEncounterTeleport(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId,
            InstanceId creatureInstanceId, Pos pos)
        {
            Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
            // A teleport is a passive move with no parent.
            Begin(networkEventProcessedTransaction, instanceId, creature, TileEncounterType.PassiveMove, false, pos, CreatureMoveType.Teleport, InstanceId.Invalid);
        }

        private void OnStartTileEncounterSpawn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, InstanceId creatureInstanceId)
        {
            Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
            // A spawn happens on the creature's own position.
            Begin(networkEventProcessedTransaction, instanceId, creature, TileEncounterType.Spawn, false,
                creature != null ? creature.MapPos : Pos.InvalidPos, CreatureMoveType.Normal, InstanceId.Invalid);
        }

        /// <summary>
        /// A spawn outside the NPC's turn, for the encounter named last, which waits for it.
        /// </summary>
        private void OnStartTileEncounterSpawnOffTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId,
            InstanceId creatureInstanceId, InstanceId controllingTileEncounterInstanceId)
        {
            Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
            // The waiting encounter is named directly by id, not found through ParentOf.
            Begin(networkEventProcessedTransaction, instanceId, creature, TileEncounterType.Spawn, false,
                creature != null ? creature.MapPos : Pos.InvalidPos, CreatureMoveType.Normal, controllingTileEncounterInstanceId);
        }

        /// <summary>
        /// Gives the id of the creature's running encounter, or InstanceId.Invalid for a null or
        /// idle creature.
        /// </summary>
        private static InstanceId ParentOf(Creature creature)
        {
            return creature != null && creature.CurrentTileEncounter != null ? creature.CurrentTileEncounter.InstanceId : InstanceId.Invalid;
        }

        #endregion

        #region Stepping and ending

        private void OnContinueTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId,
            TileEncounterState nextState, Pos startPos, CreatureMoveType moveType)
        {
            TileEncounter encounter = GetActiveTileEncounter(instanceId);
            if (encounter != null)
            {
                // The encounter itself takes the next state, start position and move type.
                encounter.Continue(nextState, startPos, moveType);
            }

            // An unknown id is dropped, but the transaction is still completed.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnAbortTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId)
        {
            TileEncounter encounter = GetActiveTileEncounter(instanceId);
            if (encounter != null)
            {
                // An abort goes through the same End as a normal end, with Aborted. Freeing the
                // creature and tile waits for OnTileEncounterEnded.
                encounter.End(TileEncounterResult.Aborted);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEndTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, TileEncounterResult result)
        {
            TileEncounter encounter = GetActiveTileEncounter(instanceId);
            if (encounter != null)
            {
                encounter.End(result);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called by an encounter once its End has been seen through: frees its creature and tile
        /// and lets an encounter that waits for it go on.
        /// </summary>
        public void OnTileEncounterEnded(TileEncounter encounter)
        {
            // The encounter is removed first so the Contains check and the parent lookup below no
            // longer see it.
            ActiveTileEncounterList.Remove(encounter);

            TileEncounter previous;
            _previousEncounters.TryGetValue(encounter, out previous);
            _previousEncounters.Remove(encounter);
            // Example: creature in A, then B starts, so previous[B] = A and current = B. If B ends
            // first, A is still active and becomes current again. If A ends first, current stays
            // B, and when B ends A is gone, so current becomes null.
            if (encounter.Creature.CurrentTileEncounter == encounter)
            {
                // Only an outer encounter that is still active is restored.
                encounter.Creature.CurrentTileEncounter = previous != null && ActiveTileEncounterList.Contains(previous) ? previous : null;
            }

            Tile tile;
            // Only a tile this encounter marked is released.
            if (_blockedTiles.TryGetValue(encounter, out tile))
            {
                _blockedTiles.Remove(encounter);
                tile.ActiveTileEncounter = false;
            }

            // The parent is told after the cleanup, so by then the child's creature and tile are
            // already released.
            TileEncounter parent = GetActiveTileEncounter(encounter.ParentInstanceId);
            if (parent != null)
            {
                parent.OnChildEncounterEnded(encounter);
            }
        }

        #endregion
    }
}
