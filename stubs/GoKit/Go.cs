// Stand-in for GoKit's Go: makes and keeps the running tweens, and (as a hidden behaviour on an object
// of its own, kept across scene loads) advances them every frame by Time.deltaTime, or by
// Time.unscaledDeltaTime for GoUpdateType.TimeScaleIndependentUpdate.
using System.Collections.Generic;
using UnityEngine;

public class Go : MonoBehaviour
{
    /// <summary>Loop type new configs start with.</summary>
    public static GoLoopType defaultLoopType = GoLoopType.RestartFromBeginning;

    static Go _instance;

    readonly List<AbstractGoTween> _tweens = new List<AbstractGoTween>();

    static Go instance
    {
        get
        {
            if (_instance == null)
            {
                var driver = new GameObject("GoKit");
                DontDestroyOnLoad(driver);
                _instance = driver.AddComponent<Go>();
            }
            return _instance;
        }
    }

    /// <summary>Makes a tween of the target and runs it (unless the config starts it paused).</summary>
    public static GoTween to(object target, float duration, GoTweenConfig config)
    {
        var tween = new GoTween(target, duration, config);
        addTween(tween);
        return tween;
    }

    /// <summary>Runs the tween with the others, once.</summary>
    public static void addTween(AbstractGoTween tween)
    {
        if (!tween.isValid())
        {
            return;
        }
        List<AbstractGoTween> tweens = instance._tweens;
        if (!tweens.Contains(tween))
        {
            tweens.Add(tween);
        }
    }

    internal static void removeTween(AbstractGoTween tween)
    {
        if (_instance != null)
        {
            _instance._tweens.Remove(tween);
        }
    }

    /// <summary>Destroys every tween of that target, running alone or inside a flow or chain.</summary>
    public static void killAllTweensWithTarget(object target)
    {
        if (_instance == null)
        {
            return;
        }
        foreach (AbstractGoTween tween in _instance._tweens.ToArray())
        {
            if (tween is GoTween single && ReferenceEquals(single.target, target))
            {
                single.destroy();
            }
            else if (tween is AbstractGoTweenCollection collection)
            {
                collection.destroyTweensWithTarget(target);
            }
        }
    }

    void Update()
    {
        foreach (AbstractGoTween tween in _tweens.ToArray())
        {
            if (tween.state == GoTweenState.Destroyed || !tween.isValid())
            {
                _tweens.Remove(tween);
                continue;
            }
            if (tween.state != GoTweenState.Running)
            {
                continue;
            }
            float deltaTime = tween.updateType == GoUpdateType.TimeScaleIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
            if (tween.update(deltaTime) && tween.autoRemoveOnComplete && tween.state == GoTweenState.Complete)
            {
                _tweens.Remove(tween);
            }
        }
    }
}
