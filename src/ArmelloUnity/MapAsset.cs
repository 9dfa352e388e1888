using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A map variant, e.g. "MapDefault" or "MapWinter": its lighting, particles, clouds and the
    /// prefix of its swapped tile textures.
    /// </summary>
    public class MapAsset : GameDatabaseAsset
    {
        public GameObject TimeOfDay;
        public GameObject AmbientParticles;
        public GameObject[] CloudPrefabs = new GameObject[0];

        /// <summary>
        /// Empty for the default textures.
        /// </summary>
        public string TextureSwapPrefix = string.Empty;
    }
}
