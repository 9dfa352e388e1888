using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A card only on show: its collider is off while in this state, so it takes no input.
    /// </summary>
    public class CardDisabledState : BaseState
    {
        public override void StateEnter()
        {
            GetComponent<UICardController>().CollisionBox.enabled = false;
        }

        public override void StateExit()
        {
            GetComponent<UICardController>().CollisionBox.enabled = true;
        }
    }
}
