/*
 * Runs the host's example command scripts through the game in the test process and checks
 * single-player play from the menu to the end. ScriptedGame turns script lines into seeds, frame
 * steps, clicks and key presses. After every frame it samples the game, controller and overlay
 * states, while handlers added by Listen count turns, fights, quests and other events.
 * SinglePlayerGame plays single-player.txt once as an xUnit class fixture, pausing at the first
 * rumour click to capture the loaded match. SinglePlayerTests assert on that capture and on the
 * counters, and ContinueTests plays a save script, restarts the host and continues the saved game.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;
using EngineGame = RaldeRa.ArmelloEngine.Game;
using EngineGameState = RaldeRa.ArmelloEngine.GameState;

namespace Game.Tests
{
    /// <summary>
    /// Plays the host's example files (host/examples) the way the host runs them, and records what the game's own
    /// messages report on the way through a single-player game from the main menu to its end.
    /// </summary>
    internal sealed class ScriptedGame
    {
        /// <summary>
        /// Each turn start as the turn taker's type name and the current phase, such as LocalPlayer
        /// Night.
        /// </summary>
        public readonly List<string> TurnTakers = new List<string>();
        public readonly List<string> NpcTurns = new List<string>();
        /// <summary>
        /// One entry per combat end: whether the local hero was a combatant.
        /// </summary>
        public readonly List<bool> LocalFights = new List<bool>();
        public readonly List<PerilChallengeResult> LocalPerils = new List<PerilChallengeResult>();
        public readonly List<ExploreResolution> LocalExplores = new List<ExploreResolution>();
        /// <summary>
        /// One entry per spirit stone collected: whether the local hero collected it.
        /// </summary>
        public readonly List<bool> LocalStones = new List<bool>();
        public readonly List<ChatMessage> Chat = new List<ChatMessage>();
        /// <summary>
        /// The state lists are filled by Observe after each frame, without consecutive repeats.
        /// </summary>
        public readonly List<string> Modals = new List<string>();
        public readonly List<string> OverlayStates = new List<string>();
        public readonly List<string> TopStates = new List<string>();
        /// <summary>
        /// Plain counters; those named Local, and the quest counts, count only events of the local
        /// player.
        /// </summary>
        public int Rounds, Saves, KingsDeclarations, QuestsSpawned, QuestsEncountered, LocalEquips, LocalPerilsPlaced;
        public bool Ended;
        public EngineGame.VictoryType VictoryType;
        public Player Winner;
        /// <summary>
        /// The engine Game seen most recently by Observe; it is only set while one exists, so it
        /// keeps the last one after that.
        /// </summary>
        public EngineGame Game;
        /// <summary>
        /// Holds every handler added by Listen until Stop clears it.
        /// </summary>
        private readonly MessageRegister _messages = new MessageRegister();

        /// <summary>The example file's commands, from the repository the tests were built from.</summary>
        public static string[] Commands(string example, [CallerFilePath] string thisFile = "")
        {
            // Built from this source file's path: two directories up is the repository root, then
            // host/examples.
            return File.ReadAllLines(Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "host", "examples", example));
        }

        /// <summary>
        /// Must be called before Play for the counters to fill; the handlers stay registered until
        /// Stop.
        /// </summary>
        public void Listen()
        {
            _messages.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => TurnTakers.Add(t.GetType().Name + " " + EngineGame.Instance.TurnManager.CurrentPhase));
            _messages.Add<NPC.Message.StartTurn, NPC, SimpleTransaction>((npc, t) => NpcTurns.Add(npc.GetType().Name));
            _messages.Add<EngineGame.Message.StartRound, SimpleTransaction>(t => Rounds++);
            _messages.Add<PlayerSaveData.Message.EndSave>(() => Saves++);
            // Asks the combat, once it ends, whether the local hero was among its combatants.
            _messages.Add<Combat.Message.End, CombatResult>(r => LocalFights.Add(EngineGame.Instance.Combat.Combatants().Contains(EngineGame.Instance.LocalPlayer.Hero)));
            _messages.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>((c, r) => { if (c.LocalPlayerInPeril) LocalPerils.Add(r); });
            _messages.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>((h, r, c, t) => { if (h == EngineGame.Instance.LocalPlayer.Hero) LocalExplores.Add(r); });
            _messages.Add<Tile.Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>((tile, c, t) => LocalStones.Add(c == EngineGame.Instance.LocalPlayer.Hero));
            _messages.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>((k, t) => KingsDeclarations++);
            _messages.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>((q, t) => { if (q.Player == EngineGame.Instance.LocalPlayer) QuestsSpawned++; });
            _messages.Add<QuestManager.Message.EncounterQuest, Quest>(q => { if (q.Player == EngineGame.Instance.LocalPlayer) QuestsEncountered++; });
            _messages.Add<Player.Message.EquipCard, Player, Card>((p, c) => { if (p == EngineGame.Instance.LocalPlayer) LocalEquips++; });
            _messages.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>((p, c, tile, t) => { if (p == EngineGame.Instance.LocalPlayer) LocalPerilsPlaced++; });
            _messages.Add<PlayerChat.Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId>((from, m, to) => Chat.Add(m));
            // Keeps the winner and the victory type as they are when the game ends.
            _messages.Add<EngineGame.Message.End>(() =>
            {
                Ended = true;
                Winner = EngineGame.Instance.Winner;
                VictoryType = EngineGame.Instance.GameVictoryType;
            });
        }

        /// <summary>Runs the commands as the host does (seed, frames, click, key; show and comments are skipped).</summary>
        public void Play(IEnumerable<string> commands, Func<string, bool> stopBefore = null)
        {
            // Lines are trimmed; blank lines and lines starting with # are skipped.
            foreach (string line in commands.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                // The test runs before the line executes, so the matching line is left undone;
                // callers resume with SkipWhile from that same line.
                if (stopBefore != null && stopBefore(line))
                    return;
                // Splits at the first space only, so the whole rest of the line is the argument,
                // as in a path like Act2/NextActMarker.
                string[] parts = line.Split(new[] { ' ' }, 2);
                // Any other command, such as show, matches no case and does nothing.
                switch (parts[0])
                {
                    case "seed":
                        // The same seed goes to the host's scenes and to Unity's random generator.
                        Host.Scenes.Seed = int.Parse(parts[1]);
                        UnityEngine.Random.seed = int.Parse(parts[1]);
                        break;
                    case "frames":
                        // Observe runs after every frame, so frames 3 gives three samples.
                        for (int i = int.Parse(parts[1]); i > 0; i--)
                        {
                            StandIn.Frame();
                            Observe();
                        }
                        break;
                    case "click":
                        HostBoot.Click(parts[1]);
                        break;
                    case "key":
                        // Key names are parsed as KeyCode names ignoring case, so c and C give the
                        // same key.
                        StandIn.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), parts[1], true));
                        break;
                }
            }
        }

        private void Observe()
        {
            // Each value is recorded only when its owner exists at that frame.
            if (EngineGame.HasInstance)
                Game = EngineGame.Instance;
            if (GameController.Instance != null && GameController.Instance.ModalGameState != null)
                Add(Modals, GameController.Instance.ModalGameState.GetType().Name);
            if (GameController.Instance != null && GameController.Instance.PeekGameState<RaldeRa.ArmelloUnity.GameState>() != null)
                Add(TopStates, GameController.Instance.PeekGameState<RaldeRa.ArmelloUnity.GameState>().GetType().Name);
            if (OverlayUI.HasInstance && OverlayUI.Instance.StateMachine.CurrentState != null)
                Add(OverlayStates, OverlayUI.Instance.StateMachine.CurrentState.Name);
        }

        /// <summary>
        /// Adds an item only when it differs from the last one. A state held over many frames is
        /// listed once, but one returned to later is listed again, as in PauseMenuState,
        /// GameGuideState, PauseMenuState.
        /// </summary>
        private static void Add(List<string> list, string item)
        {
            if (list.Count == 0 || list[list.Count - 1] != item)
                list.Add(item);
        }

        public void Stop()
        {
            _messages.Clear();
            // Clears the scene seed so a later run starts unseeded.
            Host.Scenes.Seed = null;
        }
    }

    /// <summary>host/examples/single-player.txt: a whole game from the main menu to the victory screen.</summary>
    public sealed class SinglePlayerGame : IDisposable
    {
        internal readonly ScriptedGame Run = new ScriptedGame();
        internal string LevelAfterLoading;
        internal GameMode Mode;
        internal string[] PlayerTypes, Heroes;
        internal bool EveryLoadoutChosen;
        internal int LocalLoadoutItems, LocalWits, LocalBody;
        internal bool Signet03LockedBefore, Signet03LockedAfter, SaveLeftAfterTheEnd;
        internal int GamesCompletedWithClan01;

        /// <summary>
        /// Plays the whole script once for every test in SinglePlayerTests, storing what they check
        /// while each value is available.
        /// </summary>
        public SinglePlayerGame()
        {
            HostBoot.Start();
            Run.Listen();
            string[] commands = ScriptedGame.Commands("single-player.txt");
            var signet03 = Resources.Load<LoadoutItemAsset>("GameDatabase/LoadoutItem/Signet03");
            var clan01 = new GameDatabaseAssetId("Clan01");
            // Signet03's lock for Clan01 is read before play, so the tests can see it change.
            Signet03LockedBefore = signet03.IsLockedForLocalPlayer(clan01);

            // Up to the first rumour: the match is loaded and the first day has begun.
            Run.Play(commands, line => line == "click Rumour0");
            // These values are read while the match is live, before the script goes on.
            EngineGame game = EngineGame.Instance;
            LevelAfterLoading = Application.loadedLevelName;
            Mode = game.GameMode;
            PlayerTypes = game.Players.Select(p => p.GetType().Name).ToArray();
            Heroes = game.Players.Select(p => p.Hero.AssetIdString).ToArray();
            EveryLoadoutChosen = game.Players.All(p => p.PreGameConfig.ChosenSignetId != GameDatabaseAssetId.Invalid && p.PreGameConfig.ChosenAmuletId != GameDatabaseAssetId.Invalid);
            LocalLoadoutItems = game.LocalPlayer.Hero.LoadoutItems.Count;
            LocalWits = game.LocalPlayer.Hero.CreatureStats.Wits;
            LocalBody = game.LocalPlayer.Hero.CreatureStats.Body;
            // Resumes at the rumour click itself and runs to the script's end.
            Run.Play(commands.SkipWhile(line => line != "click Rumour0"));

            Signet03LockedAfter = signet03.IsLockedForLocalPlayer(clan01);
            // The count of games completed with Clan01, 0 when none is stored.
            GamesCompletedWithClan01 = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats,
                string.Format(PlayerSaveData.GamesCompletedWithClanFormatKey, "Clan01"), 0);
            SaveLeftAfterTheEnd = PlayerSaveData.Instance.HasSaveGame();
            Run.Stop();
        }

        /// <summary>
        /// Empty: Run.Stop in the constructor has already cleared the handlers and the seed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// xUnit gives these tests one shared SinglePlayerGame, so the script runs once and each test
    /// reads part of its results.
    /// </summary>
    public class SinglePlayerTests : IClassFixture<SinglePlayerGame>
    {
        private readonly SinglePlayerGame _game;
        private ScriptedGame Run { get { return _game.Run; } }

        public SinglePlayerTests(SinglePlayerGame game)
        {
            _game = game;
        }

        [Fact]
        public void ANewGameFromTheMenuHasTheChosenHeroAndLoadoutAndThreeAIWithTheirOwnAndLoadsIntoTheMatch()
        {
            Assert.Equal("Game", _game.LevelAfterLoading);
            Assert.Equal(GameMode.SingleplayerMatch, _game.Mode);
            // Player 0 is the local player, so Heroes[0] is the chosen hero.
            Assert.Equal(new[] { "LocalPlayer", "AIPlayer", "AIPlayer", "AIPlayer" }, _game.PlayerTypes);
            Assert.Equal("Hero01", _game.Heroes[0]);
            // Four distinct heroes: no AI shares a hero with another player.
            Assert.Equal(4, _game.Heroes.Distinct().Count());
            Assert.True(_game.EveryLoadoutChosen);
            // The hero power, the clan bonus and the chosen signet (Wits +1) and amulet (Body +1) are equipped.
            Assert.Equal(4, _game.LocalLoadoutItems);
            Assert.Equal(4 + 1, _game.LocalWits);
            Assert.Equal(5 + 1, _game.LocalBody);
        }

        [Fact]
        public void TheTurnsGoRoundDayAndNightWithTheKingTheAIAndTheNPCsAndARoundStartsWithAnAutosave()
        {
            Assert.Contains("LocalPlayer Day", Run.TurnTakers);
            Assert.Contains("LocalPlayer Night", Run.TurnTakers);
            Assert.Contains(Run.TurnTakers, t => t.StartsWith("AIPlayer"));
            Assert.Contains("King", Run.NpcTurns);
            Assert.Contains("KingsGuard", Run.NpcTurns);
            Assert.Contains("Bane", Run.NpcTurns);
            Assert.True(Run.Rounds >= 4);
            // One save per round: the save count must equal the round count.
            Assert.Equal(Run.Rounds, Run.Saves);
            Assert.True(Run.KingsDeclarations >= 1);
        }

        [Fact]
        public void TheLocalPlayerEquipsPlacesAPerilFightsMeetsAPerilExploresTakesAQuestAndAStone()
        {
            Assert.Equal(1, Run.LocalEquips);
            Assert.Equal(2, Run.LocalPerilsPlaced);
            // At least two combats included the local hero.
            Assert.True(Run.LocalFights.Count(local => local) >= 2);
            Assert.NotEmpty(Run.LocalPerils);
            Assert.NotEmpty(Run.LocalExplores);
            Assert.True(Run.QuestsSpawned >= 1);
            Assert.Equal(1, Run.QuestsEncountered);
            Assert.Contains(true, Run.LocalStones);
        }

        [Fact]
        public void TheGameEndsWithAWinnerOnTheVictoryScreenAndThePlayerRecordsUnlockASignet()
        {
            Assert.True(Run.Ended);
            Assert.NotNull(Run.Winner);
            Assert.Equal(EngineGameState.End, Run.Game.State);
            // The victory state may be seen as a modal or as the top game state, so both lists are
            // searched.
            Assert.Contains("VictoryGameState", Run.Modals.Concat(Run.TopStates));
            // After the victory screen the script ends back on the frontend level.
            Assert.Equal("Frontend", Application.loadedLevelName);
            Assert.Equal(1, _game.GamesCompletedWithClan01);
            Assert.True(_game.Signet03LockedBefore);
            Assert.False(_game.Signet03LockedAfter);
            // Finishing the game leaves no saved game behind.
            Assert.False(_game.SaveLeftAfterTheEnd);
        }
    }

    /// <summary>
    /// host/examples/single-player-save.txt, then single-player-continue.txt in a second run of the program on the
    /// same data: the shelf, the chat, the pause menu and its guide, the autosave and continuing the saved game.
    /// </summary>
    public class ContinueTests
    {
        [Fact]
        public void AGameLeftThroughThePauseMenuIsContinuedFromTheMainMenuAtTheSavedRound()
        {
            HostBoot.Start();
            var first = new ScriptedGame();
            first.Listen();
            string[] save = ScriptedGame.Commands("single-player-save.txt");
            // Stops before the key C line to record the hero's position, which the continued game
            // must restore.
            first.Play(save, line => line == "key C");
            Pos savedPos = EngineGame.Instance.LocalPlayer.Hero.MapPos;
            first.Play(save.SkipWhile(line => line != "key C"));
            first.Stop();
            Assert.Contains("HeroShelfGameState", first.Modals);
            Assert.Contains("ChatGameState", first.Modals);
            // Exactly one chat message was received, the combat proclamation.
            Assert.Equal(new[] { ChatMessage.ProclaimCombat }, first.Chat);
            // Every options screen returns to the pause menu, and Add keeps each return because it
            // differs from the screen before it.
            Assert.Equal(new[] { "PauseMenuState", "GameGuideState", "PauseMenuState", "AVOptionsState", "PauseMenuState", "PCControlsOptionsState", "PauseMenuState" },
                first.OverlayStates);
            Assert.Equal("Frontend", Application.loadedLevelName);
            Assert.True(PlayerSaveData.Instance.HasSaveGame());

            // A second start on the same saved data.
            HostBoot.Restart();
            var second = new ScriptedGame();
            second.Listen();
            // Stops at the DeckTrickery click, while the card draw state is pushed.
            second.Play(ScriptedGame.Commands("single-player-continue.txt"), line => line == "click DeckTrickery");
            EngineGame game = EngineGame.Instance;
            Assert.Equal(GameLoadState.Loaded, game.LoadState);
            Assert.Equal(EngineGameState.Play, game.State);
            // The continued game resumes at night on the local player's turn, with the hero at the
            // recorded position.
            Assert.Equal(PhaseType.Night, game.TurnManager.CurrentPhase);
            Assert.Same(game.LocalPlayer, game.TurnManager.Current);
            Assert.Equal(savedPos, game.LocalPlayer.Hero.MapPos);
            Assert.IsType<CardDrawGameState>(GameController.Instance.PlayGameState.PushedState);

            // The continue script is read again and resumed from the DeckTrickery click.
            second.Play(ScriptedGame.Commands("single-player-continue.txt").SkipWhile(line => line != "click DeckTrickery"));
            second.Stop();
            // After the draw, the local player's hand is at its capacity.
            Assert.Equal(game.LocalPlayer.CardCapacity, game.LocalPlayer.Cards.Count);
            Assert.NotEmpty(second.LocalExplores);
            // The turn list is joined into the failure message to show which turns did run.
            Assert.True(second.TurnTakers.Count(t => t.StartsWith("AIPlayer")) >= 1, string.Join(", ", second.TurnTakers));
        }
    }
}
