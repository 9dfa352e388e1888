// Stands in for Unity's engine API: UnityEngine.Input (keys pressed through StandIn.PressKey; the mouse stays at rest).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<KeyCode> _pending = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> _down = new HashSet<KeyCode>();

        internal static void Press(KeyCode key)
        {
            _pending.Add(key);
        }

        internal static void BeginFrame()
        {
            _down.Clear();
            _down.UnionWith(_pending);
            _pending.Clear();
        }

        internal static void EndFrame()
        {
            _down.Clear();
        }

        internal static void Reset()
        {
            _pending.Clear();
            _down.Clear();
        }

        public static bool GetKeyDown(KeyCode key) { return _down.Contains(key); }
        /// <summary>
        /// True only in the frame after Press, like GetKeyDown; Unity keeps GetKey true while a key
        /// is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return _down.Contains(key); }

        public static string inputString
        {
            get
            {
                var chars = new System.Text.StringBuilder();
                // Keys come from a set, so each appears once and not in press order, and letters
                // stay lowercase; Unity lists typed characters in order, capitalised under shift.
                foreach (var key in _down)
                {
                    if (key >= KeyCode.A && key <= KeyCode.Z)
                        chars.Append((char)('a' + (key - KeyCode.A)));
                    else if (key >= KeyCode.Alpha0 && key <= KeyCode.Alpha9)
                        chars.Append((char)('0' + (key - KeyCode.Alpha0)));
                    else if (key == KeyCode.Space)
                        chars.Append(' ');
                    else if (key == KeyCode.Return)
                        chars.Append('\n');
                    else if (key == KeyCode.Backspace)
                        chars.Append('\b');
                }
                return chars.ToString();
            }
        }

        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Quote = 39,
        Comma = 44,
        Minus = 45,
        Period = 46,
        Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        Insert = 277,
        Home = 278,
        End = 279,
        PageUp = 280,
        PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303,
        LeftShift = 304,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
        Mouse0 = 323,
        Mouse1 = 324,
        Mouse2 = 325
    }
}
