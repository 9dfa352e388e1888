/*
 * Holds the details of a King card play: a temporary card asset id, a deck card, a target
 * position, and whether a creature target is allowed or required. ToString formats every field for
 * logging.
 */
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	public class KingCardPlayInfo
	{
		public GameDatabaseAssetId TemporaryCardAssetId;
		public Card DeckCard;

		public Pos TargetPos;

		public bool AllowPlayOnCreature;
		public bool RequirePlayOnCreature;

		public KingCardPlayInfo()
		{
		}

		public override string ToString()
		{
			return string.Format(
				"[KingCardPlayInfo: TemporaryCardAssetId:{0}, DeckCard:{1}, TargetPos:{2}, " +
					"AllowPlayOnCreature:{3}, RequirePlayOnCreature:{4}]", TemporaryCardAssetId,
				DeckCard, TargetPos, AllowPlayOnCreature, RequirePlayOnCreature
			);
		}
	}
}
