using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The arrow on the peril screen that shows the local player where to throw their dice. It is
    /// shown with the screen and goes once the dice have been thrown.
    /// </summary>
    public class DiceFlickArrow : MonoBehaviour
    {
        public UISprite ArrowSprite;

        void Awake()
        {
            ArrowSprite.enabled = false;
        }

        void OnShow()
        {
            PerilChallenge perilChallenge = Game.Instance.ActivePerilChallenge;
            ArrowSprite.enabled = perilChallenge != null && perilChallenge.LocalPlayerInPeril;
        }

        void OnHide()
        {
            ArrowSprite.enabled = false;
        }

        void Update()
        {
            if (ArrowSprite.enabled && DiceController.Instance.CreatureHasRolled(Game.Instance.LocalPlayer.Hero))
            {
                ArrowSprite.enabled = false;
            }
        }
    }
}
