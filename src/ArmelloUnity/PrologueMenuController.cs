using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The prologue's own HUD: the advisor shown while the play state has focus, and the hooks the
    /// AI and NPC controllers call at the start and end of their turns so a prologue step can take
    /// those turns over. It starts the act's play when the game starts the prologue, ends the act
    /// when its game ends, and records the act as complete.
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

        private MessageRegister _messageRegister;

        public override void InitSingletonInstance()
        {
            StateController = new PrologueStateController();
            MetaAdvisor.SetActive(false);

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Game.Message.StartPrologue, PrologueAct>(OnStartPrologue);
            _messageRegister.Add<Game.Message.End>(OnGameEnd);
            _messageRegister.Add<Game.Message.EndPrologue, PrologueAct>(OnEndPrologue);
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Game.StartPrologue leaves the start of play to the prologue: the act's play starts at once,
        /// as Game.Start starts a match.
        /// </summary>
        private void OnStartPrologue(PrologueAct act)
        {
            if (Game.Instance.IsAuthority)
            {
                NetworkGameEvent<NetworkGameEvents.StartGame>.SendAsAuthority();
            }
        }

        /// <summary>
        /// An act ends when its game does.
        /// </summary>
        private void OnGameEnd()
        {
            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                Game.Instance.EndPrologue();
            }
        }

        /// <summary>
        /// The act is saved as complete, which unlocks the next; a first completion is left for the
        /// prologue screen to show that unlock.
        /// </summary>
        private void OnEndPrologue(PrologueAct act)
        {
            if (MonoBehaviourSingleton<PlayerSaveData>.Instance.CompletePrologueAct(act))
            {
                FrontendManager.PrologueActCompleted = act;
            }
        }

        public void SetMetaAdvisorShown(bool shown)
        {
            MetaAdvisor.SetActive(shown);
        }
    }
}
