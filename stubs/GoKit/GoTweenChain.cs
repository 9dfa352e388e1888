// Stand-in for GoKit's GoTweenChain: tweens and delays that run one after the other.
public class GoTweenChain : AbstractGoTweenCollection
{
    /// <summary>Adds a tween that starts when everything before it has ended.</summary>
    public GoTweenChain append(AbstractGoTween tween)
    {
        add(duration, tween);
        return this;
    }

    /// <summary>Adds a pause at the end.</summary>
    public GoTweenChain appendDelay(float delay)
    {
        duration += delay;
        return this;
    }

    /// <summary>Adds a pause at the start, moving everything later.</summary>
    public GoTweenChain prependDelay(float delay)
    {
        foreach (Item item in items)
        {
            item.startTime += delay;
        }
        duration += delay;
        return this;
    }
}
