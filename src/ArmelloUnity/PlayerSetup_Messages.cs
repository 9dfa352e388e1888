/*
 * Declares the message types PlayerSetup sends through IMessage. Each nested class identifies one
 * message in IMessage Send calls, and its generic arguments fix the payload. PlayerChangedState
 * carries the Player, PlayerJoined a name and a flag, PlayerLeft a name, and MasterClientSwitched
 * a name and PlayerId. The launch, transition and countdown messages carry nothing.
 */
namespace RaldeRa.ArmelloUnity
{
	using Common;
	using ArmelloEngine;

	public partial class PlayerSetup
	{
		/// <summary>
		/// The classes have no members; only their types are used.
		/// </summary>
		public class Message
		{
			public class PlayerChangedState : IMessage< Message.PlayerChangedState, Player>
			{

			}

			//--------------------------------------

			public class PlayerJoined : IMessage< Message.PlayerJoined, string, bool>
			{

			}

			//--------------------------------------

			public class PlayerLeft : IMessage< Message.PlayerLeft, string>
			{
			}
			
			//--------------------------------------

			public class MasterClientSwitched : IMessage< Message.MasterClientSwitched, string, PlayerId>
			{
			}
			
			//-----------------------

			public class ForceTransitionToItemSelection : IMessage< Message.ForceTransitionToItemSelection>
			{

			}

			//-----------------------

			public class LaunchGame : IMessage< Message.LaunchGame>
			{

			}
			
			//--------------------------------------
			
			public class TransitionFromLoadingToGame : IMessage< Message.TransitionFromLoadingToGame>
			{

			}
			
			//--------------------------------------

			public class CountdownStart : IMessage< Message.CountdownStart>
			{

			}
			
			//-----------------------
			
			public class CountdownTick : IMessage< Message.CountdownTick>
			{

			}
			//-----------------------

			public class CountdownStop : IMessage< Message.CountdownStop>
			{

			}

		}
	}
}
