// Stand-in for NGUI's UISlider: a progress bar the user moves; a pan (keys or stick) moves the value
// by the pan's x.
using UnityEngine;

public class UISlider : UIProgressBar
{
    public void OnPan(Vector2 delta)
    {
        if (enabled)
        {
            value = mValue + delta.x;
        }
    }
}
