namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A creature is idle unless it is moving, spawning, fighting or dying (Creature.IsIdle).
    /// </summary>
    public enum CreatureState
    {
        Idle,
        Spawning,
        Moving,
        Combat,
        Dying
    }
}
