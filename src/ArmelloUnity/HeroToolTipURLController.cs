using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Links in a hero tooltip label: a link names a hero by its asset id string, and clicking it
    /// opens the hero shelf on that hero. While the shelf is disabled the click is blocked, and
    /// the cursor shows it.
    /// </summary>
    [RequireComponent(typeof(UILabel))]
    public class HeroToolTipURLController : MonoBehaviour
    {
        public bool IsOnClickBlocked
        {
            get
            {
                return !MonoBehaviourSingleton<HeroShelfController>.HasInstance
                    || !MonoBehaviourSingleton<HeroShelfController>.Instance.ShelfEnabled;
            }
        }

        /// <summary>
        /// NGUI click message.
        /// </summary>
        void OnClick()
        {
            if (IsOnClickBlocked)
            {
                return;
            }

            string url = GetComponent<UILabel>().GetUrlAtPosition(UICamera.lastHit.point);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            foreach (Player player in Game.Instance.Players)
            {
                if (player.Hero.AssetIdString == url)
                {
                    HeroShelfController heroShelf = MonoBehaviourSingleton<HeroShelfController>.Instance;
                    heroShelf.SetCreature(player.Hero);
                    heroShelf.Open(HeroShelfOpenType.Manual, HeroShelfInfoPanel.Character);
                    return;
                }
            }
        }
    }
}
