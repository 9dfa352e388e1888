/*
 * Marks one gallery item card as added to the hand, then restarts. It checks the main menu's
 * new-cards flag, the item header's total (1 of all gallery items) and the page label before and
 * after NextPage.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CardGalleryTests
    {
        [Fact]
        public void TheGalleryCountsCardsAddedToHandMarksNewOnesAndTurnsPages()
        {
            HostBoot.Start();
            var items = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDerivedAssets<CardAsset>()
                .Where(card => card.EnableInCardGallery && card.CardData.Type == CardType.Item).ToList();
            items[0].IncrementAddToHandCount();
            // UseStrings gives the footer the format {0}/{1}, so page 1 of 3 reads 1/3.
            HostBoot.Restart(() => HostBoot.UseStrings("CARD_GALLERY_PAGE_FOOTER,{0}/{1}\n"));
            Assert.True(Object.FindObjectOfType<MainMenuState>().NewCardsInGallery.activeSelf);

            HostBoot.Click("CardGalleryButton");
            StandIn.Frame();

            Assert.Equal("1/" + items.Count, HostBoot.Text("ItemCardsHeaderItem/SectionUnlockTotalsLabel"));
            Assert.True(HostBoot.Find("ItemCardsHeaderItem/NewCardsSprite").activeSelf);
            Assert.StartsWith("1/", HostBoot.Text("PageLabel"));
            HostBoot.Click("NextPage");
            Assert.StartsWith("2/", HostBoot.Text("PageLabel"));
        }
    }
}
