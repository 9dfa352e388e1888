// Stand-in for NGUI's UIButtonColor: a control with a visual state (normal, hover, pressed, disabled).
public class UIButtonColor : UIWidgetContainer
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    protected State mState = State.Normal;

    /// <summary>Visual state now shown.</summary>
    public State state { get { return mState; } }

    /// <summary>Shows the state; nothing is animated here, so immediate or not the change is at once.</summary>
    public virtual void SetState(State state, bool instant)
    {
        mState = state;
    }
}
