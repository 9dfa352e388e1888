using System;
using System.Collections.Generic;
using Newtonsoft.Json;

using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloEngine
{
	// Kings in Armello are currently NPCs
	[JsonObject(MemberSerialization.OptIn)]
	public class King : NPC
	{
		/// <summary>
		/// Off-map position used for the king. IsValidPlacement rejects it.
		/// </summary>
		public static readonly Pos KingPos = new Pos(-99, -99);
		
		#region Message
		
		public class Message
		{
			public class EndTurn : IMessage<EndTurn, SimpleTransaction> {}
			public class ApplyBounty : IMessage<ApplyBounty, Hero> {}
			public class ClearBounty : IMessage<ClearBounty, Hero> {}
			public class ClaimBounty : IMessage<ClaimBounty, Hero, Hero> {}
			public class JusticeBounty : IMessage<JusticeBounty, Hero> {}
			public class Banish : IMessage<Banish, SimpleTransaction> {}
			public class CompleteDeclaring : IMessage<CompleteDeclaring, SimpleTransaction> {}
		}
		
		#endregion
		
		#region Json
		
		private King() {}

		/// <summary>
		/// Stats are not initialised by the base class. The current Rot is taken as the baseline
		/// for the tier calculation.
		/// </summary>
		public King (CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos pos, PhaseType[] activePhases, 
					 int maxTier, int rotPerTier, int bountyGold, int bountyPrestige)
			: base(creatureConfig, instanceId, statsConfig, pos, initializeStats: false, activePhases: activePhases)
		{
			_baseRot = CreatureStats.Rot;
			_maxTier = maxTier;
			_rotPerTier = rotPerTier;
			_bountyGold = bountyGold;
			_bountyPrestige = bountyPrestige;
			// Negative priority; the turn ordering that reads it is not in this file.
			TurnPriority = -10;
			ForbiddenTileTypes = new List<TileType>();
			Spawned = true;
		}
		
		#endregion

		#region Overrides

		[JsonProperty]
		public sealed override int TurnPriority { get; protected set; }

		public override bool IgnoreFirstTurn { get { return false; } }

		public override bool RemoveOnDeath { get { return false; } }

		public override void Init()
		{
			base.Init();
			MessageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayStart);
		}
		#endregion

		#region Properties

		public int RotTier { get { return CalculateRotTier(); } }

		[JsonProperty]
		public List<TileType> ForbiddenTileTypes { get; private set; }

		public Dictionary<Pos, GameDatabaseAssetId> PresetCardPlayDictionary { get; set; }
		#endregion

		#region Fields - Json

		[JsonProperty]
		private int _baseRot;

		[JsonProperty]
		private int _rotPerTier;

		[JsonProperty]
		private int _maxTier;

		[JsonProperty]
		private int _bountyGold; // Matched to the bountyHero's rank

		[JsonProperty]
		private int _bountyPrestige; // Matched to the bountyHero's rank

		[JsonProperty]
		public bool Declaring = true;

		[JsonProperty]
		public InstanceId SpiritStoneKillerInstanceId = InstanceId.Invalid;

		#endregion

		#region Calculations

		private int CalculateRotTier()
		{
			// Rot gained since construction. With base 10, rotPerTier 5 and Rot 21, rotDif is 11
			// and the loop runs three times (11, 6, 1), giving tier 3. Any partial step counts as
			// a full tier.
			int rotDif = CreatureStats.Rot - _baseRot;
			int tier = 0;

			// If _rotPerTier is zero or negative and rotDif is positive, this loop never ends. Rot
			// at or below the base gives tier 0.
			while (rotDif > 0) 
			{
				rotDif -= _rotPerTier;
				++tier;
			}

			// Clamped to 0.._maxTier, so extra rot past the top tier has no further effect.
			return Math.Max(0, Math.Min(_maxTier, tier));
		}

		#endregion
		
		#region Is Hostile

		public override bool IsHostileTo( Creature creature )
		{
			// If this creature is non-hostile return false
			if (!base.IsHostileTo( creature ))
				return false;
			
			// Check if the creature is a hero
			return (creature as Hero != null);
		}
		
		#endregion
		
		#region Stones and Bounties

		public bool ShouldBanish(Hero hero)
		{
			return (hero.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing);
		}
		
		public void Banish(Hero hero)
		{
			// Recorded before the banish message is sent, so that handlers can see who caused it.
			SpiritStoneKillerInstanceId = hero.InstanceId;

			SimpleTransaction transaction = SimpleTransaction.Create(() =>
			{
				// Health is reduced by its own current value, bringing it to zero once the
				// transaction runs.
				CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -CreatureStats.Health, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None); 
			});
			
			IMessage<Message.Banish, SimpleTransaction>.Send(transaction, LogTag.AI);
			
			Log.Trace(LogTag.AI, "Banishing king");
		}

		// Request to put a bounty on the hero immediately
		public void RequestApplyBounty(Hero hero, bool isChallenge = false)
		{
			// Heroes that already have a bounty, or are immune to one, get no new ApplyBounty
			// message.
			if (!hero.Bounty.IsActive && !hero.StatusEffectList.DoesGrantBountyImmunity())
			{
				hero.Bounty.IsActive = true;
				IMessage<Message.ApplyBounty, Hero>.Send(hero, LogTag.None);
			}

			if (hero.Bounty.IsActive)
			{
				// Update the isChallenge flag since we may already have an active bounty from a different source
				hero.Bounty.IsChallengeBounty |= isChallenge;
			}
		}

		// Request to claim the bounty on the hero immediately
		public void RequestClaimBounty(Hero bountyHero, Creature killer = null)
		{
			if (bountyHero.Bounty.IsActive)
			{
				// Hero killed a hero with an active bounty so give them the bonus
				if (killer as Hero != null)
				{
					killer.CreatureStats.ChangeStatRelative( CreatureStatsType.Prestige, _bountyPrestige, 
						CreatureHealthChangeSource.None, CreatureResourceChangeSource.Bounty);
					killer.CreatureStats.ChangeStatRelative( CreatureStatsType.Gold, _bountyGold, 
						CreatureHealthChangeSource.None, CreatureResourceChangeSource.Bounty);
					IMessage<Message.ClaimBounty, Hero, Hero>.Send(bountyHero, killer as Hero, LogTag.None);
				}
				else if (killer as KingsGuard != null)
				{
					// King's guard killed the hero with the active bounty
					IMessage<Message.JusticeBounty, Hero>.Send(bountyHero, LogTag.None);
				}
				else
				{
					// Hero died but not due to killer... recall, falling, environmental (edge), or lava encounter (e.g. Pickaxe Miners)
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero, LogTag.None);
				}

				// The bounty is cleared after the message is sent, so handlers still see it as
				// active.
				bountyHero.Bounty.IsActive = false;
			}
		}

		/// <summary>
		/// Same as RequestClaimBounty, except a Hero killer gets no reward.
		/// </summary>
		public void RequestClearBounty(Hero bountyHero, Creature killer = null)
		{
			if (bountyHero.Bounty.IsActive)
			{
				// Hero killed a hero with an active bounty, so just clear it
				if (killer as Hero != null)
				{
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero, LogTag.None);
				}
				else if (killer as KingsGuard != null)
				{
					// King's guard killed the hero with the active bounty
					IMessage<Message.JusticeBounty, Hero>.Send(bountyHero, LogTag.None);
				}
				else
				{
					// Hero died but not due to killer... recall, falling, environmental (edge), or lava encounter (e.g. Pickaxe Miners)
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero, LogTag.None);
				}

				bountyHero.Bounty.IsActive = false;
			}
		}

		// Request to adjust the bounty amount while a bounty is active
		public void ChangeBountyValue(int bountyGoldChange, int bountyPrestigeChange)
		{
			// These values are unbounded and can go negative. The change applies to every later
			// claim.
			_bountyGold += bountyGoldChange;
			_bountyPrestige += bountyPrestigeChange;
		}
		
		#endregion
		
		#region Overrides

		public override void EndTurn (SimpleTransaction completeEndTurnTransaction)
		{
			CreatureStats.ResetActionPoints();

			IMessage<Message.EndTurn, SimpleTransaction>.Send(completeEndTurnTransaction, LogTag.AI);
		}

		public override void PrepareToTakeAction(Action onComplete)
		{
			onComplete();
		}

		public override void TakeAction ()
		{
			// The king is mostly rules based so AI is actually minimal (hence use of the AI log)
			// The AI should be: 0.) Whether to to declaration, 1.) Play cards, 2.) Improve rot, and 3.) Move

			// If the king has died from taking damage and the UI hasn't caught up, don't update anymore
			if (!CreatureStats.IsDead)
			{
				// Check and see if we should declare
				if (Game.Instance.KingsDecManager.ShouldDeclare && Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
				{
					// Remove any existing effect that the kings declaration applied
					NetworkGameEvent<NetworkGameEvents.RemoveLastKingsDeclarationEffect>.SendAsAuthority();

					// The declaration message will call PrepareToEndTurn() once it's complete
					NetworkGameEvent<NetworkGameEvents.StartKingsDeclaration>.SendAsAuthority();
				}
				else
				{
					PrepareToEndTurn();
				}
			}
		}

		public void ProcessKingsDeclarationCompleted()
		{
			SimpleTransaction transaction = SimpleTransaction.Create(() =>
			{
				// The transaction runs on every peer, but only the authority continues the turn.
				if (Game.Instance.IsAuthority)
					PrepareToEndTurn();
			});

			IMessage<Message.CompleteDeclaring, SimpleTransaction>.Send(transaction, LogTag.None);

			// If no handler accepted the message, the transaction is completed here so the turn
			// does not stall.
			if (!transaction.Accepted)
			{
				transaction.AcceptAndComplete();
			}
		}

		public override void ProcessActionCompleted (TileEncounterResult encounterResult)
		{
		}
		
		#endregion

		#region Decay

		/// <summary>
		/// The dawn. Each dawn, the first one included, the King gains 1 Rot (KingController plays
		/// "Dawn" on a change of his Rot and maps RotTier onto his idle animation). At InfectedRot he
		/// is infected, and an infected King loses 1 health (the KingDawn animation of his day turn).
		/// From Rot 0 he dies with no killer at the dawn after GameConfig.DefaultTurnCount turns,
		/// and Game.End gives the prestige leader the victory. DayPhaseStart is sent within the
		/// ChangePhaseComplete network event on every peer, like the heroes' dawn income.
		/// </summary>
		private void OnDayStart()
		{
			CreatureStats.ChangeStatRelative(CreatureStatsType.Rot, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);

			if (Infected.IsActive)
			{
				CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -1, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
			}
		}

		#endregion

		#region Forbidden Tiles

		public void AddForbiddenTileTypes(List<TileType> tileTypes)
		{
			foreach (TileType tileType in tileTypes)
			{
				if (!ForbiddenTileTypes.Contains(tileType))
				{
					ForbiddenTileTypes.Add(tileType);
				}
			}
		}

		public void RemoveForbiddenTileTypes(List<TileType> tileTypes)
		{
			foreach (TileType tileType in tileTypes)
			{
				if (ForbiddenTileTypes.Contains(tileType))
				{
					ForbiddenTileTypes.Remove(tileType);
				}
			}
		}

		#endregion

		#region Shuffle Player Hands

		private Dictionary<PlayerId, List<Card>> _shufflingPlayerHands;

		public void ShufflePlayerHands()
		{
			_shufflingPlayerHands = new Dictionary<PlayerId, List<Card>>();

			// Take all the players' hand cards
			List<Player> players = new List<Player>(Game.Instance.Players);
			// Every peer removes all hands, including the authority. The hands are kept until the
			// remapping event arrives.
			foreach (Player player in players)
			{
				List<Card> cards = player.TakeAllCards();

				_shufflingPlayerHands.Add(player.Info.Id, cards);
			}

			if (Game.Instance.IsAuthority)
			{
				// Shuffle the players (by shuffling the players and setting up a 1-1 remapping)
				List<Player> shufflingPlayers = new List<Player>(players);
				// The shuffle uses the seeded gameplay random. Only the authority picks the
				// mapping and then broadcasts it.
				shufflingPlayers.ShuffleNoRepeat(Game.Instance.GameplayRandom);

				// Send the network event to shuffle the hands
				PlayerId[] originalOrder = new PlayerId[players.Count];
				PlayerId[] remappedOrder = new PlayerId[players.Count];
				for (int i = 0; i < players.Count; ++i)
				{
					originalOrder[i] = players[i].Info.Id;
					remappedOrder[i] = shufflingPlayers[i].Info.Id;
				}

				// Have the shuffled players give their cards back
				NetworkGameEvent<NetworkGameEvents.KingShufflePlayerHands, PlayerId[], PlayerId[]>.SendAsAuthority(originalOrder, remappedOrder);
			}
		}

		public void OnShufflePlayerHands(PlayerId[] originalOrder, PlayerId[] shuffledOrder)
		{
			for (int i = 0; i < originalOrder.Length; ++i)
			{
				Player targetPlayer = Game.Instance.GetPlayer(shuffledOrder[i]);

				// Get the original player's cards and give the cards we stored off earlier to the new player
				List<Card> cards = _shufflingPlayerHands[originalOrder[i]];

				targetPlayer.AddCards(cards, CardSource.Stolen, CardDisplayState.Idle);
			}
		}

		#endregion

		#region Card Play

		private SimpleTransaction _playingCardsTransaction;

		private List<KingCardPlayInfo> _cardPlayInfoList;

		public void PlaceStartPerils()
		{
			List<CardType> cardTypes = new List<CardType>() {CardType.Trickery, CardType.Spell};
			int maxCount = Game.Instance.Config.KingStartGamePerilCount;

			PlayCardsFromDecks(cardTypes, maxCount, null, false);
		}

		public void PlacePalacePerils()
		{
			// Each tile can only have one peril 
			List<Tile> northSouthPalaceTiles = new List<Tile>(){Game.Instance.TileManager.TilesByType[TileType.KingsPalaceNorth][0], Game.Instance.TileManager.TilesByType[TileType.KingsPalaceSouth][0]};
			List<Tile> eastWestPalaceTiles = new List<Tile>(){Game.Instance.TileManager.TilesByType[TileType.KingsPalaceEast][0], Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0]};

			// Get the Palace perils (2 Wits and 2 Spirit)
			for (int i = 0; i < 4; i++)
			{
				Card card = Game.Instance.DeckManager.DrawCardFromDeckAsAuthority(CardType.PalacePeril, PlayerId.Invalid);
				
				Tile palaceTile = null;

				// Perils of any other stat leave palaceTile null and are not placed.
				switch (card.PerilStat)
				{
					case CreatureStatsType.Spirit:
						palaceTile = northSouthPalaceTiles[0];
						northSouthPalaceTiles.Remove(palaceTile);
						break;
					case CreatureStatsType.Wits:
						palaceTile = eastWestPalaceTiles[0];
						eastWestPalaceTiles.Remove(palaceTile);
						break;
				}
				
				if (palaceTile != null)
				{
					NetworkGameEvent<NetworkGameEvents.KingPlayPeril, InstanceId, Pos, InstanceId>.SendAsAuthority(card.InstanceId, palaceTile.MapPos, Game.Instance.GenerateInstanceId());
				}
			}
		}

		public void PlaySpecificCards(List<GameDatabaseAssetId> cardIds, int count, SimpleTransaction transaction, bool allowPlayOnCreature,
		                              bool requirePlayOnCreature = false, TileTypeFlags tileTypeFlags = TileTypeFlags.AnyWorldTile)
		{
			// Only one batch of card plays can run at a time. Starting a new batch replaces the
			// pending list and the transaction, and whatever was pending from the old batch never
			// completes.
			_cardPlayInfoList = new List<KingCardPlayInfo>();
			_playingCardsTransaction = transaction;
			// Accepted here and only completed in ProcessPlayCardComplete, once the queue is
			// empty.
			_playingCardsTransaction.Accept();

			// Take a random number of cards evenly (as much as possible) from each type contained in the list
			int typeCount = cardIds.Count;
			
			// Start on a random quadrant and cycle from there
			MapManager.Quadrant quadrant = (MapManager.Quadrant)Game.Instance.GameplayRandom.Next(0, 4);
			
			// Get the distribution of cards per type
			int cardsPerType = count / typeCount;

			int evenTypeCounter = 0;
			for (int i = 0; i < count; i ++)
			{
				GameDatabaseAssetId cardId;

				// Even phase: the ids are cycled in order until each has been used cardsPerType times.
				// With count 7 and 3 ids, cardsPerType is 2, so i=0..5 gives a,b,c,a,b,c and i=6 takes
				// a random id. If cardIds is empty, count / typeCount throws
				// DivideByZeroException.
				if (evenTypeCounter < cardsPerType)
				{
					int indexOfTypeToDrawFrom = i % typeCount;
					cardId = cardIds[indexOfTypeToDrawFrom];

					// Once we draw from all the card types, increment until we have the proper amount of cards per type
					if (indexOfTypeToDrawFrom == typeCount - 1)
						evenTypeCounter++;
				}
				else
				{
					cardId = cardIds.Random(Game.Instance.GameplayRandom);
				}

				Card selectedCard = EngineDataManager.Instance.GetCard(cardId);

				// Start on the quadrant we used for the first card and rotate around if no valid spots are available
				MapManager.Quadrant firstQuadrant = quadrant;
				Pos targetPos;
				// Tries at most four quadrants, starting where the last card left off. Because
				// quadrant advances on every try, consecutive cards tend to spread across the map.
				do
				{
					targetPos = FindValidCardPlacement(selectedCard, quadrant, allowPlayOnCreature, requirePlayOnCreature, tileTypeFlags);

					quadrant = (MapManager.Quadrant)(((int)quadrant + 1) % 4);

					// A tile already chosen earlier in this batch is rejected. Perils are not
					// placed until later, so HasPeril cannot catch these tiles yet.
					foreach (KingCardPlayInfo cardPlayInfo in _cardPlayInfoList)
					{
						if (targetPos == cardPlayInfo.TargetPos)
						{
							targetPos = Pos.InvalidPos;
						}
					}
					if (targetPos != Pos.InvalidPos)
					{
						break;
					}
				} while (quadrant != firstQuadrant);

				// If we have a valid pos add it to the list
				if (targetPos != Pos.InvalidPos)
				{
					// Add it to the list of card assets to play
					KingCardPlayInfo cardPlayInfo = new KingCardPlayInfo
					{
							TemporaryCardAssetId = cardId,
							TargetPos = targetPos, 
							AllowPlayOnCreature = allowPlayOnCreature, 
							RequirePlayOnCreature = requirePlayOnCreature
					};

					Log.Trace(LogTag.Deck, "King.PlaySpecificCards adding the following card play configuration: {0}", cardPlayInfo);
					_cardPlayInfoList.Add(cardPlayInfo);
				}
			}

			
			if (_cardPlayInfoList.Count > 0)
			{
				// Play the first card (the process complete method will play the rest)
				PlayCard();
			}
			else
			{
				// Couldn't play any cards, so complete the transaction
				ProcessPlayCardComplete();
			}
		}

		public void PlaySpecificCardsToPalace(List<GameDatabaseAssetId> cardIds, SimpleTransaction transaction, 
		                              bool allowPlayOnCreature, bool requirePlayOnCreature)
		{
			// Sets the properties so that future calls and complete calls work properly
			_cardPlayInfoList = new List<KingCardPlayInfo>();
			_playingCardsTransaction = transaction;
			_playingCardsTransaction.Accept();

			int typeCount = cardIds.Count;

			// Get the palace tiles and push them onto a list and evenly distribute the cards by 
			// dividing the number of tiles by the number of card ids and go through each.  
			List<Tile> palaceTiles = new List<Tile>(Game.Instance.TileManager.GetPalaceTiles(includePalaceEntrance: false));
			// With more ids than palace tiles, cardsPerType is 0, so every tile gets a random id. The
			// same even-then-random split as in PlaySpecificCards applies here, and an empty
			// cardIds divides by zero.
			int cardsPerType = palaceTiles.Count / typeCount;
			
			int evenTypeCounter = 0;
			for (int i = 0; i < palaceTiles.Count; i ++)
			{
				GameDatabaseAssetId cardId;
				
				// Evenly distribute the cards by dividing the number of cards by the number of tiles and
				// choose randomly after we evenly distribute them.
				if (evenTypeCounter < cardsPerType)
				{
					int indexOfTypeToDrawFrom = i % typeCount;
					cardId = cardIds[indexOfTypeToDrawFrom];
					
					// Once we draw from all the card types, increment until we have the proper amount of cards per type
					if (indexOfTypeToDrawFrom == typeCount - 1)
						evenTypeCounter++;
				}
				else
				{
					cardId = cardIds.Random(Game.Instance.GameplayRandom);
				}

				Card selectedCard = EngineDataManager.Instance.GetCard(cardId);
				Pos targetPos = palaceTiles[i].MapPos;

				// Each palace tile is tried at most once. A tile that fails validation is skipped
				// and gets no other card.
				if (IsValidPlacement(targetPos, selectedCard, allowPlayOnCreature, requirePlayOnCreature))
				{
					// Add it to the list of card assets to play
					 KingCardPlayInfo cardPlayInfo = new KingCardPlayInfo
					{
						TemporaryCardAssetId = cardId,
						TargetPos = targetPos, 
						AllowPlayOnCreature = allowPlayOnCreature, 
						RequirePlayOnCreature = requirePlayOnCreature
					};
					
					Log.Trace(LogTag.Deck, "King.PlaySpecificCardsToPalace adding the following card play configuration: {0}", cardPlayInfo);
					_cardPlayInfoList.Add(cardPlayInfo);
				}
			}
			
			
			if (_cardPlayInfoList.Count > 0)
			{
				// Play the first card (the process complete method will play the rest)
				PlayCard();
			}
			else
			{
				// Couldn't play any cards, so complete the transaction
				ProcessPlayCardComplete();
			}
		}

		// NOTE - The simple transaction is responsible so the rest of the game can continue if needed after the all the cards have got placed
		public void PlayCardsFromDecks(List<CardType> cardTypes, int count, SimpleTransaction transaction, bool allowPlayOnCreature, 
		                               bool requirePlayOnCreature = false, TileTypeFlags tileTypeFlags = TileTypeFlags.AnyWorldTile)
		{
			_cardPlayInfoList = new List<KingCardPlayInfo>();
			// A null transaction is allowed here, as PlaceStartPerils passes null. In that case
			// any earlier _playingCardsTransaction is kept and will be completed when this batch
			// drains.
			if (transaction != null)
			{
				_playingCardsTransaction = transaction;
				_playingCardsTransaction.Accept();
			}

			// Preset plays skip random selection and validation entirely. Each key is played as
			// given, using the asset id as a temporary card.
			if (PresetCardPlayDictionary != null && PresetCardPlayDictionary.Count > 0)
			{
				foreach (KeyValuePair<Pos, GameDatabaseAssetId> pair in PresetCardPlayDictionary)
				{
					KingCardPlayInfo cardPlayInfo = new KingCardPlayInfo
					{
						TemporaryCardAssetId = pair.Value,
						TargetPos = pair.Key, 
						AllowPlayOnCreature = allowPlayOnCreature, 
						RequirePlayOnCreature = requirePlayOnCreature
					};
					
					_cardPlayInfoList.Add(cardPlayInfo);
				}
			}
			else
			{
				// Take a random number of cards evenly (as much as possible) from each type contained in the list
				int typeCount = cardTypes.Count;

				// Start on a random quadrant and cycle from there
				MapManager.Quadrant quadrant = (MapManager.Quadrant)Game.Instance.GameplayRandom.Next(0, 4);

				// Get the distribution of cards per type
				int cardsPerType = count / typeCount;

				int evenTypeCounter = 0;
				for (int i = 0; i < count; i++)
				{
					CardType cardType;

					if (evenTypeCounter < cardsPerType)
					{
						int indexOfTypeToDrawFrom = i % typeCount;
						cardType = cardTypes[indexOfTypeToDrawFrom];

						// Once we draw from all the card types, increment until we have the proper amount of cards per type
						if (indexOfTypeToDrawFrom == typeCount - 1)
							evenTypeCounter++;
					}
					else
					{
						cardType = cardTypes.Random(Game.Instance.GameplayRandom);
					}

					Card selectedCard = null;
					Pos targetPos = Pos.InvalidPos;

					// Go through the discard piles and decks to find valid cards as a discard pile can have perils even though most often there will be none.
					List<Card> validPeriledCards = new List<Card>(Game.Instance.DeckManager.GetDeck(cardType).Cards);
					List<Card> discardPile = Game.Instance.DeckManager.GetDeck(cardType).DiscardPile;
					validPeriledCards.AddRange(discardPile);

					// Keep only the peril cards, and make sure we don't draw the same card again
					validPeriledCards.RemoveAll((Card card) => { return card.Action != CardAction.Peril; } );
					
					foreach (KingCardPlayInfo cardPlayInfo in _cardPlayInfoList)
					{
						validPeriledCards.Remove(cardPlayInfo.DeckCard);
					}
											
					// Each candidate card is tried in turn against up to four quadrants. The first
					// card that finds a tile is used, and if none fits, this slot is skipped.
					foreach(Card card in validPeriledCards)
					{
						// Start on the quadrant we used for the first card and rotate around if no valid spots are available
						MapManager.Quadrant firstQuadrant = quadrant;
						do
						{
							targetPos = FindValidCardPlacement(card, quadrant, allowPlayOnCreature, requirePlayOnCreature, tileTypeFlags);

							quadrant = (MapManager.Quadrant)(((int)quadrant + 1) % 4);

							foreach (KingCardPlayInfo cardPlayInfo in _cardPlayInfoList)
							{
								if (targetPos == cardPlayInfo.TargetPos)
								{
									targetPos = Pos.InvalidPos;
								}
							}
							if (targetPos != Pos.InvalidPos)
							{
								break;
							}
						} while (quadrant != firstQuadrant);

						if (targetPos != Pos.InvalidPos)
						{
							// Found a pos so use the card
							selectedCard = card;
							break;
						}
					}
					
					// If we have a valid pos and card add it to the list
					if (targetPos != Pos.InvalidPos && selectedCard != null)
					{
						// Add it to the list of cards to play
						KingCardPlayInfo cardPlayInfo = new KingCardPlayInfo
						{
							DeckCard = selectedCard, 
							TargetPos = targetPos, 
							AllowPlayOnCreature = allowPlayOnCreature, 
							RequirePlayOnCreature = requirePlayOnCreature
						};
						
						Log.Trace(LogTag.Deck, "King.PlayCardsFromDecks adding the following card play configuration: {0}", cardPlayInfo);
						_cardPlayInfoList.Add(cardPlayInfo);
					}
				}
			}
			
			if (_cardPlayInfoList.Count > 0)
			{
				// Play the first card (the process complete method will play the rest)
				PlayCard();
			}
			else
			{
				// Couldn't play any cards, so complete the transaction
				ProcessPlayCardComplete();
			}
		}

		// Process it so the cards can be played afterwards
		public void ProcessPlayCardComplete()
		{
			// If there are no card plays left, complete the transaction
			if (_cardPlayInfoList == null || _cardPlayInfoList.Count == 0)
			{
				// When the complete is called the game will continue
				if (_playingCardsTransaction != null)
				{
					// The field is cleared before Complete() is called, so a callback that starts
					// a new batch is not affected by this one.
					SimpleTransaction transaction = _playingCardsTransaction;
					_playingCardsTransaction = null;
					transaction.Complete();
				}
			}
			else // Play the rest of the cards
			{
				PlayCard();
			}
		}

		private void PlayCard()
		{
			if (_cardPlayInfoList.Count == 0)
			{
				ProcessPlayCardComplete();
			}
			else
			{
				KingCardPlayInfo cardPlayInfo = _cardPlayInfoList[0];
				// The play is dequeued before it is executed. On a failure path the code recurses
				// through ProcessPlayCardComplete and the next play is tried.
				_cardPlayInfoList.Remove(cardPlayInfo);

				if (cardPlayInfo.TemporaryCardAssetId != GameDatabaseAssetId.Invalid)
				{
					Card temporaryCard = EngineDataManager.Instance.GetCard(cardPlayInfo.TemporaryCardAssetId);
					Creature targetCreature = Game.Instance.FindFirstPlaceable<Creature>(cardPlayInfo.TargetPos);
					// Make target as null if card needed to play peril but target it's not available
					if (targetCreature != null && !ValidationDelegates.CanBePlayedOnCreature(PlaceCardValidator.MakeContext(this, temporaryCard),targetCreature))
					{
						targetCreature = null;
					}
					
					// If there's no creature and it's valid to play a peril then play a peril
					if (targetCreature == null && !cardPlayInfo.RequirePlayOnCreature)
					{
						Log.Trace(LogTag.Deck, "King.PlayCard temporary card as peril: {0}", cardPlayInfo);
						
						// Play the card as a peril
						NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(temporaryCard.AssetId, Game.Instance.GenerateInstanceId(), cardPlayInfo.TargetPos, Game.Instance.GenerateInstanceId());
					}
					// If there is a creature and it can be played on the creature then play it on the creature
					else if (targetCreature != null && cardPlayInfo.AllowPlayOnCreature)
					{
						Log.Trace(LogTag.Deck, "King.PlayCard temporary card on creature: {0}", cardPlayInfo);
						
						PrecalculatedEffectResult result = targetCreature.PrecalculateCardEffectResult(temporaryCard, false);
						
						NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnCreature, GameDatabaseAssetId, InstanceId, InstanceId, PrecalculatedEffectResult>.SendAsAuthority(temporaryCard.AssetId, Game.Instance.GenerateInstanceId(), targetCreature.InstanceId, result);
					}
					else
					{
						Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", cardPlayInfo, this.Creature);
						
						// Move on to the next play
						ProcessPlayCardComplete();
					}
				}
				else if (cardPlayInfo.DeckCard != null)
				{
					Creature targetCreature = Game.Instance.FindFirstPlaceable<Creature>(cardPlayInfo.TargetPos);
					// Make target as null if card needed to play peril but target it's not available
					if (targetCreature != null && !ValidationDelegates.CanBePlayedOnCreature(PlaceCardValidator.MakeContext(this, cardPlayInfo.DeckCard),targetCreature))
					{
						targetCreature = null;
					}
					if ((targetCreature == null && !cardPlayInfo.RequirePlayOnCreature) || (targetCreature != null && cardPlayInfo.AllowPlayOnCreature))
					{ 
						// Get the card first
						Card card = Game.Instance.DeckManager.DrawCardAsAuthority(cardPlayInfo.DeckCard.InstanceId, PlayerId.Invalid);
						
						// If card drawn is null because deck is empty, get it from the discard pile
						if (card == null)
						{
							Log.Trace(LogTag.Deck, "King.PlayCard recycling discard pile for: {0}", cardPlayInfo);
							
							Game.Instance.DeckManager.RecycleDiscardPileAsAuthority(cardPlayInfo.DeckCard.Type);
							card = Game.Instance.DeckManager.DrawCardAsAuthority(cardPlayInfo.DeckCard.InstanceId, PlayerId.Invalid);
						}
						
						if (card != null)
						{
							if (targetCreature != null)
							{
								PrecalculatedEffectResult result = targetCreature.PrecalculateCardEffectResult(card, false);
								
								NetworkGameEvent<NetworkGameEvents.KingPlayCardOnCreature, InstanceId, InstanceId, PrecalculatedEffectResult>.SendAsAuthority(card.InstanceId, targetCreature.InstanceId, result);
							}
							else
							{
								NetworkGameEvent<NetworkGameEvents.KingPlayPeril, InstanceId, Pos, InstanceId>.SendAsAuthority(card.InstanceId, cardPlayInfo.TargetPos, Game.Instance.GenerateInstanceId());
							}
						}
						else
						{
							Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", cardPlayInfo, this.Creature);
							
							// Move on to the next play
							ProcessPlayCardComplete();
						}
					}
					else
					{
						Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", cardPlayInfo, this.Creature);
						
						// Move on to the next play
						ProcessPlayCardComplete();
					}
				}
			}
		}
		
		#region Placement Validation
		
		Pos FindValidCardPlacement(Card card, MapManager.Quadrant quadrant, bool allowPlayOnCreature, bool requirePlayOnCreature, 
		                           TileTypeFlags tileTypeFlags)
		{
			Dictionary<String, object> context = PlaceCardValidator.MakeContext(this, card);
			
			// Get the tile positions in the quadrant
			List<Pos> quadrantPositions = new List<Pos>(Game.Instance.MapManager.GetQuadrant(quadrant));
			
			// Get the list of tile positions matching the TileTypeFlags
			List<Pos> validMapPositions = new List<Pos>();
			foreach(Pos pos in quadrantPositions)
			{
				
				TileType tileType = Game.Instance.TileManager.GetTile(pos).Type;
				
				if(TileManager.TileTypeMatchesTileFlags(tileType, tileTypeFlags))
				{
					validMapPositions.Add(pos);
				}
			}
			
			// Shuffle the quadrant positions before selecting one
			validMapPositions.Shuffle(Game.Instance.GameplayRandom);
			
			// Check if each spot can be played on, starting with the first random position
			context["Card"] = card;
			foreach (Pos pos in validMapPositions)
			{
				// Check all tiles in the quadrant
				if (IsValidPlacement(pos, card, allowPlayOnCreature, requirePlayOnCreature))
				{
					return pos;
				}
			}
			
			return Pos.InvalidPos;
		}
		
		bool IsValidPlacement(Pos pos, Card card, bool allowPlayOnCreature, bool requirePlayOnCreature)
		{
			Dictionary<String, object> context = PlaceCardValidator.MakeContext(this, card);
			
			bool isPlacementValid = true;
			// KingPos (-99,-99) marks the king's own off-map position and is never a valid
			// placement.
			if (pos == Pos.InvalidPos || pos == KingPos)
			{
				isPlacementValid = false;
			}
			else
			{
				Creature tileCreature = Game.Instance.FindFirstPlaceable<Creature>(pos);
				
				// If required to play on a creature, check creature validity
				if (requirePlayOnCreature)
				{
					if (!ValidationDelegates.CanBePlayedOnCreature(context, tileCreature))
					{
						isPlacementValid = false;
					}
				}
				// Otherwise check tile validity, peril validity, and creature validity if required
				else if (!ValidationDelegates.IsValidTileType(pos, context))
				{
					isPlacementValid = false;
				}
				else if (Game.Instance.TileManager.HasPeril(pos))
				{
					isPlacementValid = false;
				}
				else if(!allowPlayOnCreature && tileCreature != null && ValidationDelegates.CanBePlayedOnCreature(context, tileCreature))
				{
					isPlacementValid = false;
				}
			}
			
			return isPlacementValid;
		}
		
		#endregion

		#endregion

		#region ToString
		public override string ToString()
		{
			return String.Format("[King ({0}): Pos={1}, CharStats={2}]", 
			                     InstanceId, MapPos, CreatureStats);
		}
		
		#endregion
	}
}
