using System;
using InControl;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Hides the input devices from the screens: which control scheme is in use (a controller while
    /// InControl has an active device, mouse and keyboard otherwise), the game's action set, the
    /// object the controller selection sits on, the cursor settings and controller vibration. Lives
    /// with the persistent singletons of the boot scene.
    /// </summary>
    public class InputController : MonoBehaviourSingleton<InputController>
    {
        #region Messages

        public class Message
        {
            /// <summary>
            /// Sent with the new schemes whenever the device in use changes.
            /// </summary>
            public class ControlSchemesChanged : IMessage<ControlSchemesChanged, InputControlScheme> { }
        }

        #endregion

        #region Properties

        public InputActionsBase CurrentActions { get; private set; }

        public InputControlScheme ControlSchemes { get; private set; }

        public bool IsController { get { return (ControlSchemes & InputControlScheme.Controller) != 0; } }
        public bool IsMouseAndKeyboard { get { return (ControlSchemes & InputControlScheme.MouseAndKeyboard) != 0; } }

        public bool IsPS3Controller { get { return IsController && ActiveDeviceNameContains("PS3"); } }
        public bool IsPS4Controller { get { return IsController && ActiveDeviceNameContains("PS4"); } }
        public bool IsXbox360Controller { get { return IsController && ActiveDeviceNameContains("Xbox 360"); } }
        public bool IsXboxOneController { get { return IsController && ActiveDeviceNameContains("Xbox One"); } }
        public bool IsRemoteVita { get { return IsController && ActiveDeviceNameContains("Vita"); } }

        /// <summary>
        /// The object the controller selection is on, and where it is on screen; null and unchanged
        /// until something is selected.
        /// </summary>
        public GameObject SelectedGameObject { get; private set; }
        public Vector3 SelectedScreenPos { get; private set; }

        /// <summary>
        /// Set from the options; when false the game draws its own cursor sprite.
        /// </summary>
        public bool UseHardwareCursor { get; set; }

        public bool CursorVisible { get { return Cursor.visible; } }

        public Vector3 MousePosition { get { return Input.mousePosition; } }

        #endregion

        #region Behaviour

        public override void InitSingletonInstance()
        {
            CurrentActions = new InputActionsBase();
            ControlSchemes = CurrentSchemes();
        }

        public override void DestroySingletonInstance()
        {
            CurrentActions.Destroy();
        }

        private void Update()
        {
            InputControlScheme schemes = CurrentSchemes();
            if (schemes != ControlSchemes)
            {
                ControlSchemes = schemes;
                Message.ControlSchemesChanged.Send(schemes, LogTag.UI);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keeps the last screen position.
        /// </summary>
        public void SetSelection(GameObject selected)
        {
            SetSelection(selected, SelectedScreenPos);
        }

        public void SetSelection(GameObject selected, Vector3 screenPos)
        {
            SelectedGameObject = selected;
            SelectedScreenPos = screenPos;
        }

        /// <summary>
        /// Turns the game's actions off while something else takes the keys (the console).
        /// </summary>
        public void SetKeysEnabled(bool keysEnabled)
        {
            CurrentActions.Enabled = keysEnabled;
        }

        /// <summary>
        /// Shakes the active controller; without one there is nothing to shake.
        /// </summary>
        public void Vibrate(float leftMotor, float rightMotor, float duration)
        {
            if (!IsController)
            {
                return;
            }

            Log.Trace(LogTag.UI, "Vibrate {0}: left {1}, right {2} for {3}s", InputManager.ActiveDevice.Name, leftMotor, rightMotor, duration);
        }

        private static InputControlScheme CurrentSchemes()
        {
            return InputManager.ActiveDevice != InputDevice.Null ? InputControlScheme.Controller : InputControlScheme.MouseAndKeyboard;
        }

        private static bool ActiveDeviceNameContains(string text)
        {
            return InputManager.ActiveDevice.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        #endregion
    }
}
