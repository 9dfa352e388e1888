/*
 * Records a player's pre-game choices of hero, signet, amulet, die and badge, plus preferred skin
 * indices keyed by asset id. Each choice setter stores the new id and sends a matching change
 * message with the player, but only when the value differs and a player is attached. The player
 * itself is not serialized: its id is captured before saving, and after loading the player is
 * looked up again through Game.Instance. Copy and Reset go through the setters, so on a config
 * with a player they send a message for each changed field, while the copy constructor leaves the
 * player unset and sends nothing.
 */
using JsonSubTypes;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The player's config before game start. Info about player's character, etc.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Serializable]
	public class PreGameConfig : ISaveGameData
	{
		#region Inner Classes
		public class Message
		{		
			public class HeroChanged : IMessage< Message.HeroChanged, Player, GameDatabaseAssetId >{}
			public class SignetChanged : IMessage< Message.SignetChanged, Player, GameDatabaseAssetId >{}
			public class AmuletChanged : IMessage< Message.AmuletChanged, Player, GameDatabaseAssetId >{}
			public class DieChanged : IMessage< Message.DieChanged, Player, GameDatabaseAssetId >{}
			public class BadgeChanged : IMessage< Message.BadgeChanged, Player, GameDatabaseAssetId >{}
		}
		#endregion

		#region Private Variables
		[JsonProperty][SerializeField] private GameDatabaseAssetId _chosenHeroAssetId;
		[JsonProperty][SerializeField] private GameDatabaseAssetId _chosenSignetId;
		[JsonProperty][SerializeField] private GameDatabaseAssetId _chosenAmuletId;
		[JsonProperty][SerializeField] private GameDatabaseAssetId _chosenDieId;
		[JsonProperty][SerializeField] private GameDatabaseAssetId _badgeAssetId;
		[JsonProperty][SerializeField] private PlayerId _serializedPlayerId;

		/// <summary>
		/// Set by the player constructor or by loading; the other constructors leave it null, which
		/// suppresses every change message.
		/// </summary>
		[NonSerialized] private Player _player;
		#endregion

		#region Serialized Variables
		[JsonProperty][SerializeField] public SerializableDictionary< GameDatabaseAssetId, int > _preferredSkinIndices = new SerializableDictionary< GameDatabaseAssetId, int >();
		#endregion

		#region Public Properties
		public GameDatabaseAssetId ChosenHeroAssetId
		{
			get	{ return _chosenHeroAssetId; }
			set
			{
				// Equal ids return early, so setting the same hero twice sends HeroChanged only
				// once.
				if ( _chosenHeroAssetId != value )
				{
					_chosenHeroAssetId = value;

					if ( _player != null )
					{
						Message.HeroChanged.Send( _player, ChosenHeroAssetId, LogTag.Player );
					}
				}
			}
		}

		public GameDatabaseAssetId ChosenSignetId
		{
			get { return _chosenSignetId; }
			set
			{
				if ( _chosenSignetId != value )
				{
					_chosenSignetId = value;

					if ( _player != null )
					{
						Message.SignetChanged.Send( _player, _chosenSignetId, LogTag.Player );
					}
				}
			}
		}

		public GameDatabaseAssetId ChosenAmuletId
		{
			get { return _chosenAmuletId; }
			set
			{
				if ( _chosenAmuletId != value )
				{
					_chosenAmuletId = value;

					if ( _player != null )
					{
						Message.AmuletChanged.Send( _player, _chosenAmuletId, LogTag.Player );
					}
				}
			}
		}

		public GameDatabaseAssetId ChosenDieId
		{
			get { return _chosenDieId; }
			set
			{
				if ( _chosenDieId != value )
				{
					_chosenDieId = value;

					if ( _player != null )
					{
						Message.DieChanged.Send( _player, _chosenDieId, LogTag.Player );
					}
				}
			}
		}

		public GameDatabaseAssetId BadgeAssetId
		{
			get { return _badgeAssetId; }
			set
			{
				if ( _badgeAssetId != value )
				{
					_badgeAssetId = value;

					if ( _player != null )
					{
						Message.BadgeChanged.Send( _player, _badgeAssetId, LogTag.Player );
					}
				}
			}
		}

		/// <summary>
		/// Returns the live dictionary, so edits made through this property change this config
		/// directly; SetPreferredSkinIndices and Copy instead swap in a new dictionary instance.
		/// </summary>
		public IDictionary< GameDatabaseAssetId, int > PreferredSkinIndices
		{
			get { return _preferredSkinIndices; }
		}
		#endregion

		#region Constructors
		private PreGameConfig()
		{
		}

		public PreGameConfig( Player player )
		{
			_player = player;
		}

		/// <summary>
		/// Copy runs while _player is still null, so none of the copied fields sends a change
		/// message.
		/// </summary>
		public PreGameConfig( PreGameConfig preGameConfig )
		{
			Copy( preGameConfig );
		}
		#endregion

		#region Public Methods
		public void SetPreferredSkinIndices( IDictionary< GameDatabaseAssetId, int > indices )
		{
			_preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>( indices );
		}

		public void Copy( PreGameConfig preGameConfig )
		{
			ChosenHeroAssetId = preGameConfig.ChosenHeroAssetId;
			ChosenSignetId = preGameConfig.ChosenSignetId;
			ChosenAmuletId = preGameConfig.ChosenAmuletId;
			ChosenDieId = preGameConfig.ChosenDieId;
			BadgeAssetId = preGameConfig.BadgeAssetId;
			// A new dictionary instance is created here rather than sharing the source config's
			// instance.
			_preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>( preGameConfig._preferredSkinIndices );
		}

		/// <summary>
		/// ResetHero clears the hero, signet and amulet; the lines after it clear the die, the
		/// badge and the skin preferences.
		/// </summary>
		public void Reset()
		{
			ResetHero();

			ChosenDieId = GameDatabaseAssetId.Invalid;
			BadgeAssetId = GameDatabaseAssetId.Invalid;
			_preferredSkinIndices = new SerializableDictionary<GameDatabaseAssetId, int>();
		}

		public void ResetHero()
		{
			ChosenHeroAssetId = GameDatabaseAssetId.Invalid;
			ChosenSignetId = GameDatabaseAssetId.Invalid;
			ChosenAmuletId = GameDatabaseAssetId.Invalid;
		}
		#endregion

		#region ISaveGameData interface
		public void OnSaveGamePreSerialize()
		{
			// Requires an attached player; OnSaveGameDeserialized uses this id to find the player
			// again.
			_serializedPlayerId = _player.Info.Id;
		}

		public void OnSaveGameDeserialized()
		{
			_player = Game.Instance.GetPlayer( _serializedPlayerId );
		}
		#endregion
	} // class PreGameConfig
} // namespace RaldeRa.ArmelloEngine
