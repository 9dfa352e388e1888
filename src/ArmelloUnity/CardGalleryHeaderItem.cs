/*
 * Holds the UI references for one card gallery section header and hides its new-cards sprite when
 * the object wakes.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  public class CardGalleryHeaderItem : MonoBehaviour
  {
    public UIButton Button;
    public UISprite NewCardsSprite;
    public UILabel SectionUnlockTotalsLabel;
    public CardType Type;

    private void Awake()
    {
      NewCardsSprite.gameObject.SetActive(false);
    }
  }
}
