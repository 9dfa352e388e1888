/*
 * Plays the prologue example script to Act1's end, then back to the menu and into the chapter
 * select. It checks that the act is saved, held in FrontendManager and shown on the progress
 * label, and that Act2 unlocks. A second test ends an already completed Act1 and checks that
 * nothing is flagged as newly completed.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;
using EngineGame = RaldeRa.ArmelloEngine.Game;

namespace Game.Tests
{
    /// <summary>The end of a prologue act: the act saved as complete and the next act unlocked.</summary>
    public class PrologueActTests
    {
        [Fact]
        public void Act1PlayedToItsEndIsSavedAsCompleteAndUnlocksAct2()
        {
            HostBoot.Start();
            var run = new ScriptedGame();
            var ended = new List<PrologueAct>();
            var messages = new MessageRegister();
            // Records the act carried by each EndPrologue message until the register is cleared.
            messages.Add<EngineGame.Message.EndPrologue, PrologueAct>(ended.Add);
            string[] commands = ScriptedGame.Commands("prologue.txt");

            // Stops before the click that leaves the victory screen, so the ended game and its
            // victory state can still be inspected.
            run.Play(commands, line => line == "click MainMenuButton");
            Assert.Equal(new[] { PrologueAct.Act1 }, ended);
            Assert.Equal(RaldeRa.ArmelloEngine.GameState.End, EngineGame.Instance.State);
            Assert.IsType<VictoryGameState>(GameController.Instance.PeekGameState<RaldeRa.ArmelloUnity.GameState>());
            Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act1));
            Assert.Equal(PrologueAct.Act1, FrontendManager.PrologueActCompleted);

            // The rest of the script, starting at the main-menu click, is split again at the
            // prologue button so the progress label can be read on the menu in between.
            string[] backToMenu = commands.SkipWhile(line => line != "click MainMenuButton").ToArray();
            run.Play(backToMenu, line => line == "click PrologueButton");
            // Only Act1 is complete, so the label reads one of four.
            Assert.Equal("1/4", HostBoot.Text("PrologueProgressLabel"));

            run.Play(backToMenu.SkipWhile(line => line != "click PrologueButton"));
            messages.Clear();
            run.Stop();
            Assert.True(HostBoot.Find("Act2").GetComponent<Collider>().enabled);
            Assert.False(HostBoot.Find("Act3").GetComponent<Collider>().enabled);
            Assert.True(HostBoot.Find("Act2/NextActMarker").activeSelf);
            // Once the chapter select has shown the unlock, the just-completed act reads None
            // again.
            Assert.Equal(PrologueAct.None, FrontendManager.PrologueActCompleted);
        }

        [Fact]
        public void AnActCompletedAgainUnlocksNothingNew()
        {
            HostBoot.Start();
            PlayerSaveData.Instance.CompletePrologueAct(PrologueAct.Act1);
            MetaGame.Instance.StartPrologueGame(PrologueAct.Act1);
            // Runs until the controller exists and the local player holds the turn, so the match
            // is under way before it is ended.
            Match.RunUntil(() => GameController.Instance != null && EngineGame.Instance.TurnManager.Current == EngineGame.Instance.LocalPlayer);
            var ended = new List<PrologueAct>();
            var messages = new MessageRegister();
            messages.Add<EngineGame.Message.EndPrologue, PrologueAct>(ended.Add);

            EngineGame.Instance.End();
            messages.Clear();

            Assert.Equal(new[] { PrologueAct.Act1 }, ended);
            Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act1));
            // Act1 was already complete, so ending it again leaves no newly completed act for the
            // frontend.
            Assert.Equal(PrologueAct.None, FrontendManager.PrologueActCompleted);
        }
    }
}
