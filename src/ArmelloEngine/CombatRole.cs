/*
 * Side a creature takes in combat; Creature.ResolveSymbol picks dice effects by it.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum CombatRole
    {
        Attacker,
        Defender
    }
}
