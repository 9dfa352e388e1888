/*
 * Checks add-on content gating, achievement delivery and analytics queuing with Steam not running.
 * No store can report a purchase, so MakeClan04AddOn marks test data as add-on content through
 * HostBoot's setup action, and Own calls DLC's non-public SetAvailable by reflection. Heroes are
 * then checked through hero select and HeroAsset's availability methods. The match tests reuse
 * MatchNetworkTests.PlayMatch and end the game directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;
using EngineGame = RaldeRa.ArmelloEngine.Game;

namespace Game.Tests
{
    /// <summary>Achievements, add-on (DLC) ownership and analytics with Steam not running and nothing sent.</summary>
    public class PlatformTests
    {
        /// <summary>
        /// Save key, in the Analytics category, for the finished-game ids waiting to be sent.
        /// </summary>
        private const string FinishedGameIdsKey = "FINISHED_GAME_ANALYTICS_IDS";

        private static GameDatabaseManager Database
        {
            get { return MonoBehaviourSingleton<GameDatabaseManager>.Instance; }
        }

        /// <summary>Test data: the fourth clan becomes add-on content (the only add-on item the data knows).</summary>
        private static void MakeClan04AddOn()
        {
            // Passed as the setup action to HostBoot.Start and Restart.
            Resources.Load<ClanAsset>("GameDatabase/Clan/Clan04").DLCItem = DLCItem.ListenerAmulet;
        }

        /// <summary>
        /// The test stands in for the store reporting a purchase: DLC.SetAvailable is the call through which a
        /// platform class marks content owned (DLCSteam makes it for installed Steam add-ons, only while Steam runs).
        /// </summary>
        private static void Own(DLCAsset asset)
        {
            // Reflection reaches the non-public instance method; Invoke fails if DLC has no such
            // method.
            typeof(DLC).GetMethod("SetAvailable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(NetworkManager.Instance.DLC, new object[] { asset });
        }

        private static HeroAsset Hero04
        {
            // Single throws unless exactly one hero has this id.
            get { return Database.GetAssets<HeroAsset>().Single(h => h.AssetIdString == "Hero04"); }
        }

        private static List<HeroAsset> HeroesOfferedInHeroSelect()
        {
            HostBoot.Click("SingleplayerButton");
            StandIn.Frames(20);
            HostBoot.Click("NewSingleplayerGameButton");
            StandIn.Frames(2);
            Assert.Equal("ChooseHeroState", HostBoot.Screen);
            // Collects the hero on every ChooseHeroIcon in the scene, skipping icons with none.
            return Object.FindObjectsOfType<ChooseHeroIcon>().Select(i => i.AssignedHero).Where(h => h != null).ToList();
        }

        [Fact]
        public void AnAddOnHeroIsHiddenInHeroSelectUntilItsContentIsOwned()
        {
            HostBoot.Start(MakeClan04AddOn);
            Assert.DoesNotContain(Hero04, HeroesOfferedInHeroSelect());
            // Without the add-on, three heroes are offered.
            Assert.Equal(3, HeroesOfferedInHeroSelect().Count);

            HostBoot.Restart(MakeClan04AddOn);
            // Single also requires the data to hold exactly one DLCAsset.
            Own(Database.GetAssets<DLCAsset>().Single());
            Assert.Contains(Hero04, HeroesOfferedInHeroSelect());
        }

        [Fact]
        public void AddOnHeroesArePickedAutomaticallyOnlyWhenOwnedAndOnlyInSinglePlayer()
        {
            HostBoot.Start(MakeClan04AddOn);
            var hero = Hero04;
            // Before ownership, both availability checks fail and there is no badge asset.
            Assert.False(hero.IsAvailableToAutomaticHeroSelection(true));
            Assert.False(hero.IsAvailableToLocalPlayerInMultiplayer(false));
            Assert.Null(PlayerSaveData.Instance.GetBadgeAsset());

            Own(Database.GetAssets<DLCAsset>().Single());

            // Once owned, automatic selection passes only with true and the multiplayer check only
            // with false; the badge asset appears as well.
            Assert.True(hero.IsAvailableToAutomaticHeroSelection(true));
            Assert.False(hero.IsAvailableToAutomaticHeroSelection(false));
            Assert.True(hero.IsAvailableToLocalPlayerInMultiplayer(false));
            Assert.False(hero.IsAvailableToLocalPlayerInMultiplayer(true));
            Assert.NotNull(PlayerSaveData.Instance.GetBadgeAsset());
        }

        [Fact]
        public void AchievementsOfTheMatchReachThePlatformWhichStoresNoneWithoutSteam()
        {
            MatchNetworkTests.PlayMatch();
            var set = new List<KeyValuePair<Player, GameDatabaseAssetId>>();
            PlayerGameplayRecord.Message.AchievementSet.Callback onSet = (player, id) => set.Add(new KeyValuePair<Player, GameDatabaseAssetId>(player, id));
            // Records every achievement set during End with its player; the handler is removed
            // straight after so it does not outlive the test.
            PlayerGameplayRecord.Message.AchievementSet.Add(onSet);

            EngineGame.Instance.End();
            PlayerGameplayRecord.Message.AchievementSet.Remove(onSet);

            // Nobody killed or banished the King: the prestige leader wins, and the rules name its achievement.
            var prestigeWin = new GameDatabaseAssetId("ACH_100_011");
            Assert.Contains(new KeyValuePair<Player, GameDatabaseAssetId>(EngineGame.Instance.Winner, prestigeWin), set);
            Assert.NotNull(Database.GetAsset<AchievementAsset>(prestigeWin));
            // The rules award the achievement, but with Steam not running the platform's
            // SetAchievement returns false.
            Assert.False(NetworkManager.Instance.Achievements.SetAchievement(EngineGame.Instance.LocalPlayer, prestigeWin));
        }

        [Fact]
        public void AFinishedGamesAnalyticsStayQueuedForTheNextLaunchWhenNothingIsSent()
        {
            MatchNetworkTests.PlayMatch();
            var save = MonoBehaviourSingleton<SaveGame>.Instance;
            // Nothing is queued before the match ends.
            Assert.Null(save.LoadGameProgress(SaveGameCategory.Analytics, FinishedGameIdsKey, null));

            EngineGame.Instance.End();
            // Ending the game queues the finished game's ids in the save.
            StandIn.Frames(10);
            byte[] queued = save.LoadGameProgress(SaveGameCategory.Analytics, FinishedGameIdsKey, null);
            Assert.NotNull(queued);

            HostBoot.Restart();
            // After the restart, 15 seconds of frames pass and the queued bytes are unchanged,
            // neither sent nor cleared.
            StandIn.Frames(15 * 60);
            Assert.Equal(queued, MonoBehaviourSingleton<SaveGame>.Instance.LoadGameProgress(SaveGameCategory.Analytics, FinishedGameIdsKey, null));
        }
    }
}
