// Stand-in for NGUI's UICamera: the event system on a UI camera. There is no mouse or touch here; the
// host and the code deliver events with Notify, which sends the message to the components of the
// object (UIButton, UIToggle, UIEventListener, UIEventTrigger ... take OnClick, OnPress, OnHover).
using UnityEngine;

public class UICamera : MonoBehaviour
{
    /// <summary>State of one mouse button or touch.</summary>
    public class MouseOrTouch
    {
        /// <summary>Object being dragged, or null.</summary>
        public GameObject dragged;
        /// <summary>Whether a drag began this frame.</summary>
        public bool dragStarted;
    }

    static readonly MouseOrTouch[] _mouse = { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };

    /// <summary>Object under the mouse, or null (no mouse here: set only by whoever moves one).</summary>
    public static GameObject hoveredObject;

    /// <summary>Last raycast hit of the event system.</summary>
    public static RaycastHit lastHit;

    /// <summary>State of mouse button 0 (left), 1 (right) or 2 (middle).</summary>
    public static MouseOrTouch GetMouse(int button)
    {
        return _mouse[button];
    }

    /// <summary>Sends funcName(param) to every component of an active object that has such a method.</summary>
    public static void Notify(GameObject go, string funcName, object param)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, param, SendMessageOptions.DontRequireReceiver);
        }
    }
}
