/*
 * Two kinds of combatant, primary or secondary, a creature can be.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum CombatantType
    {
        PrimaryCombatant,
        SecondaryCombatant
    }
}
