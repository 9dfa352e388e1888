/*
 * Runs the PC controls options screen, which has a hardware-cursor toggle, a mouse-sensitivity
 * slider and one rebindable button per input action. Edits only set bits in a dirty mask. The
 * first edit adds an Apply item to the navigation panel, and ApplyChanges writes just the flagged
 * settings to OptionsController and saves bindings. StateEnter raises _initializing so that the
 * change events fired while the widgets are filled from stored options are ignored; the next
 * Update lowers it. On exit, control bindings that were changed but not applied are reloaded, and
 * all listeners added on entry except OnBindingAdded are removed.
 */
using UnityEngine;
using System.Collections.Generic;
using InControl;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PCControlsOptionsState : UIState
    {
        /// <summary>
        /// Bit flags combined with |= in SetDirty, so several kinds of change can be pending at
        /// once; None means nothing to apply.
        /// </summary>
        private enum DirtyFlags
        {
            None            = 0,
            Controls        = 1 << 0,
            HardwareCursor  = 1 << 1,
            MouseSensitivity= 1 << 2,
        }

        public UISlider MouseSensitivitySlider;
        public float MouseSensitivityMin = 0.5f;
        public float MouseSensitivityMax = 3.0f;

        public UIToggle HardwareCursorToggle;

        public FMODAudioEvent HoverAudio;
        public FMODAudioEvent BackAudio;

        /// <summary>
        /// Invalid means no Apply item is shown; SetDirty adds one only while this holds, so at
        /// most one exists.
        /// </summary>
        private UINavigationItemInstanceId _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;

        public GameObject MouseAndKeyboardPanel;
        public GameObject PS3ControllerPanel;
        public GameObject PS4ControllerPanel;
        public GameObject Xbox360ControllerPanel;
        public GameObject XboxOneControllerPanel;

        private Dictionary<InControl.PlayerAction, UIInputButtonBinding> _inputBindings;
        private List<UIToggle> _inputBindingToggles;

        public Color KeyBindingToggleOffTextColor = Color.white;
        public Color KeyBindingToggleOnTextColor = Color.black;

        private bool _initializing = false;
        private bool _visible = false;
        private DirtyFlags _dirtyFlags = DirtyFlags.None;

        private MessageRegister _messageRegister = new MessageRegister();

        private void OnControlsChanged()
        {
            this.SetDirty(DirtyFlags.Controls);
        }

        private void OnHardwareCursorChanged()
        {
            // The sensitivity slider is hidden while the hardware cursor is on, matching the same
            // rule applied in StateEnter.
            this.MouseSensitivitySlider.gameObject.SetActive(!this.HardwareCursorToggle.value);
            this.SetDirty(DirtyFlags.HardwareCursor);
        }

        private void OnMouseSensitivityChanged()
        {
            this.SetDirty(DirtyFlags.MouseSensitivity);
        }

        void Awake()
        {
            base.Awake();

            // Moves this object and its children onto the layer of the NGUI camera above it; this
            // needs a UICamera in a parent, or the next line fails.
            UICamera ngui = this.gameObject.GetComponentInParent<UICamera>();
            NGUITools.SetLayer(this.gameObject, ngui.gameObject.layer);

            // Tooltip toggle controllers under this screen are switched off.
            var toggleControllers = this.gameObject.GetComponentsInChildren<ToolTipToggleController>();
            foreach (var controller in toggleControllers)
            {
                controller.enabled = false;
            }

            // Re-picks the device panel whenever the active control scheme changes.
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemeChanged);

            this.SetVisible(false);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void StateEnter()
        {
            base.StateEnter();

            // Set before any widget value is assigned, so onChange callbacks fired below reach
            // SetDirty and return without marking anything.
            _initializing = true;

            this.SetVisible(true);

            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
            }
            else
            {
                // Without a FrontendManager there is no fly-in, so the panel is snapped to y = 0
                // instead.
                this.transform.localPosition = this.transform.localPosition.WithY(0.0f);
            }

            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, this.OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);
            this.gameObject.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);

            this.HardwareCursorToggle.value = MonoBehaviourSingleton<OptionsController>.Instance.UseHardwareCursor;
            this.HardwareCursorToggle.startsActive = this.HardwareCursorToggle.value;
            // The handler is added only after the toggle is filled, so that assignment cannot
            // reach it.
            EventDelegate.Add(this.HardwareCursorToggle.onChange, this.OnHardwareCursorChanged);

            // Assigned rather than added, so sensitivity is marked dirty only when a drag ends and
            // any earlier handler is replaced.
            this.MouseSensitivitySlider.onDragFinished = this.OnMouseSensitivityChanged;
            // Maps stored sensitivity onto the slider's 0..1 range; with Min 0.5 and Max 3.0, a
            // sensitivity of 1.75 gives (1.75 - 0.5) / 2.5 = 0.5.
            this.MouseSensitivitySlider.value = (MonoBehaviourSingleton<OptionsController>.Instance.MouseSensitivity - this.MouseSensitivityMin) / (this.MouseSensitivityMax - this.MouseSensitivityMin);
            this.MouseSensitivitySlider.gameObject.SetActive(!this.HardwareCursorToggle.value);

            // Each binding widget is keyed by its action; Dictionary.Add throws if two widgets
            // share an action. Its parent toggle is kept so StateExit can unhook it.
            var bindings = GetComponentsInChildren<UIInputButtonBinding>();
            _inputBindings = new Dictionary<PlayerAction, UIInputButtonBinding>(bindings.Length);
            _inputBindingToggles = new List<UIToggle>(bindings.Length);
            foreach (var input in bindings)
            {
                input.Init();
                _inputBindings.Add(input.Action, input);

                var toggle = input.GetComponentInParent<UIToggle>();
                _inputBindingToggles.Add(toggle);

                EventDelegate.Add(toggle.onChange, this.OnInputBindingToggled);
            }

            InputActionsBase currentActions = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
            // Escape cancels listening: returning false rejects the found binding, so Escape can
            // never be bound through this screen.
            currentActions.ListenOptions.OnBindingFound = (action, binding) =>
            {
                if (binding == new KeyBindingSource(new[]{Key.Escape}))
                {
                    action.StopListeningForBinding();
                    return false;
                }

                return true;
            };
            // Runs once a new binding is accepted. It updates that button's label and untoggles
            // it, which routes through OnInputBindingToggled and resets the label colour.
            currentActions.ListenOptions.OnBindingAdded += (action, binding) =>
            {
                Log.Trace("Added binding: device: {0}, binding: {1}, action: {2}", binding.DeviceName, binding.Name, action.Name);

                // Throws if the action has no widget on this screen.
                UIInputButtonBinding changedButton = _inputBindings[action];
                changedButton.UpdateLabelText(binding);
                changedButton.GetComponentInParent<UIToggle>().value = false;

                // Keeps a binding unique. The first other action holding an equal binding bound to
                // itself loses it and has its label cleared. The search stops at that first match,
                // so at most one other action is changed per new binding.
                bool foundButton = false;
                foreach (var button in _inputBindings.Values)
                {
                    var otherAction = button.Action;
                    if (otherAction != action)
                    {
                        for (var otherActionBindingIndex=0; otherActionBindingIndex<otherAction.Bindings.Count; ++otherActionBindingIndex)
                        {
                            var otherActionBinding = otherAction.Bindings[otherActionBindingIndex];
                            if (otherActionBinding.BoundTo == otherAction && otherActionBinding.Equals(binding))
                            {
                                Log.Trace("Removed binding: device: {0}, binding: {1}, action: {2}", otherActionBinding.DeviceName, otherActionBinding.Name, otherAction.Name);
                                otherAction.RemoveBinding(otherActionBinding);
                                button.UpdateLabelText(null);
                                foundButton = true;
                                break;
                            }
                        }

                        if (foundButton)
                        {
                            break;
                        }
                    }
                }

                // The new binding also marks controls dirty, which shows Apply.
                action.StopListeningForBinding();
                this.OnControlsChanged();
            };

            // Clears any flags that callbacks raised during setup, although _initializing already
            // blocks SetDirty.
            _dirtyFlags = DirtyFlags.None;
        }

        public override void StateExit()
        {
            base.StateExit();

            this.SetVisible(false);

            if ((_dirtyFlags & DirtyFlags.Controls) != 0)
            {
                // Reset and revert unsaved control changes
                MonoBehaviourSingleton<InputController>.Instance.CurrentActions.LoadBindings();
            }

            // Unhooks the handlers first, so forcing toggles off below does not call
            // OnInputBindingToggled.
            EventDelegate.Remove(this.HardwareCursorToggle.onChange, this.OnHardwareCursorChanged);

            this.MouseSensitivitySlider.onDragFinished = null;

            foreach (var toggle in _inputBindingToggles)
            {
                EventDelegate.Remove(toggle.onChange, this.OnInputBindingToggled);

                if (toggle.value)
                {
                    toggle.value = false;
                }
            }

            // Both collections are rebuilt on the next StateEnter.
            _inputBindingToggles.Clear();
            _inputBindings.Clear();

            // The Apply item is forgotten here, so the next entry adds a new one on the first
            // edit.
            _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;

            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
            }
        }

        private void OnBackSelect()
        {
            this.BackAudio.PlayOneShot(1, null, 0);
            if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
            {
                // From the front end, Back goes to the main menu; under OverlayUI it returns to
                // the pause menu. With neither singleton present nothing changes.
                this.StateMachine.ChangeState<MainMenuState>();
            }
            else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
            {
                MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
            }
        }

        private void OnApplyChanges(GameObject go)
        {
            this.ApplyChanges();
        }

        /// <summary>
        /// Ends the setup window one frame after StateEnter. Dirty flags raised in that frame are
        /// discarded.
        /// </summary>
        void Update()
        {
            if (_initializing)
            {
                _dirtyFlags = DirtyFlags.None;
                _initializing = false;
            }
        }

        /// <summary>
        /// Writes only the settings whose bit is set, then removes the Apply item and clears the
        /// mask.
        /// </summary>
        private void ApplyChanges()
        {
            if ((_dirtyFlags & DirtyFlags.HardwareCursor) != 0)
            {
                MonoBehaviourSingleton<OptionsController>.Instance.UseHardwareCursor = this.HardwareCursorToggle.value;
            }

            if ((_dirtyFlags & DirtyFlags.MouseSensitivity) != 0)
            {
                // Inverse of the mapping in StateEnter; a slider value of 0.2 gives 0.5 + 0.2 ×
                // 2.5 = 1.0.
                MonoBehaviourSingleton<OptionsController>.Instance.MouseSensitivity = Mathf.Lerp(this.MouseSensitivityMin, this.MouseSensitivityMax, this.MouseSensitivitySlider.value);
            }

            if ((_dirtyFlags & DirtyFlags.Controls) != 0)
            {
                // Save control bindings
                MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SaveBindings();
            }

            MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_applyOptionsNavItemId);
            _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
            _dirtyFlags = DirtyFlags.None;
        }

        /// <summary>
        /// Coroutine that renders nothing on the UI camera (cullingMask 0, solid black clear) for a
        /// frame around the resolution change. It then refreshes the atlases a frame later and
        /// restores the saved mask and clear flags.
        /// </summary>
        private System.Collections.IEnumerator ChangeResolution(UnityEngine.Resolution resolution)
        {
            MonoBehaviourSingleton<ResourceManager>.Instance.UnloadUnused();
            UnityEngine.Camera uiCamera = NGUITools.FindInParents<UICamera>(this.gameObject).GetComponent<UnityEngine.Camera>();
            int oldCullingMask = uiCamera.cullingMask;
            CameraClearFlags oldClearFlags = uiCamera.clearFlags;
            uiCamera.cullingMask = 0;
            uiCamera.backgroundColor = UnityEngine.Color.black;
            uiCamera.clearFlags = CameraClearFlags.SolidColor;
            yield return null;
            MonoBehaviourSingleton<OptionsController>.Instance.SetResolution(resolution);
            yield return null;
            MonoBehaviourSingleton<retinaProAtlasController>.Instance.refreshAll();
            uiCamera.cullingMask = oldCullingMask;
            uiCamera.clearFlags = oldClearFlags;
        }

        /// <summary>
        /// UIToggle.current is the toggle raising onChange. Toggling on recolours its label and
        /// starts listening for a new input; toggling off reverses both.
        /// </summary>
        private void OnInputBindingToggled()
        {
            var binding = UIToggle.current.GetComponentInChildren<UIInputButtonBinding>();
            var label = binding.GetComponent<UILabel>();

            if (UIToggle.current.value)
            {
                label.color = this.KeyBindingToggleOnTextColor;
                binding.ListenForBinding();
            }
            else
            {
                label.color = this.KeyBindingToggleOffTextColor;
                binding.StopListeningForBinding();
            }
        }

        /// <summary>
        /// Ignored during setup. Otherwise it ensures the Apply item exists and merges the flags
        /// into the pending mask.
        /// </summary>
        private void SetDirty(DirtyFlags flags)
        {
            if (_initializing)
            {
                return;
            }

            if (_applyOptionsNavItemId == UINavigationItemInstanceId.Invalid)
            {
                _applyOptionsNavItemId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_OPTIONS_APPLY_CHANGES, "ApplyOptionsChanges", null, this.ApplyChanges, UINavigationItemAlignment.Right, InputControlScheme.All);
            }

            _dirtyFlags |= flags;
        }

        /// <summary>
        /// The last visibility is stored so a scheme change can re-run this. Mouse and keyboard
        /// shows only its own panel. Otherwise each controller panel follows its own
        /// InputController flag, so the result depends on which of those flags are set.
        /// </summary>
        private void SetVisible(bool visible)
        {
            _visible = visible;

            if (visible)
            {
                if (MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard)
                {
                    this.MouseAndKeyboardPanel.SetActive(true);
                    this.PS3ControllerPanel.SetActive(false);
                    this.PS4ControllerPanel.SetActive(false);
                    this.Xbox360ControllerPanel.SetActive(false);
                    this.XboxOneControllerPanel.SetActive(false);
                }
                else
                {
                    this.MouseAndKeyboardPanel.SetActive(false);
                    this.PS3ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsPS3Controller);
                    this.PS4ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsPS4Controller);
                    this.Xbox360ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsXbox360Controller);
                    this.XboxOneControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsXboxOneController);
                }
            }
            else
            {
                this.MouseAndKeyboardPanel.SetActive(false);
                this.PS3ControllerPanel.SetActive(false);
                this.PS4ControllerPanel.SetActive(false);
                this.Xbox360ControllerPanel.SetActive(false);
                this.XboxOneControllerPanel.SetActive(false);
            }
        }

        /// <summary>
        /// Re-runs panel selection with the current visibility, so a hidden screen stays hidden.
        /// </summary>
        private void OnInputControlSchemeChanged(InputControlScheme scheme)
        {
            this.SetVisible(_visible);
        }
    }
}
