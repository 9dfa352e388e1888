using System;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// The input devices in use. Flags, so callers test one with &amp;; All is every scheme and is
    /// what a navigation item that works with any device passes.
    /// </summary>
    [Flags]
    public enum InputControlScheme
    {
        None = 0,
        MouseAndKeyboard = 1,
        Controller = 2,
        All = MouseAndKeyboard | Controller,
    }
}
