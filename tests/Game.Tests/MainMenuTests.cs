/*
 * Boots the first scene with HostBoot and drives the main menu by clicks: sub-menus and Back,
 * quit, quick start, and when Continue is offered. The save test writes through SaveGame and then
 * calls HostBoot.Restart, which reuses the same data folder so the next boot sees that save.
 */
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class MainMenuTests
    {
        /// <summary>
        /// Opens the single-player menu and waits 20 frames before reading whether Continue is
        /// interactive.
        /// </summary>
        private static bool ContinueOffered()
        {
            HostBoot.Click("SingleplayerButton");
            StandIn.Frames(20);
            return HostBoot.Find("ContinueButton").GetComponent<UILabelButton>().IsInteractive;
        }

        [Fact]
        public void TheSubMenusOpenTheirScreensAndBackReturnsToTheHub()
        {
            HostBoot.Start();

            HostBoot.Click("OptionsButton");
            StandIn.Frames(20);
            HostBoot.Click("OptionsVideoAudioButton");
            Assert.Equal("AVOptionsState", HostBoot.Screen);

            // A frame passes before and after each Back so the screen change completes before the
            // next click.
            StandIn.Frame();
            HostBoot.Click("Back");
            StandIn.Frame();
            HostBoot.Click("CardGalleryButton");
            Assert.Equal("CardGalleryState", HostBoot.Screen);

            StandIn.Frame();
            HostBoot.Click("Back");
            StandIn.Frame();
            HostBoot.Click("CreditsButton");
            Assert.Equal("CreditsState", HostBoot.Screen);
        }

        [Fact]
        public void ContinueIsOfferedOnlyForAValidSaveAndAnInvalidOneIsCleared()
        {
            HostBoot.Start();
            Assert.False(ContinueOffered());
            // Only a timestamp is saved, without progress data. The next boot is expected to treat
            // this save as invalid and delete the key.
            MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.SavedGameState, "TIMESTAMP", 1);

            HostBoot.Restart();
            Assert.False(ContinueOffered());
            var save = MonoBehaviourSingleton<SaveGame>.Instance;
            Assert.False(save.KeyExists(SaveGameCategory.SavedGameState, "TIMESTAMP"));
            save.SetInt(SaveGameCategory.SavedGameState, "TIMESTAMP", 1);
            // With the timestamp and both progress entries present, one byte each, Continue is
            // expected to be offered; their contents are not checked.
            save.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", new byte[1]);
            save.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", new byte[1]);

            HostBoot.Restart();
            Assert.True(ContinueOffered());
        }

        [Fact]
        public void QuitEndsTheProgram()
        {
            HostBoot.Start();
            bool quit = false;
            System.Action onQuit = () => quit = true;
            Application.quitting += onQuit;

            HostBoot.Click("MainMenuState/QuitButton");
            // The handler is removed right after the click, so it does not outlive this test.
            Application.quitting -= onQuit;

            Assert.True(quit);
        }

        [Fact]
        public void QuickStartLoadsTheGameOnlyOnceAClanIsChosen()
        {
            HostBoot.Start();
            var button = HostBoot.Find("StartButton");
            // The start button stays disabled until a clan is chosen.
            Assert.False(button.GetComponent<UIButton>().isEnabled);

            // The first clan's asset id is set on the StartButton directly, without clicking
            // through clan selection.
            button.GetComponent<StartButton>().ClanAssetId = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<ClanAsset>()[0].AssetId;
            HostBoot.Click("StartButton");
            StandIn.Frame();

            // One frame after the click, the loading level is expected.
            Assert.Equal("Game Loading", Application.loadedLevelName);
        }
    }
}
