/*
 * Names where a creature's health change came from; None is the default, zero.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum CreatureHealthChangeSource
    {
        None,
        Combat,
        Routed,
        Card,
        EnvironmentEffect,
        Poison,
        KingsDec,
        BodyChange,
        Reset
    }
}
