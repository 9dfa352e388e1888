using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Shows the card of a peril the local player can see, flying out of the peril's marker on
    /// the map, until the player clicks away or presses Back. Anything else that needs the screen
    /// may interrupt it.
    /// </summary>
    public class PerilVisionGameState : GameState
    {
        /// <summary>
        /// Panel depth of the click-away catcher, just below the shown card.
        /// </summary>
        public int DismissDepth = 0;

        private UICardController _card;
        private int _dismissId = -1;

        public Peril DisplayPeril { get; set; }
        public GameObject PerilVisionIcon { get; set; }

        public override bool IsInterruptible { get { return true; } }

        void Start()
        {
            Creature cardOwner = DisplayPeril.Owner != null ? DisplayPeril.Owner.Creature : Game.Instance.LocalPlayer.Hero;
            _card = UICardController.Create(DisplayPeril.Card, cardOwner, true);
            MonoBehaviourSingleton<UIHighlightLayout>.Instance.ShowPerilVisionCard(_card, DisplayPeril.Owner, PerilVisionIcon);

            _dismissId = MonoBehaviourSingleton<UIDismissToMapButton>.Instance.EnableWithDismissAction(DismissDepth, FinishState);
        }

        public override void FocusUpdate()
        {
            base.FocusUpdate();

            if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
            {
                FinishState();
            }
        }

        public override void FinishState()
        {
            if (_dismissId >= 0)
            {
                MonoBehaviourSingleton<UIDismissToMapButton>.Instance.ClearDismissAction(_dismissId);
                _dismissId = -1;
            }

            if (_card != null)
            {
                MonoBehaviourSingleton<UIHighlightLayout>.Instance.HideAndDestroyPerilVisionCard(_card);
                _card = null;
            }

            base.FinishState();
        }
    }
}
