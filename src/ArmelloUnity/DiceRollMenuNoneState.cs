using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen with no challenge running, as after an abort.
    /// </summary>
    public class DiceRollMenuNoneState : BaseState
    {
    }
}
