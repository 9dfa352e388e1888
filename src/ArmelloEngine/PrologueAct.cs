namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The values are cast to and from int and stepped by one to reach the next act, so they stay
    /// in play order.
    /// </summary>
    public enum PrologueAct
    {
        None,
        Prologue,
        Act0,
        Act1,
        Act2,
        Act3,
        Act4
    }
}
