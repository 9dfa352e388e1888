/*
 * Defines three player kinds: Local, Remote and AI.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum PlayerType
    {
        Local,
        Remote,
        AI
    }
}
