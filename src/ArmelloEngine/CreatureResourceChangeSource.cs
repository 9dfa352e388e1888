/*
 * Names the cause of a change to a creature's resources, such as CardEffect for an equipped card;
 * None, listed first, is the default.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum CreatureResourceChangeSource
    {
        None,
        ActionPointRefill,
        CardEffect,
        LoadoutItem,
        DawnIncome,
        DuskReset,
        Dungeon,
        Bounty,
        Death,
        KillingHero,
        KillingBane,
        KillingKingsGuard,
        RescueSettlement,
        KingsDec
    }
}
