namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Clan quests are offered by tier as rumours, Rot quests to corrupted heroes, Prologue quests
    /// only in the prologue; Encounter quests are secret encounters found on the map.
    /// </summary>
    public enum QuestType
    {
        Clan,
        Rot,
        Prologue,
        Encounter
    }
}
