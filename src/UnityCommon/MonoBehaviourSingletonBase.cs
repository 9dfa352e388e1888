using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Non-generic base of every MonoBehaviourSingleton. Unity's Awake and OnDestroy are routed to
    /// InitSingletonInstance and DestroySingletonInstance, so derived singletons set up and tear down
    /// there instead of declaring Awake/OnDestroy themselves.
    /// </summary>
    public abstract class MonoBehaviourSingletonBase : MonoBehaviour
    {
        #region Behaviour

        private void Awake()
        {
            InitSingletonInstance();
        }

        private void OnDestroy()
        {
            DestroySingletonInstance();
        }

        #endregion

        #region Implementation

        public virtual void InitSingletonInstance()
        {
        }

        public virtual void DestroySingletonInstance()
        {
        }

        #endregion
    }
}
