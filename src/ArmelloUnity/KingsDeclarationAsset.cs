/*
 * Wraps a KingsDeclarationInfo as a game database asset. Its id and its single engine data entry
 * both come from that info, and its display name joins the localized action text with the id, as
 * "Action [id]".
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class KingsDeclarationAsset : GameDatabaseAsset
    {
        public KingsDeclarationInfo KingsDeclarationData;

        public override string AssetIdString { get { return KingsDeclarationData.AssetIdString; } }
        public override string AssetDisplayName { get { return string.Format("{0} [{1}]", LocalizedAction, AssetIdString); } }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return KingsDeclarationData;
        }

        public string LocalizedAction { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(KingsDeclarationData.ActionTextId); } }
    }
}
