using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The prologue's own HUD: the advisor shown while the play state has focus, and the hooks the
    /// AI and NPC controllers call at the start and end of their turns so a prologue step can take
    /// those turns over.
    /// </summary>
    public class PrologueMenuController : MonoBehaviourSingleton<PrologueMenuController>
    {
        /// <summary>
        /// A step that takes over a turn accepts the transaction and completes it when done; a
        /// transaction left alone lets the controller carry on with the turn as usual. The
        /// prologue's scripted steps are not part of this build, so no turn is taken over.
        /// </summary>
        public class PrologueStateController
        {
            public void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction transaction)
            {
                Log.Trace(LogTag.Tutorial, "PrologueStateController.OnStartAINPCTurn {0}", turnTaker);
            }

            public void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction transaction)
            {
                Log.Trace(LogTag.Tutorial, "PrologueStateController.OnEndAINPCTurn {0}", turnTaker);
            }
        }

        public GameObject MetaAdvisor;

        public PrologueStateController StateController { get; private set; }

        public override void InitSingletonInstance()
        {
            StateController = new PrologueStateController();
            MetaAdvisor.SetActive(false);
        }

        public void SetMetaAdvisorShown(bool shown)
        {
            MetaAdvisor.SetActive(shown);
        }
    }
}
