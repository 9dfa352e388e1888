using InControl;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// A named input action as the UI reads it: pressed and released this frame, and whether a
    /// given binding drives it (controller icons pick their picture from that).
    /// </summary>
    public interface IPlayerAction
    {
        bool WasPressed { get; }
        bool WasReleased { get; }

        bool HasBinding(BindingSource binding);
    }
}
