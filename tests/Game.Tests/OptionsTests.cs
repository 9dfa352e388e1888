/*
 * Checks the options screens through their controls: video, audio and key-binding changes take
 * hold only when applied, survive a restart, and Escape cannot be bound. Open switches the
 * frontend straight to a screen, with no menu navigation.
 */
using System.Linq;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class OptionsTests
    {
        private static T Open<T>() where T : BaseState
        {
            // ChangeState returns the screen's state object; one frame lets it show before its
            // controls are used.
            var screen = FrontendManager.Instance.StateMachine.ChangeState<T>();
            StandIn.Frame();
            return screen;
        }

        [Fact]
        public void VideoAndAudioChangesAppliedAreSavedAndReadBackByTheOptionsAfterARestart()
        {
            HostBoot.Start();
            string before = OptionsController.Instance.CurrentGraphicsOptions.AssetIdString;
            var screen = Open<AVOptionsState>();

            HostBoot.Click("GraphicsOptionsList/NextButton");
            screen.MusicVolumeSlider.value = 0.25f;
            HostBoot.Click("ApplyOptionsChanges");
            string chosen = OptionsController.Instance.CurrentGraphicsOptions.AssetIdString;
            HostBoot.Restart();

            // Next chose a different graphics preset, and after the restart the options read back
            // both it and the 0.25 volume.
            Assert.NotEqual(before, chosen);
            Assert.Equal(chosen, OptionsController.Instance.CurrentGraphicsOptions.AssetIdString);
            Assert.Equal(0.25f, OptionsController.Instance.GetMusicVolume());
        }

        [Fact]
        public void AVolumeLeftWithoutApplyingIsOnlyPreviewed()
        {
            HostBoot.Start();
            var screen = Open<AVOptionsState>();

            screen.MusicVolumeSlider.value = 0.25f;
            // The slider change takes effect at once, but leaving by Back returns the volume to
            // 1.0, and nothing was saved.
            Assert.Equal(0.25f, OptionsController.Instance.GetMusicVolume());
            HostBoot.Click("Back");

            Assert.Equal(1.0f, OptionsController.Instance.GetMusicVolume());
            HostBoot.Restart();
            Assert.Equal(1.0f, OptionsController.Instance.GetMusicVolume());
        }

        [Fact]
        public void ARebindAppliedOnTheControlsScreenReplacesTheKeyAfterARestart()
        {
            HostBoot.Start();
            Open<PCControlsOptionsState>();

            // Clicking the toggle starts listening, so the next key pressed becomes the HeroShelf
            // binding.
            HostBoot.Click("HeroShelfToggle");
            StandIn.PressKey(KeyCode.K);
            StandIn.Frame();
            Assert.Equal("K", HostBoot.Text("HeroShelfBinding"));
            HostBoot.Click("ApplyOptionsChanges");
            HostBoot.Restart();

            var keys = InputController.Instance.CurrentActions.HeroShelf.Bindings.Select(b => b.Name).ToList();
            Assert.Contains("K", keys);
            // The applied K replaces the old C binding rather than being added beside it.
            Assert.DoesNotContain("C", keys);
        }

        [Fact]
        public void EscapeCannotBeBound()
        {
            HostBoot.Start();
            Open<PCControlsOptionsState>();

            HostBoot.Click("HeroShelfToggle");
            StandIn.PressKey(KeyCode.Escape);
            StandIn.Frame();

            // Escape is refused: the label keeps C and the screen stops listening for a binding.
            Assert.Equal("C", HostBoot.Text("HeroShelfBinding"));
            Assert.False(InputController.Instance.CurrentActions.IsListeningForBinding);
        }
    }
}
