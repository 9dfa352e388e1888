using System.Linq;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// This class can be derived from to implement standard Unity MonoBehaviours that are globally accessible through the singleton static property.
    /// In order to use, create a new MonoBehaviour Component (for example Player) and derive it from this class i.e. class Player : MonoBehaviourSingleton<Player>.
    /// This will allow it to be globablly accessible via Player.Instance
    /// Do not create the instance yourself, place it a persistent scene and it will be available via the Instance static property.
    /// </summary>
    public class MonoBehaviourSingleton<T> : MonoBehaviourSingletonBase
         where T : MonoBehaviourSingletonBase
    {
        /// <summary>
        /// Backing store shared by every access to Instance for this T; each closed generic type
        /// gets its own copy, so Player and StringTable never share one.
        /// </summary>
        protected static T _instance = null;
        public static T Instance
        {
            get
            {
                // Unity overloads == so a destroyed component also compares equal to null, which
                // makes a stale reference trigger a fresh scene search.
                if (_instance == null)
                {
                    // The scene search runs on every get while no matching object exists, so a
                    // missing instance costs a full lookup per access and still returns null.
                    _instance = (FindObjectOfType(typeof(T)) as T);
                }

                return _instance;
            }
            protected set {
                _instance = value;
            }
        }


        /// <summary>
        /// True while a live instance exists; unlike IsAvailable this goes through Instance, so it
        /// searches the scene when nothing is cached yet.
        /// </summary>
        public static bool HasInstance
        {
            get
            {
                return Instance != null;
            }
        }

        /// <summary>
        /// Reads only the cached field and never searches the scene, so this stays false until
        /// Instance has been read or set at least once.
        /// </summary>
        public static bool IsAvailable
        {
            get
            {
                return _instance != null;
            }
        }
    }
}
