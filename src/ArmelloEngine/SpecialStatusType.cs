namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Used as the index into Creature.SpecialStatuses. A status effect grants the ones in its
    /// config's SpecialStatuses list; Stealth and Poisoned have no slot object and are read through
    /// Creature.Stealth and Creature.Poisoned.
    /// </summary>
    public enum SpecialStatusType
    {
        Bounty,
        Evade,
        Scout,
        Scarcasting,
        QuestVision,
        Stealth,
        Poisoned
    }
}
