/*
 * Whether a quest outcome counts as a passed or failed test, or neither.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum QuestOutcomeTestResult
    {
        None,
        Success,
        Failure
    }
}
