/*
 * Supplies Json.NET pieces for save games, plus the header record written with them. The contract
 * resolver exposes private as well as public instance members and then drops any that can't be
 * written back on load. The binder limits the type names in save data to types defined in the
 * game's own assembly.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RaldeRa.ArmelloEngine
{
    internal class SaveGameContractResolver : DefaultContractResolver
    {
        public SaveGameContractResolver()
        {
            // NonPublic lets private fields and setters take part; Static is left out, so static
            // members never do.
            DefaultMembersSearchFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        }
        protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            var props = new System.Collections.Generic.List<JsonProperty>(base.CreateProperties(type, memberSerialization));
            // A member that can't be set on load is dropped, so it is neither written nor expected
            // when reading.
            props.RemoveAll(p => p.Writable == false);
            return props;
        }
    }

    /// <summary>
    /// Binds the type names embedded in save data to the game's own types alone, so a save can't make any
    /// other type.
    /// </summary>
    internal class SaveGameSerializationBinder : DefaultSerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // assemblyName is ignored; typeName must be a full type name that Game's assembly
            // defines.
            Type type = typeof(Game).Assembly.GetType(typeName);
            if (type == null)
            {
                throw new JsonSerializationException("Save game names a type that isn't the game's own: " + typeName);
            }
            return type;
        }
    }

    /// <summary>
    /// OptIn: only the members marked JsonProperty below are written.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SaveGameHeader
    {
        [JsonProperty]
        public int Version;

        [JsonProperty]
        public DateTime DateTime;

        [JsonProperty]
        public int HeaderSize = 0;

        [JsonProperty]
        public int EngineSize = 0;

        [JsonProperty]
        public int UnitySize = 0;
    }
}
