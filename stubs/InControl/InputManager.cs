// Stands in for InControl's InputManager, InputDevice and InControlManager. No device is attached: ActiveDevice
// is InputDevice.Null. The manager's tick advances once per Unity frame: every PlayerActionSet is updated (keys
// and mouse through UnityEngine.Input) by the InControlManager component's Update, or earlier in that frame by
// the first read of an action. The InControlManager lives on an "InControl" object kept across
// level loads, made when an action set is created (and again if the scene was cleared).
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
    public class InputDevice
    {
        public static readonly InputDevice Null = new InputDevice("None");

        public InputDevice(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class InputManager
    {
        private static readonly List<PlayerActionSet> _actionSets = new List<PlayerActionSet>();
        private static ulong _currentTick;
        private static int _updatedFrame = -1;

        public static ulong CurrentTick
        {
            get
            {
                UpdateIfNeeded();
                return _currentTick;
            }
        }

        public static InputDevice ActiveDevice
        {
            get { return InputDevice.Null; }
        }

        internal static void AddActionSet(PlayerActionSet actionSet)
        {
            _actionSets.Add(actionSet);
            InControlManager.Ensure();
        }

        internal static void RemoveActionSet(PlayerActionSet actionSet)
        {
            _actionSets.Remove(actionSet);
        }

        /// <summary>Runs the update of the current frame once, on the first read in that frame.</summary>
        internal static void UpdateIfNeeded()
        {
            if (_updatedFrame == Time.frameCount)
            {
                return;
            }
            _updatedFrame = Time.frameCount;
            InControlManager.Ensure();
            _currentTick++;
            foreach (var actionSet in _actionSets.ToArray())
            {
                actionSet.Update(_currentTick, Time.realtimeSinceStartup);
            }
        }
    }

    public class InControlManager : MonoBehaviour
    {
        private static InControlManager _instance;

        internal static void Ensure()
        {
            if (_instance == null)
            {
                var go = new GameObject("InControl");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<InControlManager>();
            }
        }

        private void Update()
        {
            InputManager.UpdateIfNeeded();
        }
    }
}
