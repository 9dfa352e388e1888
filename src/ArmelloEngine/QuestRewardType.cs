/*
 * Kinds of quest reward; only RandomCard and SpecificCard make ChooseAndExcludeRewardCard reserve
 * a deck card.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum QuestRewardType
    {
        None,
        Stat,
        RandomCard,
        SpecificCard,
        FullHeal,
        PalaceEntry,
        LoadoutItem
    }
}
