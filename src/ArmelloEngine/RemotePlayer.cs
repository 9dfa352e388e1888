using System;

using JsonSubTypes;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{	
	/// <summary>
	/// Represents another player on a remote machine
	/// </summary>
	[JsonObject( MemberSerialization.OptIn )]
	public class RemotePlayer : Player
	{
		#region Public Properties
		/// <summary>
		/// Set around the base turn calls so other code can tell what this remote player is doing.
		/// </summary>
		public RemotePlayerState RemotePlayerState { get; private set; }
		#endregion
		
		#region Constructors
		private RemotePlayer()
		{
		}

		public RemotePlayer( PlayerConfig config )
			: base( PlayerType.Remote, config, new AIConfig() )
		{
		}
		#endregion

		#region Overrides
		public override void StartTurn()
		{
			// Set before the base call, so anything StartTurn triggers already sees OnTurn.
			RemotePlayerState = RemotePlayerState.OnTurn;

			base.StartTurn();
		}

		public override void EndTurn( SimpleTransaction completeEndTurnTransaction )
		{
			base.EndTurn( completeEndTurnTransaction );

			// Set after the base call, so the state still reads OnTurn while EndTurn runs.
			RemotePlayerState = RemotePlayerState.OffTurn;
		}

		public override void DrawCardsFromDecks( GameFlowTransaction drawCardsTransaction )
		{
			base.DrawCardsFromDecks( drawCardsTransaction );

			RemotePlayerState = RemotePlayerState.DrawingCards;
		}

		public override void ForceChooseRumour( GameFlowTransaction forceChooseRumourTransaction = null )
		{
			base.ForceChooseRumour( forceChooseRumourTransaction );

			RemotePlayerState = RemotePlayerState.ChoosingRumour;
		}

		//called when the default game flow is waiting for AI to prepare to deal with an AI control, but it's not an AI control
		public override void PrepareToTakeAction( Action onComplete )
		{
			// Nothing is prepared locally. Invoking the callback at once keeps the game flow
			// moving, and a null callback is allowed.
			onComplete?.Invoke();
		}

		//called when the default game flow is waiting for AI to take an action, but it's not an AI control
		public override void TakeAction()
		{
		}

		public override void OnSaveGameDeserialized()
		{
			base.OnSaveGameDeserialized();
		}
		#endregion
	}
}
