/*
 * Runs a hero's exploration of a tile across networked peers. On the authority, Explore picks an
 * outcome from a generated table and broadcasts BeginExplore. Every peer handles it in
 * OnBeginExplore, sending PrepareToExplore and then Begin messages, each carrying a transaction.
 * When the Begin transaction completes on the authority, ResolveOutcome turns the outcome into an
 * ExploreResolution and broadcasts ResolveExplore. OnResolveExplore applies it on each peer, and
 * CompleteResolveExplore sends End and completes the transaction that Explore stored in
 * _exploreTransaction.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Carries the result of an exploration across the network. Which fields are filled depends on
    /// ResolutionType: the card id for Card, the stat and amount for Resource, and the destination
    /// for Portal.
    /// </summary>
    [Serializable]
    public class ExploreResolution
    {
        public ExploreResolutionType ResolutionType;
        public InstanceId CardInstanceId;
        public CreatureStatsType StatType;
        public int StatValue;
        public Pos PortalPos;
    }

    public class ExploreManager
    {
        /// <summary>
        /// Each message carries a transaction that handlers may accept to hold up the next step. If
        /// no handler accepts it, the sender completes it immediately.
        /// </summary>
        public class Message
        {
            public class PrepareToExplore : IMessage<PrepareToExplore, Hero, SimpleTransaction> { }
            public class Begin : IMessage<Begin, Hero, ExploreTable, ExploreOutcome, SimpleTransaction> { }
            public class End : IMessage<End, Hero, ExploreResolution, Card, SimpleTransaction> { }
            public class Abort : IMessage<Abort, Hero> { }
        }

		/// <summary>
		/// Set by Explore and completed, then cleared, once the End message's transaction
		/// completes.
		/// </summary>
		private GameFlowTransaction _exploreTransaction;

		private List<ExploreTable> _exploreTableList = new List<ExploreTable>();
		private Dictionary<ExploreOutcome, ExploreOutcomeInfo> _exploreOutcomeInfoDictionary = new Dictionary<ExploreOutcome, ExploreOutcomeInfo>();

        public List<ExploreOutcome> DisallowedOutcomes { get; set; }
        public ExploreOutcome PresetOutcome { get; set; }

        public ExploreManager() { }

		/// <summary>
		/// Dictionary.Add throws if two infos share the same outcome.
		/// </summary>
		public void Init(List<ExploreTable> exploreTableList, List<ExploreOutcomeInfo> exploreOutcomeInfoList)
		{
			_exploreTableList = exploreTableList;

			foreach (var exploreOutcomeInfo in exploreOutcomeInfoList)
			{
				_exploreOutcomeInfoDictionary.Add(exploreOutcomeInfo.ExploreOutcome, exploreOutcomeInfo);
			}

			NetworkGameEvent<NetworkGameEvents.BeginExplore, InstanceId, Pos, InstanceId, PhaseType, ExploreOutcome>.RegisterCallback(OnBeginExplore);
			NetworkGameEvent<NetworkGameEvents.ResolveExplore, InstanceId, Pos, InstanceId, ExploreResolution>.RegisterCallback(OnResolveExplore);
		}

		public void Reset()
		{

		}

		/// <summary>
		/// Uses the first non-adjustment table for the tile type as the base and copies it, so the
		/// stored table is left unchanged. Each adjustment table valid for this tile, phase and
		/// hero is then applied in list order. Returns null if no base table matches.
		/// </summary>
		private ExploreTable GenerateExploreTable(TileType tileType, PhaseType phase, Hero hero)
		{
			Log.Trace(LogTag.Explore, "Generating explore table for tileType:{0} phase: {1} hero:{2}", tileType, phase, hero);

			ExploreTable exploreTable = null;
			foreach (var table in _exploreTableList)
			{
				if (!table.Adjustment && table.TileType == tileType)
				{
					exploreTable = table;
					break;
				}
			}

			if (exploreTable != null)
			{
				var newExploreTable = new ExploreTable(exploreTable);

				//  Get adjustment tables
				foreach (var table in _exploreTableList)
				{
					if (table.Adjustment && table.IsValid(tileType, phase, hero))
					{
						newExploreTable.ApplyAdjustmentTable(table);
					}
				}
				return newExploreTable;
			}
			Log.Warn(LogTag.Explore, "Couldn't find any base table!");
			return null;
		}

		public void Explore(Hero hero, Tile tile, TileEncounter tileEncounter, PhaseType phase, GameFlowTransaction exploreTransaction)
		{
			_exploreTransaction = exploreTransaction;

            _exploreTransaction.Accept();

            // If the transaction is aborted, listeners receive an Abort message for this hero.
            _exploreTransaction.AppendAbortAction(() =>
            {
                Message.Abort.Send(hero, LogTag.Explore);
            });

			if (Game.Instance.IsAuthority)
			{
				var exploreTable = GenerateExploreTable(tile.Type, phase, hero);
				if (exploreTable != null)
				{
					ExploreOutcome outcome = exploreTable.GenerateRandomOutcome();

                    int breakCount = 0;
                    // Rerolls while the outcome is disallowed. After 1001 rerolls the loop gives
                    // up and keeps the last outcome.
                    while (DisallowedOutcomes != null && DisallowedOutcomes.Contains(outcome))
                    {
                        outcome = exploreTable.GenerateRandomOutcome();
                        if(breakCount++ >= 1000) break;
                    }

                    // A preset overrides the roll, even a disallowed one, and is used only once.
                    // Because Nothing is the "unset" value, Nothing itself can never be forced
                    // this way.
                    if (PresetOutcome != ExploreOutcome.Nothing)
                    {
                        outcome = PresetOutcome;
                        PresetOutcome = ExploreOutcome.Nothing;
                    }

                    NetworkGameEvent<NetworkGameEvents.BeginExplore, InstanceId, Pos, InstanceId, PhaseType, ExploreOutcome>.SendAsAuthority(hero.InstanceId, tile.MapPos, tileEncounter.InstanceId, phase, outcome);
				}
			}
		}

		private void OnBeginExplore(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId heroInstanceId, Pos tilePos, InstanceId tileEncounterInstanceId, PhaseType phase, ExploreOutcome outcome)
		{
			var hero = (Hero)Game.Instance.GetCreatureByInstanceId(heroInstanceId);
			var tile = Game.Instance.TileManager.GetTile(tilePos);

			TileEncounter tileEncounter = Game.Instance.GetActiveTileEncounter(tileEncounterInstanceId);

			// Each peer builds the table again locally. The outcome comes from the event, so only
			// the authority's random roll matters.
			var exploreTable = GenerateExploreTable(tile.Type, phase, hero);
			if (exploreTable != null)
			{
				var exploreBeginTransaction = SimpleTransaction.Create();

                if(Game.Instance.IsAuthority)
				{
					// Only the authority resolves the outcome, and only after Begin handlers have
					// finished with the transaction.
					exploreBeginTransaction.InsertCompleteAction(() =>
					{
						ResolveOutcome(hero, tile, tileEncounter, exploreTable, outcome);
					});
				}

				var beginTransaction = SimpleTransaction.Create(() =>
				{
					Message.Begin.Send(hero, exploreTable, outcome, exploreBeginTransaction, LogTag.Explore);

					// Give the opportunity to handle messages and push additional transactions
					if (!exploreBeginTransaction.Accepted)
					{
						exploreBeginTransaction.AcceptAndComplete();
					}
				});

				Message.PrepareToExplore.Send(hero, beginTransaction, LogTag.Gameplay);

				// Give the opportunity to handle messages and push additional transactions
				if (!beginTransaction.Accepted)
				{
					beginTransaction.AcceptAndComplete();
				}
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// An outcome with no registered info produces no ResolveExplore event.
		/// </summary>
		private void ResolveOutcome(Hero hero, Tile tile, TileEncounter tileEncounter, ExploreTable exploreTable, ExploreOutcome exploreOutcome)
		{
            if(Game.Instance.IsAuthority == false)
                return;

            Log.Trace(LogTag.Explore, "Selecting explore outcome {0}", exploreOutcome);

			if (_exploreOutcomeInfoDictionary.TryGetValue(exploreOutcome, out var exploreOutcomeInfo))
			{
				var exploreResolution = new ExploreResolution { ResolutionType = exploreOutcomeInfo.ExploreResolutionType };

				switch (exploreOutcomeInfo.ExploreResolutionType)
				{
					case ExploreResolutionType.Card:
						{
							// The card is only peeked here. The authority draws it when
							// ResolveExplore arrives.
							var card = Game.Instance.DeckManager.PeekNextCardFromDeck(exploreOutcomeInfo.RewardCardType);
							exploreResolution.CardInstanceId = card.InstanceId;
							break;
						}
					case ExploreResolutionType.Resource:
						{
							exploreResolution.StatType = exploreOutcomeInfo.RewardStatType;
							exploreResolution.StatValue = exploreOutcomeInfo.RandomRewardAmount;
							break;
						}

                    case ExploreResolutionType.Bane:
                    {
                        // Quest and secret-encounter states are replaced by a bane spawn on this
                        // encounter.
                        tileEncounter.RemoveEncounterState(TileEncounterState.Quest);
                        tileEncounter.RemoveEncounterState(TileEncounterState.SecretEncounter);
						tileEncounter.InsertEncounterStates(TileEncounterState.ExploreBaneSpawn);

						break;
                    }
					
					case ExploreResolutionType.Portal:
						{
							// Picks a random unoccupied tile of the same type other than the
							// current one.
							var tiles = Game.Instance.TileManager.TilesByType[exploreTable.TileType];
							List<Tile> validTiles = new List<Tile>();

							foreach (var t in tiles)
							{
								if (t != tile && t.IsOccupied() == false)
								{
									validTiles.Add(t);
								}
							}

							if (validTiles.Count > 0)
							{
								var validTile = validTiles.Random(Game.Instance.GameplayRandom);
								exploreResolution.PortalPos = validTile.MapPos;
							}
							else
							{
								exploreResolution.PortalPos = tile.MapPos; //  Not any valid tiles, so just warp back to same tile.
							}

							break;
						}


					case ExploreResolutionType.Nothing:
						break;
                    case ExploreResolutionType.SpiritStone:
                    {
						break;
                    }
					default:
						throw new ArgumentOutOfRangeException();
				}
                NetworkGameEvent<NetworkGameEvents.ResolveExplore, InstanceId, Pos, InstanceId, ExploreResolution>.SendAsAuthority(hero.InstanceId, tile.MapPos, tileEncounter.InstanceId, exploreResolution);
			}
		}

		/// <summary>
		/// If the hero is not found, no effect or End message happens, but the network event's
		/// transaction still completes.
		/// </summary>
		public void OnResolveExplore(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId heroInstanceId, Pos mapPos, InstanceId tileEncounterInstanceId, ExploreResolution exploreResolution)
		{
			var hero = (Hero)Game.Instance.GetCreatureByInstanceId(heroInstanceId);
        
            if (hero != null)
            {
			    TileEncounter tileEncounter = Game.Instance.GetActiveTileEncounter(tileEncounterInstanceId);

			    Card card = null;
			    if (exploreResolution.ResolutionType == ExploreResolutionType.Card)
			    {
				    card = Game.Instance.DeckManager.GetCardByInstanceId(exploreResolution.CardInstanceId);
			    }

			    var resolutionTransaction = SimpleTransaction.Create(() =>
			    {
				    CompleteResolveExplore(hero, exploreResolution, card);
			    });

			    switch (exploreResolution.ResolutionType)
			    {
				    case ExploreResolutionType.Card:
					    if (Game.Instance.IsAuthority)
					    {
						    hero.Player.DrawCardAsAuthority(exploreResolution.CardInstanceId, CardSource.Dungeon, CardDisplayState.CardDrawFocused);
					    }
					    break;
				    case ExploreResolutionType.Resource:
					    hero.CreatureStats.ChangeStatRelative(exploreResolution.StatType, exploreResolution.StatValue, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Dungeon);
					    break;

						case ExploreResolutionType.SpiritStone:
							// The resolution transaction is passed on, so discovering the spirit
							// stone can accept it and delay the End message.
							Game.Instance.TileManager.GetTile(mapPos).DiscoverSpiritStone(resolutionTransaction);
							break;

						case ExploreResolutionType.Bane:
							break;

						case ExploreResolutionType.Portal:
					    // Teleports the hero and queues the states that apply when a hero moves
					    // onto a tile, now for the destination.
					    tileEncounter.ChangeCreatureMoveType(CreatureMoveType.Teleport);
					    tileEncounter.ChangeTargetTile(Game.Instance.TileManager.GetTile(exploreResolution.PortalPos));
					    tileEncounter.InsertEncounterStates(TileEncounterState.MoveOntoTile,
						    TileEncounterState.UpdateStatusEffects,
						    TileEncounterState.Peril,
						    TileEncounterState.HandleTileEffects,
						    TileEncounterState.EncounterSettlement);
					    break;
			    }

			    // Give the opportunity to handle messages and push additional transactions
			    if (!resolutionTransaction.Accepted)
			    {
				    resolutionTransaction.AcceptAndComplete();
			    }
            }

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Sends End with a transaction whose completion finishes the stored explore transaction.
		/// The field is cleared before Complete is called, so the same transaction cannot be
		/// completed twice.
		/// </summary>
		private void CompleteResolveExplore(Hero hero, ExploreResolution exploreResolution, Card card)
		{
			var explorationTransaction = SimpleTransaction.Create(() =>
			{
				if (_exploreTransaction != null)
				{
					var transaction = _exploreTransaction;
					_exploreTransaction = null;
					transaction.Complete();
				}
			});

			Message.End.Send(hero, exploreResolution, card, explorationTransaction, LogTag.Explore);

			// Give the opportunity to handle messages and push additional transactions
			if (!explorationTransaction.Accepted)
			{
				explorationTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// True if any table is valid for the tile, adjustment tables included.
		/// </summary>
		public bool TileIsValidForExplore(Tile tile, PhaseType phase, Hero hero)
		{
			foreach (var table in _exploreTableList)
			{
				if (table.IsValid(tile.Type, phase, hero))
				{
					return true;
				}
			}

			return false;
		}
	}
}
