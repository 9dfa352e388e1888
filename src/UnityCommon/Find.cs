using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public static class Find
    {
        /// <summary>
        /// The first active object of type T in the loaded scene(s), or null when there is none.
        /// </summary>
        public static T SceneObject<T>() where T : Object
        {
            return Object.FindObjectOfType<T>();
        }
    }
}
