// Stands in for InControl's binding sources: what an action is bound to. KeyBindingSource (one key, or keys held
// together) and MouseBindingSource read UnityEngine.Input; DeviceBindingSource reads a controller control, and no
// controller is attached, so it reads 0. Sources compare equal when they name the same input. Each source can be
// written to and read back from a short text (PlayerActionSet.Save/Load).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace InControl
{
    public abstract class BindingSource : IEquatable<BindingSource>
    {
        public abstract string Name { get; }
        public abstract string DeviceName { get; }

        /// <summary>The action this source is bound to, or null once removed.</summary>
        public PlayerAction BoundTo { get; internal set; }

        internal abstract float GetValue();

        /// <summary>This source as text, "kind:value", for PlayerActionSet.Save.</summary>
        internal abstract string Save();

        /// <summary>
        /// Parses the "kind:value" text that Save writes; InControl itself saves and loads a source
        /// as binary data through a stream, not as text. Text with no colon, another kind or a name
        /// not in the enum throws.
        /// </summary>
        internal static BindingSource Load(string text)
        {
            int colon = text.IndexOf(':');
            string kind = text.Substring(0, colon);
            string value = text.Substring(colon + 1);
            switch (kind)
            {
                case "Key":
                    return new KeyBindingSource(value.Split('+').Select(k => (Key)Enum.Parse(typeof(Key), k)).ToArray());
                case "Mouse":
                    return new MouseBindingSource((Mouse)Enum.Parse(typeof(Mouse), value));
                case "Device":
                    return new DeviceBindingSource((InputControlType)Enum.Parse(typeof(InputControlType), value));
                default:
                    throw new FormatException("InControl: unknown binding kind \"" + kind + "\"");
            }
        }

        public bool Equals(BindingSource other)
        {
            return !ReferenceEquals(other, null) && GetType() == other.GetType() && Save() == other.Save();
        }

        public override bool Equals(object other)
        {
            return Equals(other as BindingSource);
        }

        public override int GetHashCode()
        {
            return Save().GetHashCode();
        }

        public static bool operator ==(BindingSource a, BindingSource b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(BindingSource a, BindingSource b)
        {
            return !(a == b);
        }
    }

    public class KeyBindingSource : BindingSource
    {
        private readonly Key[] _keys;

        public KeyBindingSource(params Key[] keys)
        {
            _keys = keys.Distinct().OrderBy(k => k).ToArray();
        }

        public override string Name { get { return string.Join(" + ", _keys.Select(k => k.ToString())); } }
        public override string DeviceName { get { return "Keyboard"; } }

        internal override float GetValue()
        {
            return _keys.Length > 0 && _keys.All(IsKeyHeld) ? 1f : 0f;
        }

        internal override string Save()
        {
            return "Key:" + string.Join("+", _keys.Select(k => k.ToString()));
        }

        internal static bool IsKeyHeld(Key key)
        {
            return KeyCodes(key).Any(Input.GetKey);
        }

        internal static bool IsKeyDown(Key key)
        {
            return KeyCodes(key).Any(Input.GetKeyDown);
        }

        /// <summary>The Unity key codes a key stands for (Shift, Alt and Control stand for either side).</summary>
        private static IEnumerable<KeyCode> KeyCodes(Key key)
        {
            switch (key)
            {
                case Key.None: return new KeyCode[0];
                case Key.Shift: return new[] { KeyCode.LeftShift, KeyCode.RightShift };
                case Key.Alt: return new[] { KeyCode.LeftAlt, KeyCode.RightAlt };
                case Key.Control: return new[] { KeyCode.LeftControl, KeyCode.RightControl };
                case Key.Backquote: return new[] { KeyCode.BackQuote };
            }
            if (key >= Key.Key0 && key <= Key.Key9)
            {
                return new[] { KeyCode.Alpha0 + (key - Key.Key0) };
            }
            return new[] { (KeyCode)Enum.Parse(typeof(KeyCode), key.ToString()) };
        }
    }

    public class MouseBindingSource : BindingSource
    {
        private readonly Mouse _control;

        public MouseBindingSource(Mouse mouseControl)
        {
            _control = mouseControl;
        }

        public override string Name { get { return _control.ToString(); } }
        public override string DeviceName { get { return "Mouse"; } }

        internal override float GetValue()
        {
            switch (_control)
            {
                case Mouse.LeftButton: return Input.GetMouseButton(0) ? 1f : 0f;
                case Mouse.RightButton: return Input.GetMouseButton(1) ? 1f : 0f;
                case Mouse.MiddleButton: return Input.GetMouseButton(2) ? 1f : 0f;
                case Mouse.PositiveScrollWheel: return Math.Max(0f, Input.mouseScrollDelta.y);
                case Mouse.NegativeScrollWheel: return Math.Max(0f, -Input.mouseScrollDelta.y);
                default: return 0f;
            }
        }

        internal override string Save()
        {
            return "Mouse:" + _control;
        }

        internal static Mouse ButtonDown()
        {
            if (Input.GetMouseButtonDown(0)) return Mouse.LeftButton;
            if (Input.GetMouseButtonDown(1)) return Mouse.RightButton;
            if (Input.GetMouseButtonDown(2)) return Mouse.MiddleButton;
            return Mouse.None;
        }
    }

    public class DeviceBindingSource : BindingSource
    {
        private readonly InputControlType _control;

        public DeviceBindingSource(InputControlType control)
        {
            _control = control;
        }

        public override string Name { get { return _control.ToString(); } }
        public override string DeviceName { get { return "Controller"; } }

        /// <summary>No controller is attached, so the control is never moved.</summary>
        internal override float GetValue()
        {
            return 0f;
        }

        internal override string Save()
        {
            return "Device:" + _control;
        }
    }
}
