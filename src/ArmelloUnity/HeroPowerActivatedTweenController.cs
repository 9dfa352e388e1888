/*
 * Adds only an icon sprite field to the inherited status item tween behaviour.
 */
namespace RaldeRa.ArmelloUnity
{
    using UnityEngine;
    using RaldeRa.Common;
    using RaldeRa.ArmelloEngine;

    public class HeroPowerActivatedTweenController : StatusItemTweenController
    {
        public UISprite IconSprite;
    }
}
