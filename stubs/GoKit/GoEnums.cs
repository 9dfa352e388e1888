// Stand-in for GoKit's enums: GoEaseType, GoLoopType, GoUpdateType and GoTweenState.

/// <summary>Ease applied to a tween's progress (see GoEasing).</summary>
public enum GoEaseType
{
    Linear,
    SineIn,
    SineOut,
    SineInOut,
    QuadOut,
    CubicIn,
    CubicOut,
    QuartIn,
    QuartOut,
    QuintIn,
    ElasticIn,
    BackIn,
    BackOut,
    BounceOut,
    BounceInOut,
}

/// <summary>How a tween of several iterations repeats.</summary>
public enum GoLoopType
{
    RestartFromBeginning,
    PingPong,
}

/// <summary>Which clock a tween runs on.</summary>
public enum GoUpdateType
{
    Update,
    TimeScaleIndependentUpdate,
}

public enum GoTweenState
{
    Running,
    Paused,
    Complete,
    Destroyed,
}
