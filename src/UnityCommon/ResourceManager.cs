using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public class ResourceManager : MonoBehaviourSingleton<ResourceManager>
    {
        /// <summary>
        /// Frees loaded assets that nothing references any more, e.g. after an options screen has
        /// swapped its textures.
        /// </summary>
        public void UnloadUnused()
        {
            Resources.UnloadUnusedAssets();
        }
    }
}
