using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public static class CardTypeExtensions
    {
        /// <summary>
        /// The card type's name from the string table, keyed like ITEMCARDTYPE_NAME.
        /// </summary>
        public static string ToLocalizedString(this CardType cardType)
        {
            return StringTable.Instance.GetText(string.Format("{0}CARDTYPE_NAME", cardType.ToString().ToUpperInvariant()));
        }
    }
}
