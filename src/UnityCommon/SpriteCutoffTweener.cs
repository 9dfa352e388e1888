/*
 * On Play, sets the sprite material's cutoff to fully visible, holds it for VisibleDuration, then
 * tweens the cutoff back to hidden over TweenDuration. With the defaults that is 0.5s visible and
 * then a 0.2s fade. If the material lacks the property, Awake leaves material null and Play does
 * nothing.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  public class SpriteCutoffTweener : MonoBehaviour
  {
    #region Consts

    const string Property = "_Cutoff";
    const float Visible = 0;
    const float Hidden = 1;

    #endregion

    #region Members

    public float VisibleDuration = 0.5f;
    public float TweenDuration = 0.2f;

    GoTweenChain tweenChain;
    Material material;

    #endregion

    #region Behaviour

    void Awake()
    {
      var sprite = GetComponent<UIWidget>();
      if (!sprite.material.HasProperty(Property))
      {
        Log.WarnWithContext("Material does not have '" + Property + "' property.", this);
        return;
      }
      material = sprite.material;
      material.SetFloat(Property, Hidden);
    }

    public void Play()
    {
      if (material == null)
      {
        return;
      }

      // Calling Play while a chain is running destroys that chain and resets the material before
      // starting again.
      if (tweenChain != null)
      {
        CompleteTween(tweenChain);
      }

      material.SetFloat(Property, Visible);
      tweenChain = CreateTweenChain();
      tweenChain.play();
    }

    #endregion

    #region Implementation

    private void CompleteTween(AbstractGoTween t)
    {
      // Also serves as the chain's completion handler, so the material always ends hidden and the
      // field is cleared.
      material.SetFloat(Property, Hidden);
      t.destroy();
      tweenChain = null;
    }

    private GoTweenChain CreateTweenChain()
    {
      Log.Assert(material != null);

      var chain = new GoTweenChain();
      chain.setOnCompleteHandler(CompleteTween);
      chain.append(new GoTween(material, TweenDuration, new GoTweenConfig().addTweenProperty(new MaterialFloatTweenProperty(Property, Hidden))));
      // The delay is placed before the tween, so the sprite holds at fully visible first.
      chain.prependDelay(VisibleDuration);
      return chain;
    }
    #endregion
  }
}
