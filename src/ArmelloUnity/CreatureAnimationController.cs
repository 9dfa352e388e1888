using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The animated moments of a creature on the board: taunts, the king's dawn, a pickpocket,
    /// and its moves in a fight. In a fight the attacker steps up to the edge of its tile facing
    /// the opponent; afterwards it advances onto the opponent's tile or retreats to its own, and
    /// a routed defender is pushed back to the far edge of its tile. Every call takes the given
    /// transaction and completes it when the animation is over.
    /// </summary>
    public class CreatureAnimationController : MonoBehaviour
    {
        public const string TauntTrigger = "Taunt";
        public const string DawnTrigger = "Dawn";
        public const string PickpocketTrigger = "Pickpocket";
        public const string AttackTrigger = "Attack";
        public const string DefendTrigger = "Defend";
        public const string AmbushedTrigger = "Ambushed";
        public const string CombatEndTrigger = "CombatEnd";
        public const string StrikeTrigger = "Strike";

        public float TauntDuration = 1.5f;
        public float DawnDuration = 1.5f;
        public float PickpocketDuration = 1.0f;
        public float CombatStartDuration = 0.5f;

        /// <summary>
        /// A strike in a fight: the blow lands (the victim's health changes) after StrikeHitDelay,
        /// and the strike is over after StrikeDuration.
        /// </summary>
        public float StrikeHitDelay = 0.3f;
        public float StrikeDuration = 0.6f;

        /// <summary>
        /// How far towards the shared edge a fighter stands, as a share of the distance between
        /// the two tile centres (0.5 is on the edge).
        /// </summary>
        public float CombatEdgeOffset = 0.35f;

        private CreatureController _controller;
        private int _specialAnimationCount;
        private bool _inCombat;
        private MessageRegister _messageRegister;

        public bool IsPlayingSpecialAnimation
        {
            get { return _specialAnimationCount > 0; }
        }

        public void Init(CreatureController controller)
        {
            _controller = controller;

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Combat.Message.Attack, Creature, Creature, int, SimpleTransaction, SimpleTransaction>(OnAttack);
        }

        private void OnDestroy()
        {
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }

        /// <summary>
        /// The striker's view plays the blow: the damage transaction is completed when it lands and
        /// the state transaction when the strike is over.
        /// </summary>
        private void OnAttack(Creature striker, Creature victim, int healthChange, SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
        {
            if (striker != _controller.Creature)
            {
                return;
            }

            stateTransaction.Accept();
            damageTransaction.Accept();
            FaceTowards(WorldPos(victim.MapPos));
            CreatureAnimator.SetTrigger(StrikeTrigger);
            StartCoroutine(Strike(stateTransaction, damageTransaction));
        }

        private IEnumerator Strike(SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
        {
            yield return new WaitForSeconds(StrikeHitDelay);
            damageTransaction.Complete();
            yield return new WaitForSeconds(StrikeDuration - StrikeHitDelay);
            stateTransaction.Complete();
        }

        public void Taunt(SimpleTransaction onCompleteTransaction)
        {
            PlaySpecialAnimation(TauntTrigger, TauntDuration, onCompleteTransaction);
        }

        public void KingDawn(SimpleTransaction onCompleteTransaction)
        {
            PlaySpecialAnimation(DawnTrigger, DawnDuration, onCompleteTransaction);
        }

        public void TriggerPickpocketAnimation(SimpleTransaction onCompleteTransaction)
        {
            PlaySpecialAnimation(PickpocketTrigger, PickpocketDuration, onCompleteTransaction);
        }

        public void InitiateCombatAnim(CombatRole combatRole, bool ambushed, Pos opponentPos, SimpleTransaction onCompleteTransaction)
        {
            _inCombat = true;

            Vector3 ownPosition = WorldPos(_controller.Creature.MapPos);
            Vector3 opponentPosition = WorldPos(opponentPos);
            FaceTowards(opponentPosition);

            CreatureAnimator.SetTrigger(ambushed ? AmbushedTrigger : (combatRole == CombatRole.Attacker ? AttackTrigger : DefendTrigger));

            if (combatRole == CombatRole.Attacker)
            {
                Vector3 edgePosition = Vector3.Lerp(ownPosition, opponentPosition, CombatEdgeOffset);
                CreatureAnimator.Move(CreatureController.DefaultMoveParameter, edgePosition, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
            }
            else
            {
                onCompleteTransaction.Accept();
                StartCoroutine(CompleteAfter(CombatStartDuration, onCompleteTransaction));
            }
        }

        public void DeactivateCombatAnim()
        {
            if (_inCombat)
            {
                _inCombat = false;
                CreatureAnimator.SetTrigger(CombatEndTrigger);
            }
        }

        /// <summary>
        /// Moves onto the opponent's tile, which the opponent has lost.
        /// </summary>
        public void Advance(Pos opponentPos, SimpleTransaction onCompleteTransaction)
        {
            DeactivateCombatAnim();
            CreatureAnimator.Move(CreatureController.DefaultMoveParameter, WorldPos(opponentPos), CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
        }

        /// <summary>
        /// Goes back to the centre of the creature's own tile.
        /// </summary>
        public void Retreat(SimpleTransaction onCompleteTransaction)
        {
            DeactivateCombatAnim();
            Vector3 ownPosition = WorldPos(_controller.Creature.MapPos);
            CreatureAnimator.Move(CreatureController.DefaultMoveParameter, ownPosition, CreatureAnimator.LookAtTarget.CardinalDirection, onCompleteTransaction);
        }

        /// <summary>
        /// Backs away from the opponent to the far edge of the creature's own tile.
        /// </summary>
        public void RetreatToEdgeOfTile(Pos opponentPos, SimpleTransaction onCompleteTransaction)
        {
            DeactivateCombatAnim();
            Vector3 ownPosition = WorldPos(_controller.Creature.MapPos);
            Vector3 opponentPosition = WorldPos(opponentPos);
            Vector3 edgePosition = ownPosition - (opponentPosition - ownPosition) * CombatEdgeOffset;
            CreatureAnimator.Move(CreatureController.DefaultMoveParameter, edgePosition, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
            // Backing away, the creature keeps facing its opponent.
            FaceTowards(opponentPosition);
        }

        private CreatureAnimator CreatureAnimator
        {
            get { return _controller.CreatureAnimator; }
        }

        private void PlaySpecialAnimation(string trigger, float duration, SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            CreatureAnimator.SetTrigger(trigger);
            StartCoroutine(SpecialAnimation(duration, onCompleteTransaction));
        }

        private IEnumerator SpecialAnimation(float duration, SimpleTransaction onCompleteTransaction)
        {
            _specialAnimationCount++;
            yield return new WaitForSeconds(duration);
            _specialAnimationCount--;
            onCompleteTransaction.Complete();
        }

        private IEnumerator CompleteAfter(float duration, SimpleTransaction onCompleteTransaction)
        {
            yield return new WaitForSeconds(duration);
            onCompleteTransaction.Complete();
        }

        private void FaceTowards(Vector3 worldPosition)
        {
            Vector3 direction = worldPosition - _controller.transform.position;
            direction.y = 0.0f;
            if (direction.sqrMagnitude > 0.0f)
            {
                _controller.transform.rotation = Quaternion.LookRotation(direction);
            }
        }

        private static Vector3 WorldPos(Pos mapPos)
        {
            return MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(mapPos);
        }
    }
}
