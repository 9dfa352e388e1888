using System;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Game.Tests
{
    public class ZzExploreTests
    {
        private readonly ITestOutputHelper _out;
        public ZzExploreTests(ITestOutputHelper o) { _out = o; }

        [Fact]
        public void Explore()
        {
            var g = Match.Play();
            string last = ""; int lastChange = 0;
            for (int i = 0; i < 1500; i++)
            {
                StandIn.Frames(30);
                if (g.State != RaldeRa.ArmelloEngine.GameState.Play) { _out.WriteLine(i + " NOTPLAY " + g.State); return; }
                var pgs = MonoBehaviourSingleton<GameController>.Instance.PlayGameState;
                string s = string.Format("{0} {1} phase={2} count={3} pushed={4} lp={5} enc={6} combat={7} peril={8}", g.TurnManager.Current?.Id, g.TurnManager.Current?.Creature?.AssetIdString, g.TurnManager.CurrentPhase, g.TurnManager.PhaseCount, pgs.PushedState?.name, g.LocalPlayer.TurnState,
                    string.Join(",", g.TileEncounterManager.ActiveTileEncounterList.Select(e => e.ToString().Substring(0, Math.Min(60, e.ToString().Length)))), g.Combat.State, g.ActivePerilChallenge != null);
                if (s != last) { _out.WriteLine(i + " " + s); last = s; lastChange = i; }
                if (g.TurnManager.PhaseCount >= 8) return;
                if (i - lastChange == 150) {
                    _out.WriteLine("STALL " + s);
                    Log.Instance.Flush(); var text = System.Text.Encoding.UTF8.GetString(Log.Instance.MemoryStream.ToArray()).Split('\n');
                    foreach (var l in text.Skip(Math.Max(0, text.Length - 150))) _out.WriteLine("LOG " + l);
                    Assert.Fail("stall");
                }
                if (StandIn.AllObjects.Any(go => go.activeInHierarchy && go.name == "Rumour0")) { HostBoot.Click("Rumour0"); continue; }
                if (StandIn.AllObjects.Any(go => go.activeInHierarchy && go.name == "QuestAction1")) { HostBoot.Click("QuestAction1"); continue; }
                var cb = MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.ContinueButton.gameObject; if (cb.activeInHierarchy) { UICamera.Notify(cb, "OnClick", null); continue; }
                if (g.LocalPlayer.TurnState == TurnState.OnTurn && PlayerInput.Instance.MoveActionInputEnabled) StandIn.PressKey(KeyCode.Return);
            }
        }
    }
}
