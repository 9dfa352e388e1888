// Stands in for InControl's OneAxisInputControl and TwoAxisInputControl: the state an action reports (Value,
// IsPressed, WasPressed, WasReleased, repeats while held, UpdateTick). Reading any state first brings all action
// sets up to the current frame (InputManager). A held control repeats after FirstRepeatDelay seconds and then every
// RepeatDelay seconds (real time); WasRepeated is true on those ticks and RepeatCount counts them.
using System;
using UnityEngine;

namespace InControl
{
    public class OneAxisInputControl
    {
        public const float FirstRepeatDelay = 0.8f;
        public const float RepeatDelay = 0.1f;

        private float _value;
        private bool _state;
        private bool _lastState;
        private bool _repeated;
        private float _nextRepeatTime;
        private int _repeatCount;
        private ulong _updateTick;

        /// <summary>
        /// InControl's getters only return the stored state; here any read can first run the whole
        /// frame's update of every action set.
        /// </summary>
        public float Value { get { InputManager.UpdateIfNeeded(); return _value; } }
        public bool IsPressed { get { InputManager.UpdateIfNeeded(); return _state; } }
        public bool WasPressed { get { InputManager.UpdateIfNeeded(); return _state && !_lastState; } }
        public bool WasReleased { get { InputManager.UpdateIfNeeded(); return !_state && _lastState; } }
        public bool WasRepeated { get { InputManager.UpdateIfNeeded(); return _repeated; } }
        public bool WasPressedOrRepeated { get { return WasPressed || WasRepeated; } }
        public int RepeatCount { get { InputManager.UpdateIfNeeded(); return _repeatCount; } }
        public ulong UpdateTick { get { InputManager.UpdateIfNeeded(); return _updateTick; } }

        public static implicit operator bool(OneAxisInputControl control)
        {
            return control != null && control.IsPressed;
        }

        /// <summary>Sets this tick's value; the state follows it (pressed while not zero).</summary>
        internal void Commit(float value, ulong tick, float time)
        {
            _lastState = _state;
            _state = Math.Abs(value) > 0f;
            _repeated = false;

            if (_state && !_lastState)
            {
                _repeatCount = 0;
                _nextRepeatTime = time + FirstRepeatDelay;
            }
            else if (_state && time >= _nextRepeatTime)
            {
                _repeated = true;
                _repeatCount++;
                _nextRepeatTime = time + RepeatDelay;
            }

            if (value != _value || _state != _lastState)
            {
                _updateTick = tick;
            }
            _value = value;
        }
    }

    public class TwoAxisInputControl
    {
        private readonly OneAxisInputControl _state = new OneAxisInputControl();
        private float _x;
        private float _y;

        public TwoAxisInputControl()
        {
            Up = new OneAxisInputControl();
            Down = new OneAxisInputControl();
            Left = new OneAxisInputControl();
            Right = new OneAxisInputControl();
        }

        public OneAxisInputControl Up { get; private set; }
        public OneAxisInputControl Down { get; private set; }
        public OneAxisInputControl Left { get; private set; }
        public OneAxisInputControl Right { get; private set; }

        public float X { get { InputManager.UpdateIfNeeded(); return _x; } }
        public float Y { get { InputManager.UpdateIfNeeded(); return _y; } }
        public Vector2 Value { get { return new Vector2(X, Y); } }
        public bool IsPressed { get { return _state.IsPressed; } }
        public bool WasPressed { get { return _state.WasPressed; } }
        public bool WasReleased { get { return _state.WasReleased; } }
        public bool WasRepeated { get { return _state.WasRepeated; } }
        public bool WasPressedOrRepeated { get { return _state.WasPressedOrRepeated; } }
        public ulong UpdateTick { get { return _state.UpdateTick; } }

        internal void Commit(float x, float y, ulong tick, float time)
        {
            _x = x;
            _y = y;
            Up.Commit(Math.Max(0f, y), tick, time);
            Down.Commit(Math.Max(0f, -y), tick, time);
            Left.Commit(Math.Max(0f, -x), tick, time);
            Right.Commit(Math.Max(0f, x), tick, time);
            _state.Commit((float)Math.Sqrt(x * x + y * y), tick, time);
        }
    }
}
