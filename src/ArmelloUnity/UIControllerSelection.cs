/*
 * Moves gamepad selection through a list of UIControllerSelectionItem entries kept sorted by a
 * shared comparer. AddItem registers items, records the single start item and keeps the current
 * index aligned with insertions. Each frame, while the selection is enabled and a controller is in
 * use, Update checks the input sources set in the InputType mask. It turns the first one that
 * fired into a step through UpdateSelection, and forwards Select presses on the current item as
 * press and click notifications. Steps go through Move, which rejects items that cannot take
 * selection, and MoveNow, which gives the item and its screen position to InputController.
 */
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UIControllerSelection : MonoBehaviour
	{
		/// <summary>
		/// One comparer shared by every selection; it keeps _items sorted so AddItem can use
		/// BinarySearch.
		/// </summary>
		private static readonly UIControllerSelectionItemComparer _comparer = new UIControllerSelectionItemComparer();

		public UIControllerSelectionMode Mode;
		public bool SendOnClickMessage;

		/// <summary>
		/// Bit mask of input sources; UpdateInput checks set bits from the lowest upward.
		/// </summary>
		[EnumMask(null, null, HideableAttributeType.ShowIfFound)]
		public UIControllerSelectionInputType InputType = UIControllerSelectionInputType.DPad;

		private readonly List<UIControllerSelectionItem> _items = new List<UIControllerSelectionItem>();

		private UIControllerSelectionItem _startItem;
		private UIControllerSelectionItem _currItem;
		private int _startItemIndex;
		private int _currItemIndex;
		private int _bumperRepeatCount;
		/// <summary>
		/// Last bumper value seen while held, replayed on release in the remote Vita case.
		/// </summary>
		private float _bumperValue;
		private Camera _uiCamera;
		private bool _enabled;
		/// <summary>
		/// InControl tick at which selection was last enabled. A Select action last updated at or
		/// before this tick is ignored, so the press that enabled the selection does not also
		/// click.
		/// </summary>
		private ulong _tickWasEnabled;

		public UIControllerSelectionItem CurrentItem => _currItem;
		public UIControllerDirection LastDirection { get; private set; }
		public bool Enabled => _enabled;

		/// <summary>
		/// The items already placed under this selection join it here, before any Start, so a state
		/// entered from its state machine's Start finds them; items added later join on their own
		/// Start or through AddItem.
		/// </summary>
		private void Awake()
		{
			foreach (var item in GetComponentsInChildren<UIControllerSelectionItem>())
			{
				if (item.Selection == null && item.GetComponentInParent<UIControllerSelection>() == this)
				{
					AddItem(item);
				}
			}
		}

		private void Update()
		{
			if (!InputController.Instance.IsController) return;

			if (_enabled && _items.Count > 0)
			{
				UpdateInput();

				// Select is forwarded only when the global selection is this selection's current
				// item, so other selections do not react to it.
				var selected = InputController.Instance.SelectedGameObject;
				if (selected != null && _currItem != null && selected == _currItem.gameObject &&
						InputController.Instance.CurrentActions.Select.UpdateTick > _tickWasEnabled)
				{
					if (InputController.Instance.CurrentActions.Select.WasPressed)
					{
						UICamera.Notify(selected, "OnPress", true);
						UICamera.Notify(selected, "OnClick", null);
					}
					else if (InputController.Instance.CurrentActions.Select.WasReleased)
					{
						UICamera.Notify(selected, "OnPress", false);
					}
				}
			}
		}

		/// <summary>
		/// Returns after the first source that causes a step, so at most one move happens per call;
		/// Update ignores the result.
		/// </summary>
		private bool UpdateInput()
		{
			var actions = InputController.Instance.CurrentActions;

			var bumper = actions.Bumpers;
			// Records the value and repeat count on every frame the bumper is held, for the
			// release handling below.
			if (bumper.IsPressed)
			{
				_bumperRepeatCount = bumper.RepeatCount;
				_bumperValue = bumper.Value;
			}

			var inputType = (int)InputType;
			// Walks the mask one bit at a time. For example, a mask of 0b101 handles bit 0, skips
			// bit 1, handles bit 2, and stops once no higher bits are set.
			for (int index = 0; inputType != 0; inputType >>= 1, ++index)
			{
				if ((inputType & 1) != 0)
				{
					// Rebuilds the single-bit flag for the switch; a set bit with no matching case
					// does nothing.
					var inputTypeMask = (UIControllerSelectionInputType)(1 << index);

					switch (inputTypeMask)
					{
						case UIControllerSelectionInputType.DPad:
							var dpad = actions.DPad;
							if (dpad.WasPressedOrRepeated)
							{
								UpdateSelection(dpad.X, dpad.Y);
								return true;
							}
							break;
						case UIControllerSelectionInputType.AnalogLeftStick:
							if (!MapCameraController.IsDebug)
							{
								var leftStick = actions.LeftStick;
								if (leftStick.WasPressedOrRepeated)
								{
									UpdateSelection(leftStick.X, leftStick.Y);
									return true;
								}
							}
							break;
						case UIControllerSelectionInputType.AnalogRightStick:
							if (!MapCameraController.IsDebug)
							{
								var rightStick = actions.RightStick;
								if (rightStick.WasPressedOrRepeated)
								{
									UpdateSelection(rightStick.X, rightStick.Y);
									return true;
								}
							}
							break;
						case UIControllerSelectionInputType.Bumpers:
							if (bumper.WasPressedOrRepeated)
							{
								// The bumper value is passed as both x and y, so it steps in
								// Vertical and Horizontal modes alike. In Advanced mode, a
								// positive value moves Up because y is checked first.
								UpdateSelection(bumper.Value, bumper.Value);
								return true;
							}
							break;
						case UIControllerSelectionInputType.VitaBumpers:
							if (!InputController.Instance.IsRemoteVita)
							{
								if (bumper.WasPressedOrRepeated)
								{
									UpdateSelection(bumper.Value, bumper.Value);
									return true;
								}
							}
							else
							{
								// Vita's bumpers don't send an OnPressed message while held down, so send one when it is released if possible.
								if (bumper.WasReleased && _bumperRepeatCount == 0)
								{
									// A repeat count of 0 means the hold never repeated, so a
									// short tap gives exactly one step on release.
									UpdateSelection(_bumperValue, _bumperValue);
									return true;
								}
							}

							break;
					}
				}
			}

			return false;
		}

		public void SetEnabled(bool enabled)
		{
			// Returns at once when nothing changes, so the tick and selection move only on a real
			// switch. The flag is stored even without a controller, but the tick and selection are
			// updated only with one.
			if (_enabled == enabled)
				return;

			_enabled = enabled;

			if (!InputController.Instance.IsController) return;

			if (enabled)
			{
				_tickWasEnabled = InControl.InputManager.CurrentTick;

				if (_currItem != null)
				{
					if (_currItem.enabled && _currItem.gameObject.activeInHierarchy)
					{
						// Uses MoveNow rather than Move, so the item is reselected and
						// repositioned even if it is already current.
						MoveNow(_currItem);
					}
					else
					{
						MoveNext();
					}
				}
			}
			else
			{
				_tickWasEnabled = 0;

				// Clears the global selection only if it belongs to one of this selection's items,
				// so a selection owned elsewhere is left alone.
				foreach (var item in _items)
				{
					if (InputController.Instance.SelectedGameObject == item.gameObject)
					{
						InputController.Instance.SetSelection(null);
						break;
					}
				}
			}
		}

		public void ResetSelection()
		{
			if (_startItem != null)
			{
				if (_currItem == _startItem)
					return;

				_currItem = _startItem;
				_currItemIndex = _startItemIndex;
			}
			else if (_items.Count > 0)
			{
				// Without a start item, falls back to the first item in sorted order. With no
				// items, _currItem is unchanged, and Move returns false for null.
				_currItem = _items[0];
				_currItemIndex = 0;
			}

			if (!InputController.Instance.IsController || !_enabled)
				return;

			Move(_currItem);
		}

		public void SetSelection(UIControllerSelectionItem item)
		{
			if (item == null)
			{
				return;
			}

			// An item that is not in this selection resets to the start item instead.
			int index = _items.IndexOf(item);
			if (index < 0)
			{
				ResetSelection();
				return;
			}

			_currItem = item;
			_currItemIndex = index;

			if (!InputController.Instance.IsController || !_enabled)
				return;

			// A disabled item passes the move to the next selectable item after it.
			if (item.enabled)
				Move(_currItem);
			else
				MoveNext();
		}

		public void SetSelection(int index)
		{
			// Unlike the item overload, this does nothing without a controller; an index outside
			// _items throws.
			if (!InputController.Instance.IsController)
				return;

			SetSelection(_items[index]);
		}

		public void AddItem(UIControllerSelectionItem item)
		{
			Log.Assert(item.Selection == null || item.Selection == this);
			item.Selection = this;

			// A non-negative result means an equal item is already present, so nothing is
			// inserted, although item.Selection was already set above.
			int index = _items.BinarySearch(item, _comparer);
			if (index < 0)
			{
				// The complement of a negative result is the insertion index; for example, -3
				// becomes 2.
				index = ~index;
				_items.Insert(index, item);
			}
			else
			{
				return;
			}

			if (item.StartsActive)
			{
				Log.Assert(_startItem == null, "You can only have one item that starts active");
				_startItem = _currItem = item;
				_startItemIndex = _currItemIndex = index;
			}
			else if (index <= _currItemIndex)
			{
				// Shifts both indices whenever the item is inserted at or before the current item,
				// whether or not the start item lies after the insertion point.
				++_startItemIndex;
				++_currItemIndex;
			}
		}

		/// <summary>
		/// The indices return to their initial values; AddItem or ResetSelection sets them again.
		/// </summary>
		public void ClearItems()
		{
			_startItem = null;
			_currItem = null;
			_startItemIndex = 0;
			_currItemIndex = 0;
			_items.Clear();
		}

		private void UpdateSelection(float x, float y)
		{
			// Mode decides which axis counts, and one step is taken per call. LastDirection
			// changes only if the move succeeds. Advanced mode reads the current item's
			// neighbours, so it needs a current item.
			switch (Mode)
			{
				case UIControllerSelectionMode.Vertical:
					if (y > 0)
					{
						if (MovePrevious())
							LastDirection = UIControllerDirection.Up;
					}
					else if (y < 0)
					{
						if (MoveNext())
							LastDirection = UIControllerDirection.Down;
					}
					break;
				case UIControllerSelectionMode.Horizontal:
					if (x < 0)
					{
						if (MovePrevious())
							LastDirection = UIControllerDirection.Left;
					}
					else if (x > 0)
					{
						if (MoveNext())
							LastDirection = UIControllerDirection.Right;
					}
					break;
				case UIControllerSelectionMode.Advanced:
					if (y > 0)
					{
						if (Move(_currItem.Top))
							LastDirection = UIControllerDirection.Up;
					}
					else if (y < 0)
					{
						if (Move(_currItem.Bottom))
							LastDirection = UIControllerDirection.Down;
					}
					else if (x < 0)
					{
						if (Move(_currItem.Left))
							LastDirection = UIControllerDirection.Left;
					}
					else if (x > 0)
					{
						if (Move(_currItem.Right))
							LastDirection = UIControllerDirection.Right;
					}
					break;
			}
		}

		private bool MovePrevious()
		{
			// Tries each other item once, going backwards with wrap-around. For example, with 4
			// items and index 1 it tries 0, 3, then 2.
			for (int i = 1; i < _items.Count; ++i)
			{
				int index = _currItemIndex - i;
				if (index < 0) index += _items.Count;
				if (Move(_items[index]))
				{
					_currItemIndex = index;
					return true;
				}
			}

			return false;
		}

		private bool MoveNext()
		{
			for (int i = 1; i < _items.Count; ++i)
			{
				// The forward counterpart: with 4 items and index 2 it tries 3, 0, then 1. The
				// current index itself is never tried.
				int index = (_currItemIndex + i) % _items.Count;
				if (Move(_items[index]))
				{
					_currItemIndex = index;
					return true;
				}
			}

			return false;
		}

		private bool Move(UIControllerSelectionItem item)
		{
			// Returns false for a null, disabled or inactive item, which lets MoveNext and
			// MovePrevious go on to the next candidate.
			if (item == null || !item.enabled || !item.gameObject.activeInHierarchy || (item == _currItem && item == InputController.Instance.SelectedGameObject))
				return false;

			MoveNow(item);
			return true;
		}

		private void MoveNow(UIControllerSelectionItem item)
		{
			_currItem = item;

			if (_uiCamera == null)
				_uiCamera = GetComponentInParent<UICamera>().GetComponent<Camera>();

			// The screen point of the item's MovePosition is passed to InputController along with
			// the object.
			var cameraPosition = _uiCamera.WorldToScreenPoint(item.MovePosition);
			InputController.Instance.SetSelection(item.gameObject, cameraPosition);

			// When enabled, every move also fires a click plus a press and release, so moving
			// alone activates the item.
			if (SendOnClickMessage)
			{
				UICamera.Notify(item.gameObject, "OnClick", null);
				UICamera.Notify(item.gameObject, "OnPress", true);
				UICamera.Notify(item.gameObject, "OnPress", false);
			}
		}
	}
}
