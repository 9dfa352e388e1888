/*
 * Runs the boot scene through HostBoot to check the system-requirements gate. At the shipped
 * minimum spec, the Frontend level loads with the main-menu screen. A raised minimum keeps the
 * Boot level open until AcceptButton is clicked and a frame has run. QuitButton instead raises
 * Application.quitting without leaving Boot.
 */
using RaldeRa.ArmelloUnity;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BootTests
    {
        /// <summary>Raises this platform's minimum spec above any machine before the boot scene reads it.</summary>
        private static void StartBelowSpec()
        {
            // The action runs before the boot scene reads the requirements asset, so the raised
            // figure is the one it compares against.
            HostBoot.Start(() => Resources.Load<SystemRequirementsAsset>("GameDatabase/SystemRequirements/" + Application.platform)
                .MinSpec.SystemMemory = int.MaxValue / 1000);
        }

        [Fact]
        public void AMachineAtMinSpecGoesStraightToTheMainMenu()
        {
            HostBoot.Start();

            Assert.Equal("Frontend", Application.loadedLevelName);
            Assert.Equal("MainMenuState", HostBoot.Screen);
        }

        [Fact]
        public void BelowSpecTheGateWaitsForAcceptThenLoadsTheFrontend()
        {
            StartBelowSpec();
            Assert.Equal("Boot", Application.loadedLevelName);

            HostBoot.Click("AcceptButton");
            StandIn.Frame();

            Assert.Equal("Frontend", Application.loadedLevelName);
        }

        [Fact]
        public void BelowSpecQuitEndsTheProgram()
        {
            StartBelowSpec();
            bool quit = false;
            System.Action onQuit = () => quit = true;
            Application.quitting += onQuit;

            HostBoot.Click("QuitButton");
            // Application.quitting is static, so the handler is removed to keep it from outliving
            // this test.
            Application.quitting -= onQuit;

            Assert.True(quit);
            Assert.Equal("Boot", Application.loadedLevelName);
        }
    }
}
