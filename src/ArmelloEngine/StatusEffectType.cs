namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a status effect works on its creature.
    /// </summary>
    public enum StatusEffectType
    {
        CharacterStats,
        ChangeCombatStat,
        EnemyPenalty,
        CopyItem,
        KilledCombatOpponentEffect,
        PreCombatOpponentEffect
    }
}
