/*
 * Fades a UIPanel in and out and builds combined slide-and-fade animations for it with Go tweens.
 * Awake zeroes the alpha and builds two reusable alpha tween configs from the serialized fade
 * settings. ShowPanel and HidePanel run them, each first killing any tween on the panel so a fade
 * in and a fade out never run together. PrepareTweensForPanelPresentation instead sets a start
 * pose and returns a flow whose slide and fade both begin at time zero.
 */
using UnityEngine;
using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
  [RequireComponent(typeof(UIPanel))]
  public class AvailableAssetControllerPanel : MonoBehaviour
  {
    public UIControllerSelection ControllerSelection;

    public UIPanel Panel;

    public TweenConfig FadeInConfig = new TweenConfig(0.25f, GoEaseType.CubicIn);
    public TweenConfig FadeOutConfig = new TweenConfig(0.25f, GoEaseType.CubicOut);

    public TweenConfig SlideInConfig = new TweenConfig(0.1f, GoEaseType.QuartOut);
    public TweenConfig SlideOutConfig = new TweenConfig(0.1f, GoEaseType.QuartIn);

    public float SlideDuration = 0.25f;

    public float FadeDuration = 0.1f;

    GoTweenConfig _fadeInConfig;
    GoTweenConfig _fadeOutConfig;

    /// <summary>
    /// The panel starts fully transparent, so PanelHidden is true until a fade raises the alpha.
    /// </summary>
    private void Awake()
    {
      Panel.alpha = 0;
      _fadeInConfig = FadeInConfig.MakeGoTweenConfig();
      _fadeInConfig.addTweenProperty(new FloatTweenProperty("alpha", 1.0f, false));

      _fadeOutConfig = FadeOutConfig.MakeGoTweenConfig();
      _fadeOutConfig.addTweenProperty(new FloatTweenProperty("alpha", 0.0f, false));
    }

    /// <summary>
    /// An approximate comparison lets an alpha a tiny amount above zero still count as hidden.
    /// </summary>
    public bool PanelHidden
    {
      get
      {
        return Mathf.Approximately(Panel.alpha, 0.0f);
      }
    }

    public void ShowPanel(Action onComplete = null)
    {
      Go.killAllTweensWithTarget(Panel);
      // Duration is read from FadeInConfig; the target alpha of 1 comes from the GoTweenConfig
      // built in Awake.
      GoTween fadeInTween = new GoTween(Panel, FadeInConfig.Duration, _fadeInConfig,
                                        tween =>
                                        {
                                          if (onComplete != null)
                                            onComplete();
                                        });

      Go.addTween(fadeInTween);
    }

    public void HidePanel(Action onComplete = null)
    {
      Go.killAllTweensWithTarget(Panel);
      GoTween fadeOutTween = new GoTween(Panel, FadeOutConfig.Duration, _fadeOutConfig,
                                         tween =>
                                         {
                                           if (onComplete != null)
                                             onComplete();
                                         });

      Go.addTween(fadeOutTween);
    }

    /// <summary>
    /// Start position and alpha are applied immediately. The slide uses SlideDuration and the fade
    /// FadeDuration, so with the defaults 0.25 and 0.1 the panel reaches its end alpha after 0.1 s
    /// but keeps moving until 0.25 s.
    /// </summary>
    public AbstractGoTween PrepareTweensForPanelPresentation(
      Vector3 startPos, Vector3 endPos, float startAlpha, float endAlpha, GoEaseType easeType)
    {
      GoTweenFlow tweenFlow = new GoTweenFlow();

      transform.localPosition = startPos;
      Panel.alpha = startAlpha;

      tweenFlow.insert(0, Go.to(this.transform, SlideDuration, new GoTweenConfig().
                                                              addTweenProperty(
                                                                new PositionTweenProperty(
                                                                  endPos, false,
                                                                  true)).setEaseType(easeType)));
      tweenFlow.insert(0, Go.to(this.Panel, FadeDuration, new GoTweenConfig().
                                                          addTweenProperty(
                                                            new FloatTweenProperty("alpha",
                                                                                   endAlpha, false)).
                                                          setEaseType(easeType)));

      return tweenFlow;
    }
  }
}
