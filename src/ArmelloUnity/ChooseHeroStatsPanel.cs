using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The hero select panel with the highlighted hero's starting stats. It starts hidden; the
    /// hero select screen fades it in and out with its TweenAlpha (forward shows, reverse hides).
    /// </summary>
    [RequireComponent(typeof(UIPanel), typeof(TweenAlpha))]
    public class ChooseHeroStatsPanel : MonoBehaviour
    {
        public UILabel FightLabel;
        public UILabel BodyLabel;
        public UILabel WitsLabel;
        public UILabel SpiritLabel;

        private UIPanel _panel;

        public TweenAlpha TweenAlpha { get; private set; }

        public bool PanelHidden
        {
            get { return Mathf.Approximately(_panel.alpha, 0.0f); }
        }

        void Awake()
        {
            _panel = GetComponent<UIPanel>();
            _panel.alpha = 0.0f;

            TweenAlpha = GetComponent<TweenAlpha>();
            TweenAlpha.from = 0.0f;
            TweenAlpha.to = 1.0f;
            TweenAlpha.enabled = false;
        }

        public void UpdateHero(HeroAsset heroAsset)
        {
            HeroConfig config = heroAsset.HeroConfig;
            FightLabel.text = config.StatsConfig.Fight.ToString();
            BodyLabel.text = config.StatsConfig.Body.ToString();
            WitsLabel.text = config.Wits.ToString();
            SpiritLabel.text = config.Spirit.ToString();
        }
    }
}
