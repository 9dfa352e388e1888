using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The blur over the frontend's background camera: on while a screen other than the main menu
    /// is up. It fades in and out over BlurTime, and the effect is off once faded out.
    /// </summary>
    public class FrontendBackgroundCameraPostEffects : MonoBehaviourSingleton<FrontendBackgroundCameraPostEffects>
    {
        public Blur Blur;
        public float BlurTime = 0.5f;

        public override void InitSingletonInstance()
        {
            Blur.blurAmount = 0.0f;
            Blur.enabled = false;
        }

        public void EnableBlur()
        {
            Go.killAllTweensWithTarget(Blur);
            Blur.enabled = true;
            Go.to(Blur, BlurTime, new GoTweenConfig().floatProp("blurAmount", 1.0f));
        }

        public void DisableBlur()
        {
            Go.killAllTweensWithTarget(Blur);
            Go.to(Blur, BlurTime, new GoTweenConfig().floatProp("blurAmount", 0.0f).onComplete(t => Blur.enabled = false));
        }
    }
}
