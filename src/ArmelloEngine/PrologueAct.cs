namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The values are cast to and from int and stepped by one to reach the next act, so they stay
    /// in play order: the four acts of the prologue select screen are 0 to 3 (the main menu counts
    /// them by casting 0..3), and the act before Act1 is None, which has no act asset.
    /// </summary>
    public enum PrologueAct
    {
        None = -1,
        Act1 = 0,
        Act2,
        Act3,
        Act4,
        Prologue,
        Act0
    }
}
