/*
 * Holds two kinds of tile data: TileInfo carries a tile's position, type, prologue blocking flags
 * and preset name key, while TileStateData is save-game data tied to one tile by its instance id.
 * Derived state classes can override its virtual hooks.
 */
namespace RaldeRa.ArmelloEngine
{
    using System;
    using Newtonsoft.Json;

    [Serializable]
    public class TileInfo
    {
        public InstanceId InstanceId;
        public TileType TileType;
        public Pos Pos;
        public bool PrologueBlocked;
        public bool PrologueAIBlocked;
        public string PresetNameStringTableKey;

        TileInfo() { }

        /// <summary>
        /// InstanceId is left at its default here; the copy constructor below attaches one.
        /// </summary>
        public TileInfo(Pos pos, TileType type, string presetNameKey, bool prologueBlocked, bool prologueAIBlocked)
        {
            this.Pos = pos;
            this.TileType = type;
            this.PrologueBlocked = prologueBlocked;
            this.PrologueAIBlocked = prologueAIBlocked;
            this.PresetNameStringTableKey = presetNameKey;
        }

        /// <summary>
        /// Copies every field from tileInfo except the instance id, which comes from instanceId, so
        /// tileInfo must not be null.
        /// </summary>
        public TileInfo(TileInfo tileInfo, InstanceId instanceId) {
            this.InstanceId = instanceId;
            this.Pos = tileInfo.Pos;
            this.TileType = tileInfo.TileType;
            this.PrologueBlocked = tileInfo.PrologueBlocked;
            this.PrologueAIBlocked = tileInfo.PrologueAIBlocked;
            this.PresetNameStringTableKey = tileInfo.PresetNameStringTableKey;
        }

        /// <summary>
        /// Both prologue flags stay false and the preset key stays null.
        /// </summary>
        public TileInfo(Pos pos, TileType type, InstanceId instanceId)
        {
            this.InstanceId = instanceId;
            this.Pos = pos;
            this.TileType = type;
        }
    }

    /// <summary>
    /// With OptIn, Json.NET writes only members marked JsonProperty, which here is TileInstanceId
    /// alone.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TileStateData : ISaveGameData
    {
        [JsonProperty]
        public InstanceId TileInstanceId;

        public TileStateData()
        {
        }

        /// <summary>
        /// Empty by default; derived classes can override it.
        /// </summary>
        public virtual void OnSaveGamePreSerialize()
        {
        }

        public virtual void OnSaveGameDeserialized()
        {
        }
    }
}
