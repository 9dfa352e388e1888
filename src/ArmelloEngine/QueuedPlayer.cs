/*
 * Describes a player waiting in a Photon-based queue, with local, remote and AI variants that each
 * set their PlayerType in the constructor. Local and remote entries take their name from the
 * Photon player. AI entries pass no Photon player and build their name from a localized string and
 * their id.
 */
using Photon;

using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
	public abstract class QueuedPlayer
	{
		#region Public Properties
		public string Name { get; protected set; }
		public PhotonPlayer PhotonPlayer { get; set; }
		public bool IsReady { get; set; }
		public PlayerType PlayerType { get; set; }
		public string FriendGroup { get; set; }
		#endregion
		
		#region Constructor
		public QueuedPlayer( PhotonPlayer player )
		{
			if ( player != null )
			{
				PhotonPlayer = player;

				Name = player.name;				
			}
		}
		#endregion

		#region Public Methods
		public bool IsFriend( QueuedPlayer p )
		{
			// A null or empty group never matches, so two players with no group are not friends
			// even though their values would compare equal.
			if ( string.IsNullOrEmpty( FriendGroup ) || string.IsNullOrEmpty( p.FriendGroup ) )
			{
				return false;
			}
			else
			{
				return FriendGroup == p.FriendGroup;
			}
		}
		#endregion
	}

	public class QueuedLocalPlayer : QueuedPlayer
	{
		public QueuedLocalPlayer( PhotonPlayer player )
			: base( player )
		{
			PlayerType = PlayerType.Local;
		}
	}

	public class QueuedRemotePlayer : QueuedPlayer
	{
		public QueuedRemotePlayer( PhotonPlayer player )
			: base( player )
		{
			PlayerType = PlayerType.Remote;
		}
	}

	public class QueuedAIPlayer : QueuedPlayer
	{
		#region Public Properties
		public PlayerId AIId { get; private set; }
		#endregion

		#region Constructor
		public QueuedAIPlayer( PlayerId aiId )
			: base( null )
		{
			PlayerType = PlayerType.AI;
			// For an AI id whose integer value is 3, the name is the localized AI label followed
			// by a space and 3.
			Name = string.Format( "{0} {1}", StringTable.Strings.UI_AI_PLAYER, (int)aiId );
			AIId = aiId;
		}
		#endregion
	}
}
