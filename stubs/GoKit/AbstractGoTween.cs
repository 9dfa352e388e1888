// Stand-in for GoKit's AbstractGoTween: the time line shared by single tweens and collections. A tween
// runs (after its delay) for duration seconds per iteration, forward or reversed, and calls its begin
// and complete handlers. Standing alone it is advanced each frame by Go; inside a flow or chain the
// collection sets its time.
using System;

public abstract class AbstractGoTween
{
    public GoTweenState state { get; protected set; }

    /// <summary>Length of one iteration in seconds.</summary>
    public float duration { get; protected set; }

    public bool isReversed { get; private set; }

    /// <summary>Whether Go forgets the tween once it completes (a kept tween can be played again).</summary>
    public bool autoRemoveOnComplete = true;

    /// <summary>Whether the begin and complete handlers are called.</summary>
    public bool allowEvents = true;

    internal float delay;
    internal int iterations = 1;
    internal GoLoopType loopType;
    internal GoUpdateType updateType;

    /// <summary>The flow or chain this tween is part of, else null.</summary>
    internal AbstractGoTweenCollection parent;

    /// <summary>Times this close to the end count as the end, so float sums of durations line up.</summary>
    const float EndTolerance = 1e-5f;

    Action<AbstractGoTween> _onBegin;
    Action<AbstractGoTween> _onComplete;
    float _elapsed;
    float _delayElapsed;
    bool _begun;

    /// <summary>Length of all iterations (infinite when the iterations are -1); the delay is not counted.</summary>
    internal float totalDuration
    {
        get { return iterations < 0 ? float.PositiveInfinity : duration * iterations; }
    }

    public AbstractGoTween setOnBeginHandler(Action<AbstractGoTween> onBegin)
    {
        _onBegin = onBegin;
        return this;
    }

    public AbstractGoTween setOnCompleteHandler(Action<AbstractGoTween> onComplete)
    {
        _onComplete = onComplete;
        return this;
    }

    /// <summary>Runs the tween; a completed one runs again from its start. A destroyed tween stays dead.</summary>
    public virtual void play()
    {
        if (state == GoTweenState.Destroyed)
        {
            return;
        }
        if (state == GoTweenState.Complete)
        {
            restart();
        }
        state = GoTweenState.Running;
        if (parent == null)
        {
            Go.addTween(this);
        }
    }

    /// <summary>Stops the tween for good, where it is.</summary>
    public virtual void destroy()
    {
        state = GoTweenState.Destroyed;
        Go.removeTween(this);
    }

    /// <summary>Turns the direction of play around.</summary>
    public void reverse()
    {
        isReversed = !isReversed;
    }

    /// <summary>Goes back to the start (the delay skipped or not) and waits there for play.</summary>
    public void rewind(bool skipDelay)
    {
        _delayElapsed = skipDelay ? delay : 0f;
        _elapsed = 0f;
        if (_begun)
        {
            applyTotalTime(0f);
        }
        if (state != GoTweenState.Destroyed)
        {
            state = GoTweenState.Paused;
        }
    }

    /// <summary>Whether the tween can still run (a single tween needs its target alive).</summary>
    internal virtual bool isValid()
    {
        return true;
    }

    /// <summary>One frame of a standing-alone tween. Returns true when the tween completed in it.</summary>
    internal bool update(float deltaTime)
    {
        if (_delayElapsed < delay)
        {
            _delayElapsed += deltaTime;
            if (_delayElapsed < delay)
            {
                return false;
            }
            deltaTime = _delayElapsed - delay;
        }
        begin();

        _elapsed += isReversed ? -deltaTime : deltaTime;
        bool done = isReversed ? _elapsed <= EndTolerance : _elapsed >= totalDuration - EndTolerance;
        _elapsed = done ? (isReversed ? 0f : totalDuration) : Math.Clamp(_elapsed, 0f, totalDuration);
        applyTotalTime(_elapsed);
        if (done)
        {
            finish();
        }
        return done;
    }

    /// <summary>Sets the tween to a time since its start in the parent collection (its delay included).</summary>
    internal void driveTo(float time)
    {
        float playhead = time - delay;
        if (state == GoTweenState.Destroyed || playhead < 0f)
        {
            return;
        }
        bool done = playhead >= totalDuration - EndTolerance;
        if (state == GoTweenState.Complete && done)
        {
            return;
        }
        begin();
        _elapsed = done ? totalDuration : playhead;
        applyTotalTime(_elapsed);
        if (done)
        {
            finish();
        }
    }

    /// <summary>Back to the state of a new tween, so it can run again.</summary>
    internal virtual void restart()
    {
        _elapsed = isReversed ? totalDuration : 0f;
        _delayElapsed = 0f;
        _begun = false;
        if (state != GoTweenState.Destroyed)
        {
            state = GoTweenState.Running;
        }
    }

    void begin()
    {
        if (_begun)
        {
            return;
        }
        _begun = true;
        onBegin();
        if (allowEvents && _onBegin != null)
        {
            _onBegin(this);
        }
    }

    void finish()
    {
        state = GoTweenState.Complete;
        if (allowEvents && _onComplete != null)
        {
            _onComplete(this);
        }
    }

    /// <summary>Splits the time over the iterations (running ping-pong iterations backwards) and applies it.</summary>
    void applyTotalTime(float total)
    {
        if (duration <= 0f)
        {
            applyIterationTime(0f);
            return;
        }
        int iteration = (int)(total / duration);
        float time = total - iteration * duration;
        if (iterations >= 0 && iteration >= iterations)
        {
            iteration = iterations - 1;
            time = duration;
        }
        if (loopType == GoLoopType.PingPong && iteration % 2 == 1)
        {
            time = duration - time;
        }
        applyIterationTime(time);
    }

    /// <summary>Called once, when the tween starts after its delay.</summary>
    protected abstract void onBegin();

    /// <summary>Applies a time within one iteration (0..duration).</summary>
    protected abstract void applyIterationTime(float time);
}
