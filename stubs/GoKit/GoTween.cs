// Stand-in for GoKit's GoTween: tweens properties of one target (a Transform, Material or any object
// with the named property or field) from the values they hold when the tween starts to the config's
// end values, through the config's ease.
using System;
using System.Collections.Generic;

public class GoTween : AbstractGoTween
{
    public object target { get; private set; }

    readonly List<AbstractTweenProperty> _properties;
    readonly GoEaseType _easeType;
    readonly List<Action<float>> _setters = new List<Action<float>>();

    public GoTween(object target, float duration, GoTweenConfig config, Action<AbstractGoTween> onComplete = null)
    {
        this.target = target;
        this.duration = duration;
        _properties = new List<AbstractTweenProperty>(config.tweenProperties);
        _easeType = config.easeType;
        delay = config.delay;
        iterations = config.iterations;
        loopType = config.loopType;
        updateType = config.updateType;
        state = config.isPaused ? GoTweenState.Paused : GoTweenState.Running;
        setOnBeginHandler(config.onBeginHandler);
        setOnCompleteHandler(onComplete ?? config.onCompleteHandler);
    }

    internal override bool isValid()
    {
        UnityEngine.Object unityObject = target as UnityEngine.Object;
        return unityObject is null ? target != null : unityObject != null;
    }

    protected override void onBegin()
    {
        _setters.Clear();
        foreach (AbstractTweenProperty property in _properties)
        {
            Action<float> setter = property.prepare(target);
            if (setter != null)
            {
                _setters.Add(setter);
            }
        }
    }

    protected override void applyIterationTime(float time)
    {
        float progress = duration > 0f ? time / duration : 1f;
        float eased = GoEasing.Evaluate(_easeType, progress);
        foreach (Action<float> setter in _setters)
        {
            setter(eased);
        }
    }
}
