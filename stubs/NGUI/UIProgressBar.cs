// Stand-in for NGUI's UIProgressBar: a value from 0 to 1; every change runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();

    /// <summary>The bar whose onChange is running, else null.</summary>
    public static UIProgressBar current;

    /// <summary>The draggable thumb, if the bar has one.</summary>
    public Transform thumb;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary>Called when the user stops dragging the bar.</summary>
    public OnDragFinished onDragFinished;

    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float clamped = Mathf.Clamp01(value);
            if (mValue == clamped)
            {
                return;
            }
            mValue = clamped;

            UIProgressBar previous = current;
            current = this;
            try
            {
                EventDelegate.Execute(onChange);
            }
            finally
            {
                current = previous;
            }
        }
    }
}
