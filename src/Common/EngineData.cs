/*
 * A base class for database records, each identified by AssetId, which the copy constructor
 * copies.
 */
using RaldeRa.Serialization;

namespace RaldeRa.Common
{
	public abstract class EngineData
	{
	    protected EngineData() {}
        protected EngineData(EngineData other)
        {
            this.AssetId = other.AssetId;
        }

        public GameDatabaseAssetId AssetId { get; set; }
	}
}
