// Stands in for InControl's enums: Key (keyboard keys, read through UnityEngine.Input), Mouse (mouse controls) and
// InputControlType (controller controls; no controller is ever attached in this stand-in).
namespace InControl
{
    /// <summary>
    /// Holds fewer keys than InControl's Key, which also has Command keys, more function keys and
    /// keypad keys.
    /// </summary>
    public enum Key
    {
        None,
        Shift,
        Alt,
        Control,
        LeftShift,
        LeftAlt,
        LeftControl,
        RightShift,
        RightAlt,
        RightControl,
        Escape,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Key0, Key1, Key2, Key3, Key4, Key5, Key6, Key7, Key8, Key9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Backquote,
        Minus,
        Backspace,
        Tab,
        Return,
        Space,
        Comma,
        Period,
        Slash,
        Quote,
        Insert,
        Delete,
        Home,
        End,
        PageUp,
        PageDown,
        LeftArrow,
        RightArrow,
        UpArrow,
        DownArrow,
    }

    public enum Mouse
    {
        None,
        LeftButton,
        RightButton,
        MiddleButton,
        PositiveScrollWheel,
        NegativeScrollWheel,
    }

    public enum InputControlType
    {
        None,
        LeftStickUp,
        LeftStickDown,
        LeftStickLeft,
        LeftStickRight,
        LeftStickButton,
        RightStickUp,
        RightStickDown,
        RightStickLeft,
        RightStickRight,
        RightStickButton,
        DPadUp,
        DPadDown,
        DPadLeft,
        DPadRight,
        LeftTrigger,
        RightTrigger,
        LeftBumper,
        RightBumper,
        Action1,
        Action2,
        Action3,
        Action4,
    }
}
