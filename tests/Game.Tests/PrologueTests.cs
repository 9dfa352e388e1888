/*
 * Drives the frontend to the prologue chapter select and checks how it behaves. Picking Act1 after
 * the intro starts a Prologue game for that act and loads the loading level. On a fresh profile
 * Act2 is locked while Act1 is not complete. With all four acts complete and Act4 just finished,
 * Act4 still takes clicks.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PrologueTests
    {
        [Fact]
        public void AnActChosenAfterTheIntroStartsAPrologueGameAndLoadsIt()
        {
            HostBoot.Start();
            HostBoot.Click("SingleplayerButton");
            // The frame counts between clicks give the frontend time to move between screens
            // before the next click.
            StandIn.Frames(20);
            HostBoot.Click("PrologueButton");
            Assert.Equal("GameIntroTextState", HostBoot.Screen);
            // One frame on the intro screen before its Select button is clicked.
            StandIn.Frame();
            HostBoot.Click("Select");
            Assert.Equal("PrologueSelectState", HostBoot.Screen);
            StandIn.Frames(30);

            HostBoot.Click("Act1");
            StandIn.Frame();

            Assert.Equal(GameMode.Prologue, RaldeRa.ArmelloEngine.Game.Instance.GameMode);
            Assert.Equal(PrologueAct.Act1, RaldeRa.ArmelloEngine.Game.Instance.PrologueConfig.PrologueAct);
            Assert.Equal("Game Loading", Application.loadedLevelName);
        }

        [Fact]
        public void AnActStaysLockedUntilTheActBeforeItIsComplete()
        {
            HostBoot.Start();
            // Goes straight to the chapter select on a fresh profile, skipping the menus and
            // intro.
            FrontendManager.Instance.StateMachine.ChangeState<PrologueSelectState>();
            StandIn.Frames(30);
            Assert.True(HostBoot.Find("Act1").GetComponent<Collider>().enabled);
            Assert.False(HostBoot.Find("Act2").GetComponent<Collider>().enabled);
            // The locked act shows its lock icon as well as having its collider disabled.
            Assert.True(HostBoot.Find("Act2/LockedIcon").activeSelf);
        }

        [Fact]
        public void AfterTheLastActTheChapterSelectStillTakesClicks()
        {
            HostBoot.Start();
            foreach (var act in new[] { PrologueAct.Act1, PrologueAct.Act2, PrologueAct.Act3, PrologueAct.Act4 })
                PlayerSaveData.Instance.CompletePrologueAct(act);
            // Sets Act4 as the act just completed, as on returning from the last act.
            FrontendManager.PrologueActCompleted = PrologueAct.Act4;
            FrontendManager.Instance.StateMachine.ChangeState<PrologueSelectState>();
            StandIn.Frames(30);
            Assert.True(HostBoot.Find("Act4").GetComponent<Collider>().enabled);
        }
    }
}
