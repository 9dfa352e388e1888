using System;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// A single-player match from the shipped database: a local player and three AI players, each with a hero.
    /// New sets it up the way MetaGame and GameLoading do, without loading the level; Play starts it as the
    /// player does and loads the game level.
    /// </summary>
    internal static class Match
    {
        public static RaldeRa.ArmelloEngine.Game New(string kingHeroPower = null)
        {
            HostBoot.Start();
            MonoBehaviourSingleton<MetaGame>.Instance.Savegame.CreateGame(GameMode.SingleplayerMatch);
            var game = RaldeRa.ArmelloEngine.Game.Instance;
            game.PlayerManager.InitLocalPlayer(new PlayerConfig { Name = "Local", PlayerId = PlayerId.Player1 });
            game.SeedInstanceIdGeneratorOnLocalPlayerId();
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.FillInDefaultAIPlayers();
            ChooseHeroes(game);
            if (kingHeroPower != null)
            {
                game.Config.KingHeroPowerAssetId = Resources.Load<LoadoutItemAsset>("GameDatabase/LoadoutItem/" + kingHeroPower).AssetId;
            }

            game.SetMasterClientPlayerId(game.LocalPlayer.Info.Id, true);
            game.NetworkGameSequenceManager.BeginProcessing();
            game.Setup(1);
            return game;
        }

        /// <summary>
        /// Starts a single-player game from the main menu, launches it into the game level and plays up to the
        /// local player's first turn, where the player picks the first rumour offered.
        /// </summary>
        public static RaldeRa.ArmelloEngine.Game Play()
        {
            HostBoot.Start();
            MetaGame.Instance.StartSingleplayerGame();
            ChooseHeroes(RaldeRa.ArmelloEngine.Game.Instance);
            MetaGame.Instance.PlayerSetup.LaunchGame();
            var game = RaldeRa.ArmelloEngine.Game.Instance;
            RunUntil(() => StandIn.AllObjects.Any(go => go.activeInHierarchy && go.name == "Rumour0"));
            Assert.Same(game.LocalPlayer, game.TurnManager.Current);
            HostBoot.Click("Rumour0");
            RunUntil(() => PlayerInput.Instance.MoveActionInputEnabled);
            return game;
        }

        /// <summary>Runs frames until the condition holds; fails when it does not within the given frames.</summary>
        public static void RunUntil(Func<bool> condition, int maxFrames = 3000)
        {
            for (int frame = 0; !condition(); frame++)
            {
                Assert.True(frame < maxFrames, "the game stalled");
                StandIn.Frame();
            }
        }

        /// <summary>The heroes the players pick in hero select.</summary>
        private static void ChooseHeroes(RaldeRa.ArmelloEngine.Game game)
        {
            HeroAsset[] heroes = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<HeroAsset>();
            for (int i = 0; i < game.Players.Count; i++)
            {
                game.Players[i].PreGameConfig.ChosenHeroAssetId = heroes[i % heroes.Length].AssetId;
            }
        }

        /// <summary>
        /// Draws the named card from its deck into the player's hand. When every copy was dealt, one is first put
        /// back into the deck from the hand that holds it.
        /// </summary>
        public static Card GiveCard(Player player, CardType deckType, string assetName, CardSource source = CardSource.Draw)
        {
            var game = RaldeRa.ArmelloEngine.Game.Instance;
            Deck deck = game.DeckManager.GetDeck(deckType);
            Card card = deck.Cards.FirstOrDefault(c => c.AssetIdString == assetName);
            if (card == null)
            {
                Player holder = game.Players.First(p => p.Cards.Exists(c => c.AssetIdString == assetName));
                card = holder.Cards.First(c => c.AssetIdString == assetName);
                holder.RemoveCardFromHand(card);
                deck.AddCard(card);
            }
            player.DrawCardAsAuthority(card.InstanceId, source, CardDisplayState.Idle);
            return card;
        }
    }
}
