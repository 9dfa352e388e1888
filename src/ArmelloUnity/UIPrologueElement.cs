using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A UI element the prologue's focus prompts can point at. Register gives it the key the
    /// prologue steps know it by (e.g. "KINGSDEC_CARD_0"); the prompt's arrow points at the
    /// element's own widget.
    /// </summary>
    public class UIPrologueElement : MonoBehaviour
    {
        private static readonly Dictionary<string, UIPrologueElement> _registeredElements = new Dictionary<string, UIPrologueElement>();

        public string Key { get; private set; }

        public UIWidget PointToWidget
        {
            get { return GetComponentInChildren<UIWidget>(); }
        }

        /// <summary>
        /// A later element registered under the same key takes the key over.
        /// </summary>
        public void Register(string key)
        {
            Unregister();
            Key = key;
            _registeredElements[key] = this;
        }

        void OnDestroy()
        {
            Unregister();
        }

        private void Unregister()
        {
            UIPrologueElement registered;
            if (Key != null && _registeredElements.TryGetValue(Key, out registered) && registered == this)
            {
                _registeredElements.Remove(Key);
            }
            Key = null;
        }
    }
}
