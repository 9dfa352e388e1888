using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base of the hero status items (card draw, exploring, questing, peril, hero power): the
    /// item pops in when it starts, stays while ShouldStartHideTween says so, then shrinks away and
    /// destroys itself. By default it stays for MinimumShowDuration seconds after popping in;
    /// subclasses wait for their own events, listening through MessageRegister, which is cleared
    /// with the item.
    /// </summary>
    public abstract class StatusItemTweenController : MonoBehaviour
    {
        public TweenConfig ShowTweenConfig = new TweenConfig(0.25f, GoEaseType.BackOut);
        public TweenConfig HideTweenConfig = new TweenConfig(0.25f, GoEaseType.BackIn);
        public float MinimumShowDuration = 2.0f;

        private bool _showTweenComplete;
        private float _showTweenCompleteTime;
        private bool _hiding;

        protected MessageRegister MessageRegister { get; private set; }

        protected void Awake()
        {
            MessageRegister = new MessageRegister();
            transform.localScale = Vector3.zero;
            OnAwakeDidComplete();
        }

        protected void Start()
        {
            PlayShowTweenChain();
        }

        protected void OnDestroy()
        {
            MessageRegister.Clear();
        }

        protected void Update()
        {
            if (!_hiding && ShouldStartHideTween())
            {
                _hiding = true;
                Go.killAllTweensWithTarget(transform);
                Go.to(transform, HideTweenConfig.Duration, HideTweenConfig.MakeGoTweenConfig()
                    .scale(Vector3.zero)
                    .onComplete(OnTweenHideComplete));
            }
        }

        /// <summary>
        /// Runs at the end of Awake, for the subclass to set itself up and register its messages.
        /// </summary>
        protected virtual void OnAwakeDidComplete()
        {
        }

        public virtual void PlayShowTweenChain()
        {
            Go.to(transform, ShowTweenConfig.Duration, ShowTweenConfig.MakeGoTweenConfig()
                .scale(Vector3.one)
                .onComplete(OnShowTweenComplete));
        }

        protected virtual void OnShowTweenComplete(AbstractGoTween tween)
        {
            _showTweenComplete = true;
            _showTweenCompleteTime = Time.time;
        }

        protected virtual bool ShouldStartHideTween()
        {
            return _showTweenComplete && Time.time - _showTweenCompleteTime >= MinimumShowDuration;
        }

        protected virtual void OnTweenHideComplete(AbstractGoTween tween)
        {
            Destroy(gameObject);
        }
    }
}
