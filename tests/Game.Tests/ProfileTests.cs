/*
 * Checks that prologue acts completed through PlayerSaveData are still marked after
 * HostBoot.Restart. It also checks that the singleplayer menu's progress label then counts them,
 * and that an act never completed stays unmarked.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void CompletedActsAreKeptOnceAndTheMainMenuShowsTheProgress()
        {
            HostBoot.Start();
            var profile = PlayerSaveData.Instance;
            // Only the first completion's return value is asserted; Act2's result is ignored.
            Assert.True(profile.CompletePrologueAct(PrologueAct.Act1));
            profile.CompletePrologueAct(PrologueAct.Act2);

            HostBoot.Restart();
            HostBoot.Click("SingleplayerButton");
            StandIn.Frames(20);

            // Act1 and Act2 were completed before the restart, so two of the four acts are
            // counted.
            Assert.Equal("2/4", HostBoot.Text("PrologueProgressLabel"));
            Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act2));
            Assert.False(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act3));
        }
    }
}
