using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A card a prologue player starts with in hand, taken from the excluded cards of its deck.
    /// </summary>
    [Serializable]
    public class ProloguePlayerDeckSetup
    {
        public PlayerId PlayerId;
        public CardAssetInfo CardAssetInfo;
    }
}
