/*
 * Opens the game guide from the pause menu of a played match and clicks each list entry in order.
 * For each one it checks that no exception was logged, that the title matches the page asset at
 * the same index, and that buff sprites appear only when that asset appends buffs. Both sprite
 * lists are sorted by name, so display order does not matter.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GameGuideTests
    {
        [Fact]
        public void EveryGuideEntryOpensItsOwnPageAndTheBuffsPageShowsEachBuffsSprite()
        {
            Match.Play();
            StandIn.PressKey(KeyCode.Escape);
            StandIn.Frames(2);
            HostBoot.Click("GameGuideButton");
            StandIn.Frames(30);
            var guide = Object.FindObjectOfType<GameGuideState>();
            GameGuidePageAsset[] pages = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameGuidePageAsset>();
            // The guide lists every buff but Scarcasting's special status.
            var buffSprites = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<BuffAsset>()
                .Where(b => b.BuffType != BuffType.SpecialStatus || b.SpecialStatus.SpecialStatusConfig.Type != SpecialStatusType.Scarcasting)
                .Select(b => b.BuffSprite).OrderBy(n => n).ToList();

            for (int i = 0; i < pages.Length; i++)
            {
                // Counts logged exceptions, because a failing handler is logged rather than
                // thrown.
                Assert.Equal(0, HostBoot.Exceptions(() =>
                {
                    HostBoot.Click("GameGuideListItem" + i);
                    StandIn.Frame();
                }));
                // List item i is expected to show pages[i], in database order.
                Assert.Equal(pages[i].TitleText, guide.PageTitle.text);
                var sprites = guide.PageContainer.GetComponentsInChildren<UISprite>().Select(s => s.spriteName).OrderBy(n => n);
                Assert.Equal(pages[i].AppendBuffAssets ? buffSprites : Enumerable.Empty<string>(), sprites);
            }
            // Proves that at least one page appends buffs, so the buff check above is not vacuous.
            Assert.Contains(pages, p => p.AppendBuffAssets);
        }
    }
}
