using System.Collections.Generic;

using Newtonsoft.Json;
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// A quest in progress for one player. Tile and QuestInfo are saved as instance ids. Outcome,
	/// actions, selection and resolution are not saved.
	/// </summary>
	[JsonObject( MemberSerialization.OptIn )]
	public class Quest : ISaveGameData
	{
		#region Public Properties
		public Tile Tile;
		[JsonProperty] private InstanceId _serializedTileInstanceId;
		
		public Player Player { get { return Game.Instance.GetPlayer( _playerId ); } set { _playerId = value == null ? PlayerId.Invalid : value.Info.Id; } }
		[JsonProperty] private PlayerId _playerId;
		
		public QuestInfo QuestInfo;
		[JsonProperty] private InstanceId _serializedQuestInfoInstanceId;

		public QuestOutcome Outcome;

		public List< QuestAction > PotentialActionList = new List< QuestAction >();
		
		[JsonProperty] public InstanceId TestRewardCardInstanceId { get; set; }

		public QuestAction SelectedAction { get; set; }
		public QuestResolution Resolution { get; set; }

		[JsonProperty] public string RumourJournalText { get; private set; }
		[JsonProperty] public string EncounterJournalText { get; private set; }
		[JsonProperty] public string OutcomeJournalText { get; private set; }

		#endregion

		#region Inner Types
		public class Message
		{
			public class ResolveTest : IMessage< Message.ResolveTest, Quest, SimpleTransaction > { }

			public class VisualizeReward : IMessage< Message.VisualizeReward, QuestRewardInfo, InstanceId, bool > { }

			public class ResolveAction : IMessage< Message.ResolveAction, SimpleTransaction > { }

			public class JournalTextUpdated : IMessage< Message.JournalTextUpdated, Quest > { }
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Requires SelectedAction and the player's hero. The outcome is chosen first, then on the
		/// authority unused reserved cards are included again, then the rewards are recorded. The
		/// final step sends the resolution and completes the caller's transaction.
		/// </summary>
		public void ResolveQuestOutcome( SimpleTransaction questResolvedTransaction )
		{
			Log.Assert( SelectedAction != null );
			
			// Created first but run last. ResolveDefaultRewards passes it to the ResolveAction
			// message, and it only sends the resolution and completes the caller's transaction.
			SimpleTransaction completeResolveQuestTransaction = SimpleTransaction.Create( () => CompleteResolveQuestOutcome( questResolvedTransaction ) );
			
			Outcome = SelectedAction.SelectQuestOutcome( QuestInfo, Player.Hero.CreatureStats );
			
			//This authority method resolves the outcomes and rewards of a quest.The logic is as follows:
			//
			//IF our current action is a test, and the user *passed* the test, we need to
			//
			//  A) compile overall resolution of each result by outcome:
			//      1) we want to include the uncommited test card that we didn't use (if we have an uncommited test card) and commit the one that we do use.
			//      2) we want to commit the additional reward card from the chosenValidOutcome test card
			//  B) compile overall resolution of each result by default action outcome
			//
			//ELSE IF our current action is a test, and the user *failed* the test, we need to
			//
			//  A) compile overall resolution of each result by outcome:
			//      1) we want to  commit our uncommited test card (if we have an uncommited test card)
			//  B) compile overall resolution of each result by default action outcome
			//
			//ELSE IF our current action is the default action, we need to
			//
			//  1) include our uncommited test card (if we have an uncommited test card)
			//  2) compile overall resolution of each result by our chosen action outcome
			//
			//OTHER STUFF THAT HAPPENS THERE
			//
			//The rule right now is that additional reward comes from the VALID OUTCOME (the one you got), while reward for "default action" comes from the DEFAULT OUTCOME ON THE ACTION
			
			if ( Game.Instance.IsAuthority )
			{
				// For a test action that did not reach its success outcome, the reserved test card
				// is included again. For any other action, if its default outcome was not reached,
				// that outcome's additional card is included again.
				foreach ( QuestAction action in PotentialActionList )
				{
					//if is the test action, in cases
					if ( action.Type == QuestActionType.Test && Outcome != action.TestSuccessOutcome )
					{
						if ( TestRewardCardInstanceId != InstanceId.Invalid )
						{
							Game.Instance.DeckManager.IncludeCardAsAuthority( TestRewardCardInstanceId );
						}
					}
					else if ( Outcome != action.DefaultOutcome ) //cases A and B
					{
						if ( action.DefaultOutcome.AdditionalRewardCardInstanceId != InstanceId.Invalid )
						{
							Game.Instance.DeckManager.IncludeCardAsAuthority( action.DefaultOutcome.AdditionalRewardCardInstanceId );
						}
					}
				}
			}

			// Must exist before any ResolveReward call, including one deferred by a ResolveTest
			// listener.
			Resolution = new QuestResolution();

			SimpleTransaction resolveDefaultRewardsTransaction = SimpleTransaction.Create( () =>
			{
				ResolveDefaultRewards( SelectedAction, completeResolveQuestTransaction );
			} );

			if ( SelectedAction.Type == QuestActionType.Test )
			{
				Message.ResolveTest.Send( this, resolveDefaultRewardsTransaction );
			}

			// Rewards resolve at once unless a ResolveTest listener has accepted the transaction.
			if ( !resolveDefaultRewardsTransaction.Accepted )
			{
				resolveDefaultRewardsTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Order: the action's default rewards with no card id, then the test reward only on
		/// success, then the outcome's additional reward. Stat totals do not depend on this order,
		/// but the order of VisualizeReward messages does.
		/// </summary>
		public void ResolveDefaultRewards( QuestAction action, SimpleTransaction questResolvedTransaction )
		{	
			List< QuestRewardInfo > defaultRewardList = QuestInfo.GetDefaultRewards( action );
			foreach ( QuestRewardInfo defaultReward in defaultRewardList )
			{
				ResolveReward( defaultReward, InstanceId.Invalid, false );	
			}

			if ( Outcome.TestResult == QuestOutcomeTestResult.Success )
			{
				ResolveReward( QuestInfo.TestReward, TestRewardCardInstanceId, true );
			}

			ResolveReward( Outcome.AdditionalReward, Outcome.AdditionalRewardCardInstanceId, true );

			Message.ResolveAction.Send( questResolvedTransaction );

			if ( !questResolvedTransaction.Accepted )
			{
				questResolvedTransaction.AcceptAndComplete();
			}
		}

		public void CompleteResolveQuestOutcome( SimpleTransaction questResolvedTransaction )
		{
			// The whole recorded resolution goes out in a single authority event.
			NetworkGameEvent< NetworkGameEvents.ResolveQuest, QuestResolution >.SendAsAuthority( Resolution );
			
			questResolvedTransaction.AcceptAndComplete();
		}

		private void ResolveReward( QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool isOutcome )
		{
			//add entry to the appropriate list to resolve in NetworkGameEvent_ResolveQuest
			switch ( reward.Type )
			{
				case QuestRewardType.RandomCard:
					// Default rewards pass Invalid, so they always take this branch. A random
					// asset of the card type gets a new instance id.
					if ( rewardCardInstanceId == InstanceId.Invalid )
					{
						GameDatabaseAssetId chosenCardDefId = Game.Instance.DeckManager.GetRandomCardAssetId( reward.CardType );
						Resolution.TemporaryCardRewardList.Add( Game.Instance.GenerateInstanceId(), chosenCardDefId );
					}
					else
					{
						Resolution.CardRewardList.Add( rewardCardInstanceId );
					}

					break;

				case QuestRewardType.SpecificCard:
					// Without a reserved card, a specific-card reward records nothing.
					if ( rewardCardInstanceId != InstanceId.Invalid )
					{
						Resolution.CardRewardList.Add( rewardCardInstanceId );
					}

					break;

				case QuestRewardType.Stat:
					// Repeated stat rewards add up. Two +1 rewards record +2.
					if ( Resolution.StatChangeDictionary.ContainsKey( reward.StatType ) )
					{
						Resolution.StatChangeDictionary[ reward.StatType ] += reward.StatValue;
					}
					else
					{
						Resolution.StatChangeDictionary.Add( reward.StatType, reward.StatValue );
					}

					break;

				case QuestRewardType.PalaceEntry:
					if ( Tile.HasPeril() )
					{
						Resolution.RemovePerilPosList.Add( Tile.MapPos );
					}

					break;

				case QuestRewardType.FullHeal:
					// Missing health comes from the hero's current stats, not from Health changes
					// already recorded. With Body 5, Health 2 and an earlier +1 Health reward, the
					// total recorded is +4.
					int missing = Player.Hero.CreatureStats.Body - Player.Hero.CreatureStats.Health;

					if ( Resolution.StatChangeDictionary.ContainsKey( CreatureStatsType.Health ) )
					{
						Resolution.StatChangeDictionary[ CreatureStatsType.Health ] += missing;
					}
					else
					{
						Resolution.StatChangeDictionary.Add( CreatureStatsType.Health, missing );
					}

					break;

				case QuestRewardType.LoadoutItem:
					//this is just here to avoid the switch - nothing happens here
					break;
			}

			// Nothing is shown for None rewards. On test actions nothing is shown for the test
			// reward or the default outcome's additional reward. Every other reward sends
			// VisualizeReward.
			if ( reward.Type != QuestRewardType.None &&
			   !( SelectedAction.Type == QuestActionType.Test && ( reward == QuestInfo.TestReward || reward == SelectedAction.DefaultOutcome.AdditionalReward ) ) )
			{
				Message.VisualizeReward.Send( reward, rewardCardInstanceId, isOutcome );
			}
		}
		#endregion

		#region ISaveGameData interface
		public void OnSaveGamePreSerialize()
		{
			// A null tile or quest info is saved as Invalid.
			_serializedTileInstanceId = Tile != null ? Tile.InstanceId : InstanceId.Invalid;
			_serializedQuestInfoInstanceId = QuestInfo != null ? QuestInfo.InstanceId : InstanceId.Invalid;
		}

		public void OnSaveGameDeserialized()
		{
			// Must run after tiles and quest infos exist, because both are looked up by id.
			Tile = Game.Instance.TileManager.GetTileByInstanceId( _serializedTileInstanceId );
			QuestInfo = Game.Instance.QuestManager.GetQuestInfoByInstanceId( _serializedQuestInfoInstanceId );
		}
		#endregion

		#region Card Selection
		public bool ChooseTestRewardCard()
		{
			// Returns false when no card could be reserved.
			TestRewardCardInstanceId = QuestInfo.TestReward.ChooseAndExcludeRewardCard();
			return ( TestRewardCardInstanceId != InstanceId.Invalid );
		}

		//Adds back the card we have chosen if we have one - this basically "commits" us choosing to NOT use it, and we will have to "reserve" a new one if we didn't pass
		//our test but still get a test reward.

		public void IncludeTestReservedCard()
		{
			if ( TestRewardCardInstanceId != InstanceId.Invalid )
			{
				Game.Instance.DeckManager.IncludeCardAsAuthority( TestRewardCardInstanceId );
			}
		}

		/// <summary>
		/// Each journal setter sends JournalTextUpdated even when the text is unchanged.
		/// </summary>
		public void SetRumourJournalText( string rumourJournalText )
		{
			RumourJournalText = rumourJournalText;
			Message.JournalTextUpdated.Send( this );
		}

		public void SetEncounterJournalText( string encounterJournalText )
		{
			EncounterJournalText = encounterJournalText;
			Message.JournalTextUpdated.Send( this );
		}

		public void SetOutcomeJournalText( string outcomeJournalText )
		{
			OutcomeJournalText = outcomeJournalText;
			Message.JournalTextUpdated.Send( this );
		}
		#endregion
	}
}
