using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A game rule event. The authority sends it (SendAsAuthority); NetworkGameSequenceManager
    /// queues it on every machine, the authority's own copy on the fast track, and processes the
    /// events one at a time by calling the callback registered for the event's type with the event,
    /// a processed transaction that the callback must accept and later complete, and the event's
    /// values. Events travel as a type id, an event id and an untyped parameter array; Create turns
    /// those back into an event of the right type.
    /// </summary>
    public abstract class NetworkGameEvent
    {
        #region Type Registry

        /// <summary>
        /// Every event type, nested in NetworkGameEvents, in name order; a type's index is its id.
        /// The order depends only on the names, so every machine running the same build gives each
        /// event the same id.
        /// </summary>
        private static List<Type> _eventTypes;
        private static Dictionary<Type, int> _eventTypeIds;

        /// <summary>
        /// One callback per event type id. Reset clears them; the game's managers register theirs
        /// again when the next game is created.
        /// </summary>
        private static Dictionary<int, Delegate> _callbacks = new Dictionary<int, Delegate>();

        private static void BuildTypeRegistry()
        {
            List<Type> eventTypes = new List<Type>();
            foreach (Type type in typeof(NetworkGameEvents).GetNestedTypes())
            {
                if (!type.IsAbstract && typeof(NetworkGameEvent).IsAssignableFrom(type))
                {
                    eventTypes.Add(type);
                }
            }
            eventTypes.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));

            Dictionary<Type, int> eventTypeIds = new Dictionary<Type, int>(eventTypes.Count);
            for (int typeId = 0; typeId < eventTypes.Count; typeId++)
            {
                eventTypeIds.Add(eventTypes[typeId], typeId);
            }

            _eventTypeIds = eventTypeIds;
            _eventTypes = eventTypes;
        }

        protected static int GetTypeId(Type eventType)
        {
            if (_eventTypeIds == null)
            {
                BuildTypeRegistry();
            }
            return _eventTypeIds[eventType];
        }

        protected static void SetCallback(int typeId, Delegate callback)
        {
            _callbacks[typeId] = callback;
        }

        protected static Delegate GetCallback(int typeId)
        {
            Delegate callback;
            _callbacks.TryGetValue(typeId, out callback);
            return callback;
        }

        /// <summary>
        /// Makes the event of the given type id, as received from the network or queued locally.
        /// </summary>
        public static NetworkGameEvent Create(int typeId, int eventId, PlayerId authorityTarget, object[] paramObjects = null)
        {
            if (_eventTypes == null)
            {
                BuildTypeRegistry();
            }

            NetworkGameEvent networkGameEvent = (NetworkGameEvent)Activator.CreateInstance(_eventTypes[typeId]);
            networkGameEvent.Id = eventId;
            networkGameEvent.AuthorityPlayerTarget = authorityTarget;
            networkGameEvent.Params = paramObjects;
            return networkGameEvent;
        }

        public static void Reset()
        {
            _callbacks.Clear();
        }

        protected static NetworkGameSequenceManager GameSequenceManager
        {
            get { return Game.Instance.NetworkGameSequenceManager; }
        }

        #endregion

        #region Event

        public int Id { get; private set; }
        /// <summary>
        /// The player an event sent to the authority is addressed to; PlayerId.Invalid for events
        /// sent by the authority.
        /// </summary>
        public PlayerId AuthorityPlayerTarget { get; private set; }
        /// <summary>
        /// The event's values in declaration order, or null for an event without values.
        /// </summary>
        public object[] Params { get; private set; }

        public abstract int GetTypeId();

        /// <summary>
        /// True once a callback is registered for this event's type.
        /// </summary>
        public bool ReadyToProcess
        {
            get { return GetCallback(GetTypeId()) != null; }
        }

        public abstract void Process(SimpleTransaction networkEventProcessedTransaction);

        #endregion
    }

    /// <summary>
    /// An event without values: public class StartGame : NetworkGameEvent&lt;StartGame&gt; { }
    /// </summary>
    public abstract class NetworkGameEvent<TEvent> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority()
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId);
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 1 value.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0]);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 2 values.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0, TParam1> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0, TParam1>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0, TParam1 param1);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0, TParam1 param1)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0, param1 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1]);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 3 values.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0, TParam1, TParam2> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0, TParam1, TParam2>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0, TParam1 param1, TParam2 param2);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0, TParam1 param1, TParam2 param2)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0, param1, param2 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1], (TParam2)Params[2]);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 4 values.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0, param1, param2, param3 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1], (TParam2)Params[2], (TParam3)Params[3]);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 5 values.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3, TParam4> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3, TParam4>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0, param1, param2, param3, param4 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1], (TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4]);
        }
    }

    /// <summary>
    /// Same as the shorter arities, for an event carrying 6 values.
    /// </summary>
    public abstract class NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5> : NetworkGameEvent where TEvent : NetworkGameEvent<TEvent, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5>
    {
        public delegate void Callback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, TParam5 param5);

        private static int TypeId
        {
            get { return GetTypeId(typeof(TEvent)); }
        }

        public static void RegisterCallback(Callback callback)
        {
            SetCallback(TypeId, callback);
        }

        public static void SendAsAuthority(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, TParam5 param5)
        {
            GameSequenceManager.SendGameEventAsAuthority(TypeId, new object[] { param0, param1, param2, param3, param4, param5 });
        }

        public override int GetTypeId()
        {
            return TypeId;
        }

        public override void Process(SimpleTransaction networkEventProcessedTransaction)
        {
            ((Callback)GetCallback(TypeId))(this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1], (TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4], (TParam5)Params[5]);
        }
    }
}
