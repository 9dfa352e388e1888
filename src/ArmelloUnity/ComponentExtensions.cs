/*
 * Extension helpers for Unity components: get the first matching child component with an
 * includeInactive switch, or add a component to the caller's own GameObject.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public static class ComponentExtensions
    {
        public static T GetComponentInChildren<T>(this Component component, bool includeInactive)
        {
            var results = component.GetComponentsInChildren<T>(includeInactive);
            // Returns default(T), which is null for reference types, when no child component
            // matches.
            return results.Length > 0 ? results[0] : default(T);
        }

        /// <summary>
        /// Adds the component to the component's own GameObject.
        /// </summary>
        public static T AddComponent<T>(this Component component) where T : Component
        {
            return component.gameObject.AddComponent<T>();
        }
    }
}
