/*
 * Base for anything that occupies a map position. It keeps the CreatureManager's position index in
 * step with its position: it registers on construction, moves its entry when MapPos changes, and
 * re-registers after a save is loaded.
 */
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public abstract class Placeable : ISaveGameData
	{
		[JsonProperty]
		private Pos _mapPos;

		/// <summary>
		/// This constructor does not register with the CreatureManager. OnSaveGameDeserialized does
		/// that for instances built this way.
		/// </summary>
		protected Placeable()
		{
		}

		protected Placeable(Pos startPos, InstanceId instanceId)
		{
			_mapPos = startPos;
			InstanceId = instanceId;
			Game.Instance.CreatureManager.AddPlaceableAtPos(this, _mapPos);
		}

		[JsonProperty]
		public InstanceId InstanceId { get; private set; }

		public Pos MapPos
		{
			get
			{
				return _mapPos;
			}
			set
			{
				// The manager is called only on a real change, and before the field is
				// overwritten, so it still receives the old position.
				if (_mapPos != value)
				{
					Game.Instance.CreatureManager.UpdatePlaceablePos(this, _mapPos, value);
					_mapPos = value;
				}
			}
		}

		public Tile GetTile()
		{
			return Game.Instance.TileManager.GetTile(MapPos);
		}

		public T FindFirstPlaceable<T>() where T : Placeable
		{
			return Game.Instance.FindFirstPlaceable<T>(MapPos);
		}

		public virtual void OnSaveGamePreSerialize()
		{
		}

		/// <summary>
		/// Registers the restored position with the CreatureManager after a save is loaded.
		/// </summary>
		public virtual void OnSaveGameDeserialized()
		{
			Game.Instance.CreatureManager.AddPlaceableAtPos(this, _mapPos);
		}
	}
}
