/*
 * Defines four patrol kinds as enum values, numbered 0 to 3 in the order declared.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum PatrolType
    {
        World,
        Palace,
        King,
        PrologueAct1KillPlayer
    }
}
