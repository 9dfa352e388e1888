using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A card at rest, taking whatever input its owner allows; the start state of every card.
    /// Leaving CardDisabledState for it gives the card its input back.
    /// </summary>
    public class CardIdleState : BaseState
    {
    }
}
