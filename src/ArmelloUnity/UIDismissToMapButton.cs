using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A screen-wide catcher for clicks on the map behind an open overlay. An overlay enables it one
    /// depth below its own panel with the action that closes it; a click runs the action of the
    /// overlay enabled last. Each overlay clears its action again when it closes.
    /// </summary>
    public class UIDismissToMapButton : MonoBehaviourSingleton<UIDismissToMapButton>
    {
        private class DismissEntry
        {
            public int Id;
            public int Depth;
            public Action DismissAction;
        }

        /// <summary>
        /// Holds the catcher's collider; it is active only while an action is set.
        /// </summary>
        public UIPanel DismissPanel;

        private List<DismissEntry> _entries = new List<DismissEntry>();
        private int _lastId = -1;

        public override void InitSingletonInstance()
        {
            UIEventListener.Get(DismissPanel.gameObject).onClick += OnDismissClicked;
            Refresh();
        }

        public int EnableWithDismissAction(int depth, Action dismissAction)
        {
            DismissEntry entry = new DismissEntry { Id = ++_lastId, Depth = depth, DismissAction = dismissAction };
            _entries.Add(entry);
            Refresh();
            return entry.Id;
        }

        public void ClearDismissAction(int dismissId)
        {
            _entries.RemoveAll(e => e.Id == dismissId);
            Refresh();
        }

        private void Refresh()
        {
            bool active = _entries.Count > 0;
            if (active)
            {
                DismissPanel.depth = _entries[_entries.Count - 1].Depth;
            }
            NGUITools.SetActive(DismissPanel.gameObject, active);
        }

        private void OnDismissClicked(UnityEngine.GameObject go)
        {
            if (_entries.Count > 0)
            {
                _entries[_entries.Count - 1].DismissAction();
            }
        }
    }
}
