/*
 * Shows a gamepad button sprite for a named input action, and turns presses of that action into
 * clicks. The static constructor builds one sprite-name table per supported pad family. It also
 * builds an ordered list that pairs each icon with the device controls that imply it.
 * UpdateInputAction runs from Start, whenever InputActionName changes, and on a control-scheme
 * message while a controller is in use. It picks the table for the detected pad, then either uses
 * DefaultIconAction or scans the list for the first group the action is bound to. Each frame,
 * Update shows the sprite and label only while a controller is in use, and calls SendInput when
 * the action is pressed.
 */
using System.Collections.Generic;
using InControl;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(UISprite))]
	public class UIControllerIcon : MonoBehaviour
	{
		/// <summary>
		/// Icons a sprite can show. None means no fixed icon, so the icon comes from the bound
		/// input action instead.
		/// </summary>
		public enum ControllerIconAction
		{
			None,
			Action1,
			Action2,
			Action3,
			Action4,
			BumpersCombined,
			LeftBumper,
			LeftTrigger,
			LeftThumbstickClick,
			RightBumper,
			RightTrigger,
			RightThumbstickClick,
			LeftThumbstick,
			RightThumbstick,
			DPadRight,
			DPadUpDown
		}

		/// <summary>
		/// When not None, this icon is shown and the action's bindings are not consulted; that
		/// branch also leaves _inputAction as it was.
		/// </summary>
		public ControllerIconAction DefaultIconAction;
		/// <summary>
		/// Ordered pairs of control groups and the icon each group stands for. Order decides the
		/// icon when an action is bound to several controls, because UpdateInputAction stops at the
		/// first matching group.
		/// </summary>
		private static List<KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>> _inputDeviceBindingSources;

		/// <summary>
		/// Keeps values serialized under the old field name when existing scenes and prefabs are
		/// loaded.
		/// </summary>
		[UnityEngine.Serialization.FormerlySerializedAs("InputActionName")]
		public string _inputActionName = string.Empty;

		public UILabel Label;
		public bool MakeSpritePixelPerfect;
		public List<EventDelegate> OnClick   = new List<EventDelegate>();
		/// <summary>
		/// When set, SendInput also makes this object the selection and sends it a click plus a
		/// press and release.
		/// </summary>
		public GameObject          SelectionTarget;

		[SerializeField] public FMODAudioEvent _OnClickAudioEvent;

		/// <summary>
		/// Set to false through SetInputEnabled to make SendInput do nothing, while the icon keeps
		/// being shown.
		/// </summary>
		private bool _inputEnabled  = true;

		private MessageRegister _messageRegister = new MessageRegister();
		private IPlayerAction   _inputAction;
		/// <summary>
		/// Limits the click sound to one play per press: SendInput clears it after playing and
		/// Update sets it again on release, so further SendInput calls before release stay silent.
		/// </summary>
		private bool            _shouldPlayAudio = true;

		private UISprite _sprite;
		private static Dictionary<ControllerIconAction, string> _xbox360SpriteNames;
		private static Dictionary<ControllerIconAction, string> _xboxOneSpriteNames;

		private static Dictionary<ControllerIconAction, string> _playstationDS3SpriteNames;
		private static Dictionary<ControllerIconAction, string> _playstationDS4SpriteNames;

		/// <summary>
		/// Assigning a different name re-resolves the action and icon at once; assigning the same
		/// value does nothing.
		/// </summary>
		public string InputActionName
		{
			get { return _inputActionName; }
			set
			{
				if (value != _inputActionName)
				{
					_inputActionName = value;
					UpdateInputAction();
				}
			}
		}

		public bool HasLabel
		{
			get { return Label != null; }
		}

		/// <summary>
		/// Runs once for the type, so every instance shares these tables and the binding list.
		/// </summary>
		static UIControllerIcon()
		{
			_playstationDS4SpriteNames = new Dictionary<ControllerIconAction, string>();
			_playstationDS4SpriteNames.Add(ControllerIconAction.Action1, "ps4_cross_gold");
			_playstationDS4SpriteNames.Add(ControllerIconAction.Action2, "ps4_circle_gold");
			_playstationDS4SpriteNames.Add(ControllerIconAction.Action3, "ps4_square_gold");
			_playstationDS4SpriteNames.Add(ControllerIconAction.Action4, "ps4_triangle_gold");
			_playstationDS4SpriteNames.Add(ControllerIconAction.BumpersCombined, "ps4_r1l1");
			_playstationDS4SpriteNames.Add(ControllerIconAction.LeftBumper, "ps4_l1");
			_playstationDS4SpriteNames.Add(ControllerIconAction.LeftTrigger, "ps4_l2");
			_playstationDS4SpriteNames.Add(ControllerIconAction.LeftThumbstickClick, "ps4_L3");
			_playstationDS4SpriteNames.Add(ControllerIconAction.LeftThumbstick, "PS_LS");
			_playstationDS4SpriteNames.Add(ControllerIconAction.RightBumper, "ps4_r1");
			_playstationDS4SpriteNames.Add(ControllerIconAction.RightTrigger, "ps4_r2");
			_playstationDS4SpriteNames.Add(ControllerIconAction.RightThumbstickClick, "ps4_R3");
			_playstationDS4SpriteNames.Add(ControllerIconAction.RightThumbstick, "PS_RS");
			_playstationDS4SpriteNames.Add(ControllerIconAction.DPadRight, "ps4_dpadR");
			_playstationDS4SpriteNames.Add(ControllerIconAction.DPadUpDown, "ps4_dpadUD");

			// The DS3 table reuses the PS4 face-button, stick-click, stick and D-pad sprites and
			// differs only in the bumper and trigger entries.
			_playstationDS3SpriteNames = new Dictionary<ControllerIconAction, string>();
			_playstationDS3SpriteNames.Add(ControllerIconAction.Action1, "ps4_cross_gold");
			_playstationDS3SpriteNames.Add(ControllerIconAction.Action2, "ps4_circle_gold");
			_playstationDS3SpriteNames.Add(ControllerIconAction.Action3, "ps4_square_gold");
			_playstationDS3SpriteNames.Add(ControllerIconAction.Action4, "ps4_triangle_gold");
			_playstationDS3SpriteNames.Add(ControllerIconAction.BumpersCombined, "ps3_r1l1");
			_playstationDS3SpriteNames.Add(ControllerIconAction.LeftBumper, "ps3_L1");
			_playstationDS3SpriteNames.Add(ControllerIconAction.LeftTrigger, "ps3_L2");
			_playstationDS3SpriteNames.Add(ControllerIconAction.LeftThumbstickClick, "ps4_L3");
			_playstationDS3SpriteNames.Add(ControllerIconAction.LeftThumbstick, "PS_LS");
			_playstationDS3SpriteNames.Add(ControllerIconAction.RightBumper, "ps3_R1");
			_playstationDS3SpriteNames.Add(ControllerIconAction.RightTrigger, "ps3_R2");
			_playstationDS3SpriteNames.Add(ControllerIconAction.RightThumbstickClick, "ps4_R3");
			_playstationDS3SpriteNames.Add(ControllerIconAction.RightThumbstick, "PS_RS");
			_playstationDS3SpriteNames.Add(ControllerIconAction.DPadRight, "ps4_dpadR");
			_playstationDS3SpriteNames.Add(ControllerIconAction.DPadUpDown, "ps4_dpadUD");

			_xbox360SpriteNames = new Dictionary<ControllerIconAction, string>();
			_xbox360SpriteNames.Add(ControllerIconAction.Action1, "xbox360_A");
			_xbox360SpriteNames.Add(ControllerIconAction.Action2, "xbox360_B");
			_xbox360SpriteNames.Add(ControllerIconAction.Action3, "xbox360_X");
			_xbox360SpriteNames.Add(ControllerIconAction.Action4, "xbox360_Y");
			_xbox360SpriteNames.Add(ControllerIconAction.BumpersCombined, "xbox360_r1l1");
			_xbox360SpriteNames.Add(ControllerIconAction.LeftBumper, "Xbox360_LB");
			_xbox360SpriteNames.Add(ControllerIconAction.LeftTrigger, "XboxONE_LT");
			_xbox360SpriteNames.Add(ControllerIconAction.LeftThumbstickClick, "XboxOne_LS");
			_xbox360SpriteNames.Add(ControllerIconAction.LeftThumbstick, "xbox360_L");
			_xbox360SpriteNames.Add(ControllerIconAction.RightBumper, "Xbox360_RB");
			_xbox360SpriteNames.Add(ControllerIconAction.RightTrigger, "XboxOne_RT");
			_xbox360SpriteNames.Add(ControllerIconAction.RightThumbstickClick, "XboxOne_RS");
			_xbox360SpriteNames.Add(ControllerIconAction.RightThumbstick, "xbox360_R");
			_xbox360SpriteNames.Add(ControllerIconAction.DPadRight, "Xbox360_dpadR");
			_xbox360SpriteNames.Add(ControllerIconAction.DPadUpDown, "Xbox360_dpadUD");

			// Copies the 360 table and then replaces only the two trigger and two D-pad entries;
			// every other key keeps the 360 sprite.
			_xboxOneSpriteNames = new Dictionary<ControllerIconAction, string>(_xbox360SpriteNames);
			_xboxOneSpriteNames[ControllerIconAction.LeftTrigger] = "Xbox360_LT";
			_xboxOneSpriteNames[ControllerIconAction.RightTrigger] = "Xbox360_RT";
			_xboxOneSpriteNames[ControllerIconAction.DPadRight] = "XboxOne_DpadR";
			_xboxOneSpriteNames[ControllerIconAction.DPadUpDown] = "XboxOne_DpadUD";

			// Registration order is match priority: the BumpersCombined group comes before the
			// single bumpers, so an action bound to either bumper resolves to BumpersCombined.
			_inputDeviceBindingSources = new List<KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>>();
			AddDeviceBindingSource(ControllerIconAction.Action1, InputControlType.Action1);
			AddDeviceBindingSource(ControllerIconAction.Action2, InputControlType.Action2);
			AddDeviceBindingSource(ControllerIconAction.Action3, InputControlType.Action3);
			AddDeviceBindingSource(ControllerIconAction.Action4, InputControlType.Action4);
			AddDeviceBindingSource(ControllerIconAction.BumpersCombined, InputControlType.LeftBumper,
					InputControlType.RightBumper);
			AddDeviceBindingSource(ControllerIconAction.LeftBumper, InputControlType.LeftBumper);
			AddDeviceBindingSource(ControllerIconAction.LeftTrigger, InputControlType.LeftTrigger);
			AddDeviceBindingSource(ControllerIconAction.LeftThumbstickClick, InputControlType.LeftStickButton);
			AddDeviceBindingSource(ControllerIconAction.RightBumper, InputControlType.RightBumper);
			AddDeviceBindingSource(ControllerIconAction.RightTrigger, InputControlType.RightTrigger);
			AddDeviceBindingSource(ControllerIconAction.RightThumbstickClick, InputControlType.RightStickButton);
			AddDeviceBindingSource(ControllerIconAction.LeftThumbstick, InputControlType.LeftStickUp,
					InputControlType.LeftStickDown, InputControlType.LeftStickLeft,
					InputControlType.LeftStickRight);
			AddDeviceBindingSource(ControllerIconAction.RightThumbstick, InputControlType.RightStickUp,
					InputControlType.RightStickDown, InputControlType.RightStickLeft,
					InputControlType.RightStickRight);
			AddDeviceBindingSource(ControllerIconAction.DPadRight, InputControlType.DPadRight);
			AddDeviceBindingSource(ControllerIconAction.DPadUpDown, InputControlType.DPadUp, InputControlType.DPadDown);
		}

		/// <summary>
		/// Subscribes here so the registration exists before Start's first refresh; OnDestroy
		/// clears it.
		/// </summary>
		private void Awake()
		{
			_sprite = GetComponent<UISprite>();
			_messageRegister.Add<InputController.Message.ControlSchemesChanged,
					InputControlScheme>(OnControlSchemesChanged);
		}

		private void Start()
		{
			UpdateInputAction();
		}

		/// <summary>
		/// Hides the visuals on disable; once the component is enabled again, Update sets them
		/// again each frame.
		/// </summary>
		private void OnDisable()
		{
			_sprite.enabled = false;

			if (Label != null)
			{
				Label.enabled = false;
			}
		}

		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Visibility is recomputed every frame from whether a controller is in use, which
		/// overrides any earlier enabling or disabling of the sprite and label.
		/// </summary>
		private void Update()
		{
			var isController = InputController.Instance.IsController;
			_sprite.enabled = isController;

			if (Label != null)
			{
				Label.enabled = isController;
			}

			// _inputAction stays null until a name has been resolved, so an icon driven only by
			// DefaultIconAction sends nothing from here.
			if (isController && _inputAction != null)
			{
				if (_inputAction.WasPressed)
				{
					SendInput();
				}

				if (_inputAction.WasReleased)
				{
					_shouldPlayAudio = true;
				}
			}
		}

		/// <summary>
		/// Public, so the same click path runs whether the press comes from Update or from a direct
		/// call.
		/// </summary>
		public void SendInput()
		{
			if (!_inputEnabled)
			{
				return;
			}

			// The delegates run on every accepted call, even when the sound is suppressed.
			EventDelegate.Execute(OnClick);

			if (_OnClickAudioEvent != null && _shouldPlayAudio)
			{
				_OnClickAudioEvent.PlayOneShot();
				_shouldPlayAudio = false;
			}

			if (SelectionTarget != null)
			{
				InputController.Instance.SetSelection(SelectionTarget);
				// Sends OnClick and then a press and release, so a target that responds to either
				// message reacts.
				UICamera.Notify(SelectionTarget, "OnClick", null);
				UICamera.Notify(SelectionTarget, "OnPress", true);
				UICamera.Notify(SelectionTarget, "OnPress", false);
			}
		}

		public void SetInputEnabled(bool enabled)
		{
			_inputEnabled = enabled;
		}

		/// <summary>
		/// Picks the sprite table for the detected pad. With none of the four recognized pads, it
		/// returns and leaves the sprite and the tracked action unchanged.
		/// </summary>
		private void UpdateInputAction()
		{
			Dictionary<ControllerIconAction, string> spriteNames;
			if (InputController.Instance.IsPS3Controller)
			{
				spriteNames = _playstationDS3SpriteNames;
			}
			else if (InputController.Instance.IsPS4Controller)
			{
				spriteNames = _playstationDS4SpriteNames;
			}
			else if (InputController.Instance.IsXbox360Controller)
			{
				spriteNames = _xbox360SpriteNames;
			}
			else if (InputController.Instance.IsXboxOneController)
			{
				spriteNames = _xboxOneSpriteNames;
			}
			else
			{
				return;
			}

			// DefaultIconAction takes priority over the action name.
			if (DefaultIconAction != ControllerIconAction.None)
			{
				RefreshSpriteWithKey(DefaultIconAction, spriteNames);
			}
			else if (!string.IsNullOrEmpty(_inputActionName))
			{
				// The name is looked up in the current action set, so after a scheme change the
				// same name can resolve to a different action object.
				_inputAction = InputController.Instance.CurrentActions.LookupAction(_inputActionName);

				if (_inputAction != null)
				{
					bool found = false;
					// Scans groups in list order; a group matches if any one of its controls is
					// bound. For example, an action bound only to DPadDown passes every earlier
					// group and matches DPadUpDown. With no match, the sprite keeps its previous
					// name.
					foreach (var pair in _inputDeviceBindingSources)
					{
						foreach (var deviceBindingSource in pair.Key)
						{
							if (_inputAction.HasBinding(deviceBindingSource))
							{
								RefreshSpriteWithKey(pair.Value, spriteNames);
								found = true;
								break;
							}
						}

						// Carries the inner break outward, so only the first matching group sets
						// the sprite.
						if (found)
						{
							break;
						}
					}
				}
				else
				{
					Log.Error("Could not find input action: {0}", _inputActionName);
					_sprite.enabled = false;
				}
			}
			else
			{
				// With neither a default icon nor a name, no action is tracked and Update sends no
				// input.
				_inputAction = null;
			}
		}

		/// <summary>
		/// The action must be a key of spriteNames; None is in no table, and the indexer throws for
		/// a missing key.
		/// </summary>
		private void RefreshSpriteWithKey(ControllerIconAction action, Dictionary<ControllerIconAction, string> spriteNames)
		{
			_sprite.spriteName = spriteNames[action];

			if (MakeSpritePixelPerfect)
			{
				_sprite.MakePixelPerfect();
			}
		}

		/// <summary>
		/// Wraps each control type in a binding source and appends the group with its icon; the
		/// call order in the static constructor sets match priority.
		/// </summary>
		private static void AddDeviceBindingSource(ControllerIconAction iconAction,
				params InputControlType[] inputControlTypes)
		{
			var deviceBindings = new List<DeviceBindingSource>();
			foreach (var inputControlType in inputControlTypes)
			{
				deviceBindings.Add(new DeviceBindingSource(inputControlType));
			}

			_inputDeviceBindingSources.Add(
					new KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>(deviceBindings, iconAction));
		}

		/// <summary>
		/// Refreshes only while a controller is in use; otherwise the icon keeps its last sprite
		/// until a later refresh.
		/// </summary>
		private void OnControlSchemesChanged(InputControlScheme scheme)
		{
			if (InputController.Instance.IsController)
			{
				UpdateInputAction();
			}
		}
	}
}
