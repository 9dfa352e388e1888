// Stand-in for NGUI's UITweener: while enabled, moves a factor from 0 to 1 (forward) or 1 to 0
// (reverse) over duration seconds, one step each frame, applies it through OnUpdate, and at the end
// disables itself and runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public float delay = 0f;
    public bool ignoreTimeScale = true;

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float _factor;
    float _direction = 1f;
    float _delayLeft;
    bool _started;

    /// <summary>Where the tween is, 0 (start) to 1 (end).</summary>
    public float tweenFactor
    {
        get { return _factor; }
        set { _factor = Mathf.Clamp01(value); }
    }

    public void AddOnFinished(EventDelegate del)
    {
        EventDelegate.Add(onFinished, del);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    void Play(bool forward)
    {
        _direction = forward ? 1f : -1f;
        enabled = true;
    }

    /// <summary>Goes back to the start of the current direction (0 forward, 1 in reverse) and applies it.</summary>
    public void ResetToBeginning()
    {
        _started = false;
        _factor = _direction > 0f ? 0f : 1f;
        Sample(_factor, false);
    }

    /// <summary>Applies the tween at a factor.</summary>
    public void Sample(float factor, bool isFinished)
    {
        OnUpdate(Mathf.Clamp01(factor), isFinished);
    }

    protected void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!_started)
        {
            _started = true;
            _delayLeft = delay;
        }
        if (_delayLeft > 0f)
        {
            _delayLeft -= delta;
            return;
        }

        _factor += duration > 0f ? _direction * delta / duration : _direction;
        bool finished = _direction > 0f ? _factor >= 1f : _factor <= 0f;
        _factor = Mathf.Clamp01(_factor);
        Sample(_factor, finished);

        if (finished)
        {
            _started = false;
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}
