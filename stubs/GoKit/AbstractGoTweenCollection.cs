// Stand-in for GoKit's AbstractGoTweenCollection: tweens placed at start times on one time line; the
// collection's time sets each of them. Collections wait for play().
using System.Collections.Generic;

public abstract class AbstractGoTweenCollection : AbstractGoTween
{
    protected class Item
    {
        public float startTime;
        public AbstractGoTween tween;
    }

    protected readonly List<Item> items = new List<Item>();

    protected AbstractGoTweenCollection()
    {
        state = GoTweenState.Paused;
    }

    /// <summary>Places a tween on the time line (after those starting no later); it stops running on its own.</summary>
    protected void add(float startTime, AbstractGoTween tween)
    {
        Go.removeTween(tween);
        tween.parent = this;
        int index = items.FindLastIndex(item => item.startTime <= startTime) + 1;
        items.Insert(index, new Item { startTime = startTime, tween = tween });
        duration = System.Math.Max(duration, startTime + tween.delay + tween.totalDuration);
    }

    public override void destroy()
    {
        base.destroy();
        foreach (Item item in items)
        {
            item.tween.destroy();
        }
    }

    internal override void restart()
    {
        base.restart();
        foreach (Item item in items)
        {
            item.tween.restart();
        }
    }

    /// <summary>Destroys the single tweens on that target, here and in nested collections.</summary>
    internal void destroyTweensWithTarget(object target)
    {
        foreach (Item item in items)
        {
            if (item.tween is GoTween single && ReferenceEquals(single.target, target))
            {
                single.destroy();
            }
            else if (item.tween is AbstractGoTweenCollection collection)
            {
                collection.destroyTweensWithTarget(target);
            }
        }
    }

    protected override void onBegin()
    {
    }

    protected override void applyIterationTime(float time)
    {
        foreach (Item item in items.ToArray())
        {
            item.tween.driveTo(time - item.startTime);
        }
    }
}
