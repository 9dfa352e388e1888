/*
 * Counts requests for pause and screen blur. Each enable call is meant to be matched by a disable
 * call, and state changes only when a count crosses zero. For pause, that crossing sends the Pause
 * message and sets Time.paused. For blur, it fades blurAmount in or out over BlurTime with
 * time-scale-independent updates, so the fade still runs while paused. If no Blur is found at
 * init, blur requests do nothing.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PauseManager : MonoBehaviourSingleton<PauseManager>
	{

		private int _pauseEnabledRefCount = 0;
		private int _blurEnabledRefCount = 0;

		private Blur _blur;

		public float BlurTime = 1f;

		public class Message
		{
			public class Pause : IMessage<Pause, bool> { }
		}

		public bool Paused { get { return _pauseEnabledRefCount > 0; } }
		public bool BlurEnabled { get { return _blurEnabledRefCount > 0; } }
		public int BlurRefCount { get { return _blurEnabledRefCount; } }

		public override void InitSingletonInstance()
		{
			_blur = Find.SceneObject<Blur>();
			if (_blur != null)
			{
				_blur.enabled = false;
			}
		}

		public override void DestroySingletonInstance()
		{
			// Clears the pause flag so that destroying the manager does not leave the game paused.
			Time.paused = false;
		}

		public void SetPauseEnabled(bool pauseEnabled)
		{
			bool wasPaused = Paused;
			// The count has no lower limit. Starting from 0, a disable call makes it -1, and a
			// following enable only brings it back to 0, so the game does not pause.
			_pauseEnabledRefCount += pauseEnabled ? 1 : -1;
			if (Paused != wasPaused)
			{
				Message.Pause.Send(Paused, LogTag.UI);
				Time.paused = Paused;
			}
		}

		public void SetBlurEnabled(bool blurEnabled)
		{
			if (_blur != null)
			{
				bool wasBlurEnabled = BlurEnabled;
				_blurEnabledRefCount += blurEnabled ? 1 : -1;
				Log.CheckWarn(_blurEnabledRefCount >= 0, "_blurEnabledRefCount has gone negative!");
				if (wasBlurEnabled != BlurEnabled)
				{
					if (BlurEnabled)
					{
						// Stops any fade-out that is still running, so its completion handler
						// cannot disable the blur after this enable.
						Go.killAllTweensWithTarget(_blur);

						_blur.enabled = true;

						_blur.blurAmount = 0f;
						GoTweenConfig blurTweenConfig = new GoTweenConfig().floatProp("blurAmount", 1.0f);
						blurTweenConfig.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate);

						Go.to(_blur, BlurTime, blurTweenConfig);
					}
					else
					{
						Go.killAllTweensWithTarget(_blur);

						GoTweenConfig blurTweenConfig = new GoTweenConfig().floatProp("blurAmount", 0f);
						// The blur component is only disabled once the fade-out reaches zero.
						blurTweenConfig.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate).onComplete(t => _blur.enabled = false);

						Go.to(_blur, BlurTime, blurTweenConfig);
					}
				}
			}
		}
	}
}
