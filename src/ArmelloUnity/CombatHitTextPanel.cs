/*
 * The resolution picks the label's text, then the label is set fully opaque and its alpha is
 * tweened to zero, so each call restarts the fade.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using Resolution = RaldeRa.ArmelloEngine.SymbolResolver.Resolution;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The word shown over a battler when a die strikes it: hit, blocked or pierced. It fades out
    /// after DisplayDuration.
    /// </summary>
    public class CombatHitTextPanel : MonoBehaviour
    {
        public UILabel HitLabel;
        public float DisplayDuration = 0.6f;

        public void DisplayHitEffect(Resolution resolution)
        {
            switch (resolution)
            {
                case Resolution.Block:
                    HitLabel.text = StringTable.Strings.COMBAT_ATTACK_RESULT_BLOCKED;
                    break;
                case Resolution.Pierce:
                    HitLabel.text = StringTable.Strings.COMBAT_ATTACK_RESULT_PIERCING;
                    break;
                // Any resolution other than Block or Pierce shows the hit text.
                default:
                    HitLabel.text = StringTable.Strings.COMBAT_ATTACK_RESULT_HIT;
                    break;
            }

            // A fade still running from an earlier strike is stopped so it cannot keep lowering
            // the alpha set below.
            Go.killAllTweensWithTarget(HitLabel);
            HitLabel.alpha = 1.0f;
            // SineIn easing keeps the word clear at first and fades it fastest near the end.
            Go.to(HitLabel, DisplayDuration, new GoTweenConfig().floatProp("alpha", 0.0f).setEaseType(GoEaseType.SineIn));
        }
    }
}
