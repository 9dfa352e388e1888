using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How one dice symbol is shown.
    /// </summary>
    public class DiceSymbolAsset : GameDatabaseAsset
    {
        public DiceSymbol Symbol;
        public string PerilSymbolIconName = string.Empty;
    }
}
