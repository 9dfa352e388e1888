// Stand-in for GoKit's GoTweenConfig: the settings a GoTween is made from (properties, ease, delay,
// iterations, clock, handlers). Every setter returns the config, so calls chain.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoTweenConfig
{
    internal readonly List<AbstractTweenProperty> tweenProperties = new List<AbstractTweenProperty>();
    internal GoEaseType easeType = GoEaseType.Linear;
    internal float delay;
    internal int iterations = 1;
    internal GoUpdateType updateType = GoUpdateType.Update;
    internal bool isPaused;
    internal Action<AbstractGoTween> onBeginHandler;

    public GoLoopType loopType = Go.defaultLoopType;
    public Action<AbstractGoTween> onCompleteHandler;

    public GoTweenConfig position(Vector3 endValue, bool isRelative = false)
    {
        return addTweenProperty(new PositionTweenProperty(endValue, isRelative, false));
    }

    public GoTweenConfig localPosition(Vector3 endValue, bool isRelative = false)
    {
        return addTweenProperty(new PositionTweenProperty(endValue, isRelative, true));
    }

    public GoTweenConfig scale(Vector3 endValue, bool isRelative = false)
    {
        return addTweenProperty(new ScaleTweenProperty(endValue, isRelative));
    }

    public GoTweenConfig scale(float endValue, bool isRelative = false)
    {
        return scale(new Vector3(endValue, endValue, endValue), isRelative);
    }

    /// <summary>Tweens the local rotation to Euler angles.</summary>
    public GoTweenConfig localRotation(Vector3 endValue, bool isRelative = false)
    {
        return addTweenProperty(new RotationTweenProperty(endValue, isRelative));
    }

    public GoTweenConfig floatProp(string propertyName, float endValue, bool isRelative = false)
    {
        return addTweenProperty(new FloatTweenProperty(propertyName, endValue, isRelative));
    }

    public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false)
    {
        return addTweenProperty(new ColorTweenProperty(propertyName, endValue, isRelative));
    }

    /// <summary>Tweens a colour of a Material target.</summary>
    public GoTweenConfig materialColor(Color endValue, string propertyName = "_Color", bool isRelative = false)
    {
        return addTweenProperty(new MaterialColorTweenProperty(endValue, propertyName, isRelative));
    }

    public GoTweenConfig addTweenProperty(AbstractTweenProperty tweenProp)
    {
        tweenProperties.Add(tweenProp);
        return this;
    }

    public GoTweenConfig clearProperties()
    {
        tweenProperties.Clear();
        return this;
    }

    public GoTweenConfig setEaseType(GoEaseType easeType)
    {
        this.easeType = easeType;
        return this;
    }

    public GoTweenConfig setDelay(float seconds)
    {
        delay = seconds;
        return this;
    }

    /// <summary>How many times the tween runs; -1 repeats until it is destroyed.</summary>
    public GoTweenConfig setIterations(int iterations)
    {
        this.iterations = iterations;
        return this;
    }

    public GoTweenConfig setIterations(int iterations, GoLoopType loopType)
    {
        this.iterations = iterations;
        this.loopType = loopType;
        return this;
    }

    public GoTweenConfig setUpdateType(GoUpdateType setUpdateType)
    {
        updateType = setUpdateType;
        return this;
    }

    /// <summary>The tween waits for play() instead of starting at once.</summary>
    public GoTweenConfig startPaused()
    {
        isPaused = true;
        return this;
    }

    public GoTweenConfig onBegin(Action<AbstractGoTween> onBegin)
    {
        onBeginHandler = onBegin;
        return this;
    }

    public GoTweenConfig onComplete(Action<AbstractGoTween> onComplete)
    {
        onCompleteHandler = onComplete;
        return this;
    }
}
