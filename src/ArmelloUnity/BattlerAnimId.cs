namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The poses a battler portrait plays while the combat dice are resolved.
    /// </summary>
    public enum BattlerAnimId
    {
        Idle,
        Charge,
        Attack,
        Retreat,
        Hit,
        Block,
        Pierce
    }
}
