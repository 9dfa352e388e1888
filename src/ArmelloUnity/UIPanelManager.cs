using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Sets the widgets of a panel by the names of their objects anywhere below the panel's root.
    /// Labels are looked up once and then kept.
    /// </summary>
    public class UIPanelManager
    {
        private readonly GameObject _root;
        private readonly Dictionary<string, UILabel> _labels = new Dictionary<string, UILabel>();

        public UIPanelManager(GameObject root)
        {
            _root = root;
        }

        /// <summary>
        /// A name with no label below the root is logged and skipped.
        /// </summary>
        public void SetLabelText(string labelName, string text)
        {
            UILabel label;
            if (!_labels.TryGetValue(labelName, out label) || label == null)
            {
                label = FindLabel(labelName);
                if (label == null)
                {
                    Log.Warn(LogTag.UI, "UIPanelManager: no label named {0} under {1}", labelName, _root.name);
                    return;
                }
                _labels[labelName] = label;
            }
            label.text = text;
        }

        private UILabel FindLabel(string labelName)
        {
            foreach (UILabel label in _root.GetComponentsInChildren<UILabel>(true))
            {
                if (label.name == labelName)
                {
                    return label;
                }
            }
            return null;
        }
    }
}
