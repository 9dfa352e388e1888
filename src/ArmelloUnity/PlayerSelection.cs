/*
 * Runs pre-game hero and loadout selection, with the master client, or the local game in single
 * player, as the only authority. A request goes to the master's OnRequestChange. The master
 * rejects a hero that another player already holds and otherwise broadcasts the accepted config.
 * Every receiver copies that config into the player's PreGameConfig and raises Changed, and the
 * requester also gets ChangeAccepted or ChangeRejected along with its idString.
 * ForcePlayerSelection and MakeAISelections give every player still without a hero an unclaimed,
 * shuffled hero plus a random signet and amulet. IsPlayerSelectionLocked blocks requests both when
 * they are sent and when they are handled.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
	public class PlayerSelection : Replicator
	{
		public bool IsPlayerSelectionLocked { get; set; }
		
		protected override void Awake()
		{
			base.Awake();
		}

		public void DestroyGame()
		{
			// Unlocks selection so the next match can accept requests again.
			IsPlayerSelectionLocked = false;
		}

		public void BeginMatch()
		{
		}

		public void SendPreGameConfig()
		{
			// Resends the local player's current config through the normal request path, so it is
			// still checked against the heroes of other players.
			RequestChangePreGameConfig(Game.Instance.LocalPlayer.PreGameConfig, string.Empty);
		}

		public void RequestChangePreGameConfig(PreGameConfig newConfig, string idString = "")
		{
			if (IsPlayerSelectionLocked)
				return;

			// In single player the handler is called directly, as if the RPC had reached the
			// master.
			if (IsSinglePlayer) {
				OnRequestChange((int) Game.Instance.LocalPlayer.Info.Id, newConfig, idString);
			} else {
				NetworkView.RPC("OnRequestChange", PhotonTargets.MasterClient, (int) Game.Instance.LocalPlayer.Info.Id, newConfig, idString);
			}
		}

		[RPC]
		private void OnRequestChange(int changingPlayerId, PreGameConfig config, string idString)
		{
			// Only the authority decides; any other client that receives this call returns without
			// changing anything.
			if (!IsSinglePlayer && !IsMasterClient)
				return;

			if (IsPlayerSelectionLocked)
				return;

			Player changingPlayer = Game.Instance.PlayerManager.GetPlayer((PlayerId) changingPlayerId);

			// An unknown id is dropped with no reply, so the requester gets neither an accept nor
			// a reject.
			if (changingPlayer == null)
				return;

			foreach (Player player in Game.Instance.Players)
			{
				if (player.Info.Id == (PlayerId)changingPlayerId) // Skip self
					continue;

				// A conflict needs another player holding a valid id equal to the requested one,
				// so a request for Invalid never conflicts. Example: player 2 holds hero A and
				// player 1 asks for A, so player 1 is rejected.
				if (player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid &&
					player.PreGameConfig.ChosenHeroAssetId == config.ChosenHeroAssetId)
				{
					Log.Trace(LogTag.PreGameNetwork, "OnRequestChange: Rejecting hero selection");

					// The master clears the requester's hero and sends back its stored config, so
					// none of the requested config, including loadout choices, is applied on
					// rejection.
					changingPlayer.PreGameConfig.ChosenHeroAssetId = GameDatabaseAssetId.Invalid;

					SendChangeRejected((PlayerId) changingPlayerId, changingPlayer.PreGameConfig, idString);
					return;
				}
			}

			SendChangeAccepted(changingPlayer, config, idString);
		}

		private void SendChanged(Player player, PreGameConfig config)
		{
			// Callers pass the player's own, already modified PreGameConfig, so single player
			// skips the copy and only raises the event.
			if (IsSinglePlayer) {
				IMessage<Message.Changed, Player>.Send(player, LogTag.PreGameNetwork);
			}
			else {
				// PhotonTargets.All includes the master, whose OnChanged copies the config onto
				// its own player object.
				NetworkView.RPC("OnChanged", PhotonTargets.All, (int) player.Info.Id, config);
			}
		}

		[RPC]
		private void OnChanged(int playerId, PreGameConfig config)
		{
			Player player = Game.Instance.PlayerManager.GetPlayer((PlayerId) playerId);

			if (player != null) {
				player.PreGameConfig.Copy(config);
				IMessage<Message.Changed, Player>.Send(player, LogTag.PreGameNetwork);
			}
		}

		private void SendChangeAccepted(Player player, PreGameConfig config, string idString)
		{
			if (IsSinglePlayer) {
				OnChangeAccepted((int) player.Info.Id, config, idString);
			} else {
				NetworkView.RPC("OnChangeAccepted", PhotonTargets.All, (int) player.Info.Id, config, idString);
			}
		}

		[RPC]
		private void OnChangeAccepted(int playerId, PreGameConfig config, string idString)

		{
			// The config is applied and Changed is raised first, so ChangeAccepted listeners see
			// the updated selection.
			OnChanged(playerId, config);

			Player player = Game.Instance.PlayerManager.GetPlayer((PlayerId) playerId);

			if (player != null) {
				// idString is returned unchanged so the requester can match this reply to its
				// request.
				IMessage<Message.ChangeAccepted, Player, string>.Send(player, idString, LogTag.PreGameNetwork);
			}
		}

		private void SendChangeRejected(PlayerId playerId, PreGameConfig config, string idString)
		{
			if (IsSinglePlayer) {
				OnChangeRejected((int) playerId, config, idString);
			} else {
				NetworkView.RPC("OnChangeRejected", PhotonTargets.All, (int) playerId, config, idString);
			}
		}

		[RPC]
		private void OnChangeRejected(int playerId, PreGameConfig config, string idString)
		{
			// We only care about our own rejections
			if ((int) Game.Instance.LocalPlayer.Info.Id != playerId)
				return;

			Player player = Game.Instance.PlayerManager.GetPlayer((PlayerId) playerId);

			if (player != null) {
				// Overwrites the local config with the master's copy, in which the hero is reset
				// to Invalid.
				player.PreGameConfig.Copy(config);
				IMessage<Message.ChangeRejected, Player, string>.Send(player, idString, LogTag.PreGameNetwork);
			}
		}

		public void ForcePlayerSelection()
		{
			if (!IsSinglePlayer && !IsMasterClient)
				return;

			// Heroes any player already chose are excluded, and each forced pick takes the next
			// entry of the shuffled list, so picks never collide.
			List<HeroAsset> automaticHeroSelection = GetAvailableAutomaticHeroSelection();
			automaticHeroSelection.Shuffle();

			int heroCounter = 0;

			foreach (Player player in Game.Instance.Players)
			{
				// Players who already have a hero, human or AI, keep their choice.
				if (player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
					continue;

				HeroAsset chosenHero = automaticHeroSelection[heroCounter];

				GameDatabaseAssetId clanAssetId = chosenHero.HeroConfig.ClanAssetId;

				// Loadout items come from the chosen hero's clan. This call passes false as the
				// last argument, while MakeAISelections uses the default.
				List<LoadoutItemAsset> availableSignets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, clanAssetId, false);
				List<LoadoutItemAsset> availableAmulets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, clanAssetId, false);

				GameDatabaseAssetId randomSignetAssetId = availableSignets.Random().AssetId;
				GameDatabaseAssetId randomAmuletAssetId = availableAmulets.Random().AssetId;

				player.PreGameConfig.ChosenHeroAssetId = chosenHero.AssetId;
				player.PreGameConfig.ChosenAmuletId = randomAmuletAssetId;
				player.PreGameConfig.ChosenSignetId = randomSignetAssetId;

				// Each forced pick is broadcast on its own.
				SendChanged(player, player.PreGameConfig);

				heroCounter += 1;
			}
		}

		private List<HeroAsset> GetAvailableAutomaticHeroSelection()
		{
			List<GameDatabaseAssetId> unavailableAssetIds = new List<GameDatabaseAssetId>();

			foreach (Player player in Game.Instance.Players) {
				// Invalid means no choice yet and is not collected.
				if (player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid) {
					unavailableAssetIds.Add(player.PreGameConfig.ChosenHeroAssetId);
				}
			}

			HeroAsset[] heroAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<HeroAsset>();
			List<HeroAsset> availableAutomaticHeroSelection = new List<HeroAsset>();

			foreach (HeroAsset hero in heroAssets) {
				// A hero must be unclaimed and also allowed for automatic selection in the current
				// single-player or multiplayer mode.
				if (!unavailableAssetIds.Contains(hero.AssetId) && hero.IsAvailableToAutomaticHeroSelection(IsSinglePlayer)) {
					availableAutomaticHeroSelection.Add(hero);
				}
			}

			return availableAutomaticHeroSelection;
		}

		public void FillInDefaultAIPlayers()
		{
			// Example: with MaxPlayers of 4 and one joined player, three AI players are created.
			int numPlayersToAdd = Game.MaxPlayers - Game.Instance.Players.Count;

			for (int index = 0; index < numPlayersToAdd; ++index) {
				// The id is taken from the PlayerSelection on the MetaGame singleton, and each
				// lookup happens after the previous AI player was initialised.
				PlayerId nextPlayerId = MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.GetNextAvailablePlayerId();
				Game.Instance.PlayerManager.InitAIPlayer(nextPlayerId, new AIConfig());
			}
		}

		public bool HasAllHumansChosenHeroes()
		{
			foreach (Player player in Game.Instance.HumanPlayers)
			{
				// Only humans are checked, and one human without a hero makes the result false.
				if (player.PreGameConfig.ChosenHeroAssetId == GameDatabaseAssetId.Invalid)
					return false;
			}

			return true;
		}

		public void MakeAISelections()
		{
			if (!IsSinglePlayer && !IsMasterClient)
				return;

			List<HeroAsset> automaticHeroSelection = GetAvailableAutomaticHeroSelection();
			automaticHeroSelection.Shuffle();

			int heroCounter = 0;

			foreach (Player player in Game.Instance.Players) {
				if (player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
					continue;

				// The counter advances only for players who receive a hero, so each one gets a
				// distinct entry of the shuffled list.
				HeroAsset chosenHero = automaticHeroSelection[heroCounter++];
				HeroConfig heroConfig = chosenHero.HeroConfig;
				
				GameDatabaseAssetId clanAssetId = heroConfig.ClanAssetId;

				List<LoadoutItemAsset> availableSignets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, clanAssetId);
				List<LoadoutItemAsset> availableAmulets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, clanAssetId);

				// AI listener pet might exist in the amulet list, remove it
				foreach (LoadoutItemAsset amulet in availableAmulets) {
					// The break right after Remove stops the foreach before it steps over the
					// changed list.
					if (amulet.DLCItem == DLCItem.ListenerAmulet) {
						availableAmulets.Remove(amulet);
						break; // found it, so we can stop
					}
				}

				GameDatabaseAssetId randomSignetAssetId = availableSignets.Random().AssetId;
				GameDatabaseAssetId randomAmuletAssetId = availableAmulets.Random().AssetId;

				player.PreGameConfig.ChosenHeroAssetId = chosenHero.AssetId;
				player.PreGameConfig.ChosenAmuletId = randomAmuletAssetId;
				player.PreGameConfig.ChosenSignetId = randomSignetAssetId;

				SendChanged(player, player.PreGameConfig);
			}
		}

		public void ClearAISelection()
		{
			if (!IsSinglePlayer && !IsMasterClient)
				return;

			// Each AI player's config is reset and then broadcast, so every client holds the same
			// values.
			foreach (AIPlayer aiPlayer in Game.Instance.AIPlayers)
			{
				aiPlayer.PreGameConfig.Reset();
				SendChanged(aiPlayer, aiPlayer.PreGameConfig);
			}
		}

		public PlayerId GetNextAvailablePlayerId()
		{
			Log.Trace(LogTag.PreGameNetwork, "GetNextAvailablePlayerId: ");

			// Ids are tried in the order Enum.GetValues returns them, and the first one with no
			// player is used.
			foreach (PlayerId playerId in Enum.GetValues<PlayerId>()) {
				if (playerId == PlayerId.Invalid)
					continue;

				if (Game.Instance.GetPlayer(playerId) == null)
				{
					Log.Trace(LogTag.PreGameNetwork, "returning free id {0}", playerId);
					return playerId;
				}
			}
			
			Log.Warn(LogTag.PreGameNetwork, "GetNextAvailablePlayerId: couldn't find free id, returning PlayerInfo.PlayerId.Invalid");
			// Invalid is returned when every id already has a player.
			return PlayerId.Invalid;
		}

		public class Message
		{
			public class ChangeRejected : IMessage<ChangeRejected, Player, string> {}
			public class ChangeAccepted : IMessage<ChangeAccepted, Player, string> {}
			public class Changed : IMessage<Changed, Player> {}
		}
	}
}
