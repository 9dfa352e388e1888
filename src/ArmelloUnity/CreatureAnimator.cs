using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Drives a creature model: the animation parameters of its animator (triggers and floats)
    /// and its moves across the board. A move carries the creature's root from where it stands to
    /// the target at walking pace, one walk animation length per tile width, turned the way
    /// LookAtTarget asks; MoveStart tells listeners the target and the animation length as the
    /// move begins.
    /// </summary>
    public class CreatureAnimator : MonoBehaviour
    {
        public enum LookAtTarget
        {
            /// <summary>Face the move, turned to the nearest of the six hex directions.</summary>
            CardinalDirection,
            /// <summary>Face straight at the target.</summary>
            Forward,
            /// <summary>Face the way the move goes, as it goes.</summary>
            Movement,
        }

        public class Message
        {
            public class MoveStart : IMessage<MoveStart, CreatureAnimator, Vector3, float> { }
        }

        /// <summary>
        /// Length in seconds of the walk animation, which covers one tile width.
        /// </summary>
        public float MoveAnimationLength = 1.0f;

        /// <summary>
        /// Length in seconds of the clips the triggers start.
        /// </summary>
        public float ClipLength = 0.5f;

        private readonly Dictionary<string, float> _floatParameters = new Dictionary<string, float>();
        private string _lastTrigger;
        private GoTween _moveTween;
        private SimpleTransaction _moveTransaction;

        public Creature Creature { get; private set; }

        /// <summary>
        /// The transform the creature's moves carry: the creature controller's root, with the
        /// model under it.
        /// </summary>
        public Transform RootMotionTransform { get; private set; }

        public GameObject Model { get; private set; }

        public void Init(Creature creature, Transform rootMotionTransform, GameObject model)
        {
            Creature = creature;
            RootMotionTransform = rootMotionTransform;
            Model = model;
        }

        public void SetTrigger(string triggerName)
        {
            _lastTrigger = triggerName;
            Log.Trace(LogTag.Animation, "CreatureAnimator {0}: trigger {1}", name, _lastTrigger);
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(PlayClip(triggerName));
            }
        }

        /// <summary>
        /// The clip a trigger starts plays for ClipLength and ends with its animation event,
        /// On&lt;Trigger&gt;Animation, which the creature's controller receives (the Spawn clip calls
        /// BaneController.OnSpawnAnimation).
        /// </summary>
        private IEnumerator PlayClip(string triggerName)
        {
            yield return new WaitForSeconds(ClipLength);
            if (RootMotionTransform != null)
            {
                RootMotionTransform.gameObject.SendMessage("On" + triggerName + "Animation", SendMessageOptions.DontRequireReceiver);
            }
        }

        public void SetFloat(string parameterName, float value)
        {
            _floatParameters[parameterName] = value;
            Log.Trace(LogTag.Animation, "CreatureAnimator {0}: {1} = {2}", name, parameterName, value);
        }

        /// <summary>
        /// Accepts onComplete (if any) and completes it on arrival. A move started while another
        /// is under way ends the earlier one where it is and completes its transaction.
        /// </summary>
        public void Move(string moveParameter, Vector3 endPosition, LookAtTarget lookAt, SimpleTransaction onComplete)
        {
            FinishMove();

            if (onComplete != null)
            {
                onComplete.Accept();
            }
            _moveTransaction = onComplete;

            Vector3 direction = endPosition - RootMotionTransform.position;
            direction.y = 0.0f;
            if (direction.sqrMagnitude > 0.0f)
            {
                RootMotionTransform.rotation = FacingFor(lookAt, direction);
            }

            float tileWidth = MapController.GetTileSize().Width;
            float distance = Vector3.Distance(RootMotionTransform.position, endPosition);
            // At one tile width per animation length; a longer move still takes one animation.
            float duration = tileWidth > 0.0f ? Mathf.Min(MoveAnimationLength, distance * MoveAnimationLength / tileWidth) : MoveAnimationLength;

            SetTrigger(moveParameter);
            Message.MoveStart.Send(this, endPosition, MoveAnimationLength, LogTag.Animation);

            _moveTween = Go.to(RootMotionTransform, duration, new GoTweenConfig()
                .position(endPosition)
                .onComplete(t =>
                {
                    _moveTween = null;
                    FinishMove();
                }));
        }

        void OnDestroy()
        {
            // A level unloaded after its game was destroyed: the move's game is gone, so it is not completed.
            if (!Game.HasInstance)
            {
                _moveTransaction = null;
            }
            FinishMove();
        }

        private void FinishMove()
        {
            if (_moveTween != null)
            {
                GoTween moveTween = _moveTween;
                _moveTween = null;
                moveTween.destroy();
            }

            if (_moveTransaction != null)
            {
                SimpleTransaction moveTransaction = _moveTransaction;
                _moveTransaction = null;
                moveTransaction.Complete();
            }
        }

        private static Quaternion FacingFor(LookAtTarget lookAt, Vector3 direction)
        {
            Quaternion facing = Quaternion.LookRotation(direction);
            if (lookAt == LookAtTarget.CardinalDirection)
            {
                float yaw = Mathf.Round(facing.eulerAngles.y / 60.0f) * 60.0f;
                facing = Quaternion.Euler(0.0f, yaw, 0.0f);
            }
            return facing;
        }
    }
}
