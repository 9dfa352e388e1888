using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen after the outcome has been shown, while it closes.
    /// </summary>
    public class DiceRollMenuDoneState : BaseState
    {
    }
}
