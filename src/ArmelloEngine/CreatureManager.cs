using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Owns every creature of the game and knows what stands on each position. A creature joins
    /// the lists when it is built (Placeable registers itself here); NPCs also join the turn order
    /// through AddNPC. The creatures are saved with the game; the position index is rebuilt as
    /// each placeable re-registers on load.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CreatureManager : ISaveGameData
    {
        public class Message
        {
            public class AddNPC : IMessage<AddNPC, NPC> { }
            public class RemoveNPC : IMessage<RemoveNPC, NPC> { }
        }

        [JsonProperty] private List<Creature> _creatures = new List<Creature>();

        private Dictionary<Pos, List<Placeable>> _placeablesByPos = new Dictionary<Pos, List<Placeable>>();

        /// <summary>
        /// positionCount sizes the position index: every hex of the grid plus the two positions off
        /// the map (Pos.InvalidPos and King.KingPos).
        /// </summary>
        public void Init(int positionCount)
        {
            _placeablesByPos = new Dictionary<Pos, List<Placeable>>(positionCount);
        }

        #region Creatures

        public List<Creature> Creatures { get { return _creatures; } }

        public List<Hero> Heroes { get { return OfType<Hero>(); } }

        public List<NPC> NPCs { get { return OfType<NPC>(); } }

        public List<KingsGuard> KingsGuards { get { return OfType<KingsGuard>(); } }

        public List<Bane> Banes { get { return OfType<Bane>(); } }

        public King King
        {
            get
            {
                foreach (Creature creature in _creatures)
                {
                    King king = creature as King;
                    if (king != null)
                    {
                        return king;
                    }
                }
                return null;
            }
        }

        private List<T> OfType<T>() where T : Creature
        {
            List<T> list = new List<T>();
            foreach (Creature creature in _creatures)
            {
                T t = creature as T;
                if (t != null)
                {
                    list.Add(t);
                }
            }
            return list;
        }

        public Creature GetCreatureByInstanceId(InstanceId instanceId)
        {
            if (instanceId == InstanceId.Invalid)
            {
                return null;
            }

            foreach (Creature creature in _creatures)
            {
                if (creature.InstanceId == instanceId)
                {
                    return creature;
                }
            }
            return null;
        }

        /// <summary>
        /// Puts a new NPC into the turn order and announces it.
        /// </summary>
        public void AddNPC(NPC npc)
        {
            Game.Instance.TurnManager.AddTurnTaker(npc);
            IMessage<Message.AddNPC, NPC>.Send(npc, LogTag.AI);
        }

        /// <summary>
        /// Takes an NPC off the board, out of the turn order and out of the game.
        /// </summary>
        public void ResetAndRemoveNPC(NPC npc)
        {
            if (!_creatures.Contains(npc))
            {
                return;
            }

            Log.Trace(LogTag.AI, "Removing {0}", npc);
            npc.Reset();
            Game.Instance.TurnManager.RemoveTurnTaker(npc);
            RemovePlaceable(npc, npc.MapPos);
            _creatures.Remove(npc);

            IMessage<Message.RemoveNPC, NPC>.Send(npc, LogTag.AI);
        }

        /// <summary>
        /// Unregisters every creature's handlers; the game is being thrown away.
        /// </summary>
        public void Reset()
        {
            foreach (Creature creature in _creatures)
            {
                creature.Reset();
            }
        }

        #endregion

        #region Positions

        public void AddPlaceableAtPos(Placeable placeable, Pos pos)
        {
            List<Placeable> placeables;
            if (!_placeablesByPos.TryGetValue(pos, out placeables))
            {
                placeables = new List<Placeable>();
                _placeablesByPos.Add(pos, placeables);
            }
            if (!placeables.Contains(placeable))
            {
                placeables.Add(placeable);
            }

            Creature creature = placeable as Creature;
            if (creature != null && !_creatures.Contains(creature))
            {
                _creatures.Add(creature);
            }
        }

        public void UpdatePlaceablePos(Placeable placeable, Pos oldPos, Pos newPos)
        {
            RemovePlaceable(placeable, oldPos);
            AddPlaceableAtPos(placeable, newPos);
        }

        private void RemovePlaceable(Placeable placeable, Pos pos)
        {
            List<Placeable> placeables;
            if (_placeablesByPos.TryGetValue(pos, out placeables))
            {
                placeables.Remove(placeable);
            }
        }

        /// <summary>
        /// The first placeable of type T at the position, in the order they arrived there.
        /// </summary>
        public T FindFirstPlaceable<T>(Pos pos) where T : Placeable
        {
            List<Placeable> placeables;
            if (_placeablesByPos.TryGetValue(pos, out placeables))
            {
                foreach (Placeable placeable in placeables)
                {
                    T t = placeable as T;
                    if (t != null)
                    {
                        return t;
                    }
                }
            }
            return null;
        }

        #endregion

        #region ISaveGameData

        public void OnSaveGamePreSerialize()
        {
            foreach (Creature creature in _creatures)
            {
                creature.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// Each creature re-registers its position and handlers; NPCs go back into the turn order,
        /// which is not saved.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            foreach (Creature creature in new List<Creature>(_creatures))
            {
                creature.OnSaveGameDeserialized();
            }

            foreach (NPC npc in NPCs)
            {
                Game.Instance.TurnManager.AddTurnTaker(npc);
            }
        }

        #endregion
    }
}
