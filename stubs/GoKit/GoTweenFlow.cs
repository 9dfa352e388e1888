// Stand-in for GoKit's GoTweenFlow: tweens that start at given times of one time line (and may overlap).
public class GoTweenFlow : AbstractGoTweenCollection
{
    public GoTweenFlow insert(float startTime, AbstractGoTween tween)
    {
        add(startTime, tween);
        return this;
    }
}
