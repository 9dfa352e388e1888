using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Tooltip text shared by the assets that point to it, e.g. id "Amulet01" with body key
    /// "TOOLTIP_AMULET01_BODYTEXT".
    /// </summary>
    public class ToolTipAsset : GameDatabaseAsset
    {
        [Localized]
        public string BodyText = string.Empty;
    }
}
