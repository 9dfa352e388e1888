/*
 * Slides its object between a start offset and its authored position using Go tweens. Awake stores
 * the authored position as the end and moves the object to the offset start, so Play animates it
 * back into place. Play reuses one paused tween created on demand, while PlayBackwards discards it
 * and tweens towards the start. Either method runs the callback at once if the move it would make
 * is already complete.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class Tweener : MonoBehaviour
	{
	    public Vector3 StartPosition;

	    public float Duration = 1;

        public GoEaseType EaseType;

	    private Vector3 _endPosition;

	    private GoTween _tween;

		void Awake()
        {
            // The end must be read before the offset is applied. For example, authored (0,0,0)
            // with StartPosition (0,5,0) starts at (0,5,0) and ends at (0,0,0).
            _endPosition = transform.position;
            transform.position += StartPosition;
		}

        public void Reset()
        {
            if(_tween != null)
            {
                _tween.destroy();
                _tween = null;
            }
        }
        
        public void Play(System.Action onComplete = null)
        {
            if(_tween == null)
            {
                CreateTween();
            }

            // A finished forward tween is not played again; the callback is invoked directly
            // instead.
            if (_tween.state == GoTweenState.Complete && !_tween.isReversed)
            {
                if (onComplete != null) onComplete();
            }
            else  
            {
                _tween.setOnCompleteHandler(t => { if (onComplete != null) onComplete(); });
                _tween.play();
            }
        }

        public void PlayBackwards(System.Action onComplete = null)
        {
            if(_tween == null)
            {
                CreateTween();
            }

            if (_tween.state == GoTweenState.Complete && _tween.isReversed)
            {
                Log.Trace(LogTag.Dice, "AlreadyComplete");
                if (onComplete != null) onComplete();
            }
            else 
            {
                Log.Trace(LogTag.Dice, "PlayBackwards");
                // Killing every tween on the transform and dropping _tween means the next Play
                // builds a new tween from wherever the object is at that point.
                Go.killAllTweensWithTarget(transform);
                _tween = null;
                GoTweenConfig config = new GoTweenConfig().position(StartPosition + _endPosition).setEaseType(EaseType).onComplete(t => { if (onComplete != null) onComplete(); });
                Go.to(transform, Duration, config);
            }
        }

        public void Rewind()
        {
            if (_tween != null)
            {
                if(_tween.isReversed)
                {
                    _tween.reverse();
                }

                // Tween cannot rewind if it isn't forward
                _tween.rewind(true);
            }
        }
        
        private void CreateTween()
        {
            Log.Assert(_tween == null);
            GoTweenConfig config = new GoTweenConfig().position(_endPosition).setEaseType(EaseType).startPaused();
            _tween = Go.to(transform, Duration, config);
        }

		private void OnDrawGizmosSelected()
		{
			Gizmos.color = Color.magenta;

			// With no tween yet, the end is taken to be the current position, which is where the
			// object sits before Awake has applied the offset.
			Vector3 end = _tween == null ? transform.position : _endPosition;

			Gizmos.DrawLine(transform.position + StartPosition, end);
			Gizmos.DrawWireCube(transform.position + StartPosition, GetComponent<Renderer>() ? GetComponent<Renderer>().bounds.size : GetComponent<Collider>() ? GetComponent<Collider>().bounds.size : Vector3.one);
		}
	}
}
