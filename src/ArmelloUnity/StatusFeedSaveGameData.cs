using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The status feed's lines as the game saves them. GameController discards the object it
    /// reads back, so loading hands the lines to the scene's StatusFeed from the deserialize hook.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StatusFeedSaveGameData : ISaveGameData
    {
        [JsonProperty] public List<string> Entries = new List<string>();

        #region ISaveGameData

        public void OnSaveGamePreSerialize()
        {
        }

        public void OnSaveGameDeserialized()
        {
            MonoBehaviourSingleton<StatusFeed>.Instance.SaveGameData = this;
        }

        #endregion
    }
}
