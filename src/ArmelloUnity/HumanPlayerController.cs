/*
 * Adds no behaviour to PlayerController; LocalPlayerController derives from it.
 */
namespace RaldeRa.ArmelloUnity
{
    public abstract class HumanPlayerController : PlayerController
    {
        protected HumanPlayerController()
        {
        }
    }
}
