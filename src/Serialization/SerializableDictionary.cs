using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// A Dictionary that survives serialization whatever its key type. JSON (the save game) writes
    /// it as an object holding two parallel lists, keys and values, because a JSON object can only
    /// hold string keys and keys such as CardInstanceData are objects; reading it back refills the
    /// dictionary from the lists. The binary formatter (network types) uses Dictionary's own
    /// serialization.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        [JsonProperty]
        private List<TKey> _keys = new List<TKey>();
        [JsonProperty]
        private List<TValue> _values = new List<TValue>();

        public SerializableDictionary()
        {
        }

        public SerializableDictionary(IDictionary<TKey, TValue> dictionary)
            : base(dictionary)
        {
        }

        protected SerializableDictionary(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            _keys = new List<TKey>(Keys);
            _values = new List<TValue>(Values);
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            for (int i = 0; i < _keys.Count; i++)
            {
                this[_keys[i]] = _values[i];
            }
            _keys.Clear();
            _values.Clear();
        }
    }
}
