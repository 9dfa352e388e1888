// Stand-in for NGUI's UIToggle: an on/off control. A click flips it (a toggle of a group, like a radio
// button, only turns on, and turns the others of its group off); every change runs onChange with
// UIToggle.current set to the toggle.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
    static readonly List<UIToggle> _active = new List<UIToggle>();

    /// <summary>The toggle whose onChange is running, else null.</summary>
    public static UIToggle current;

    /// <summary>Toggles sharing a group number other than 0 exclude each other.</summary>
    public int group = 0;

    /// <summary>State the toggle starts in.</summary>
    public bool startsActive = false;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool _isActive;
    bool _started;

    /// <summary>On or off. Before the toggle starts, setting it sets the state it starts in.</summary>
    public bool value
    {
        get { return _started ? _isActive : startsActive; }
        set
        {
            if (!_started)
            {
                startsActive = value;
            }
            else
            {
                Set(value);
            }
        }
    }

    /// <summary>The toggle of the group that is on, or null.</summary>
    public static UIToggle GetActiveToggle(int group)
    {
        foreach (UIToggle toggle in _active)
        {
            if (toggle != null && toggle.group == group && toggle.value)
            {
                return toggle;
            }
        }
        return null;
    }

    void OnEnable()
    {
        if (!_active.Contains(this))
        {
            _active.Add(this);
        }
    }

    void OnDisable()
    {
        _active.Remove(this);
    }

    void OnDestroy()
    {
        _active.Remove(this);
    }

    /// <summary>Takes the starting state, once.</summary>
    public void Start()
    {
        if (_started)
        {
            return;
        }
        _started = true;
        _isActive = startsActive;
    }

    void OnClick()
    {
        if (!enabled)
        {
            return;
        }
        if (group != 0 && value)
        {
            return;
        }
        value = !value;
    }

    void Set(bool state)
    {
        if (_isActive == state)
        {
            return;
        }
        if (state && group != 0)
        {
            foreach (UIToggle other in _active.ToArray())
            {
                if (other != null && other != this && other.group == group)
                {
                    other.value = false;
                }
            }
        }
        _isActive = state;

        UIToggle previous = current;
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
