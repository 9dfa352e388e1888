using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A card. The asset's copy is the template: its fields are the card's data, read by the game
    /// database and EngineDataManager. Every copy in a deck or hand is an instance made from a
    /// template, sharing its data and holding its own CardInstanceData.
    /// </summary>
    [Serializable]
    public class Card : EngineData
    {
        #region Data
        public CardType Type;
        public CardAction Action;
        /// <summary>
        /// How many instances DeckManager.Setup puts into the deck.
        /// </summary>
        public int DeckCount = 1;
        /// <summary>
        /// The card starts in, and is discarded to, the deck's excluded piles.
        /// </summary>
        public bool ExcludeFromDeck;
        /// <summary>
        /// The symbol the card gives when it is burned for a die.
        /// </summary>
        public DiceSymbol Symbol;

        public int GoldCost;
        public int MagicCost;
        /// <summary>
        /// Hex distance from the player's hero to the target tile.
        /// </summary>
        public int Range;

        public bool PlayOnSelf;
        public bool PlayOnHeroes;
        public bool PlayOnNPCs;
        public bool PlayOnTile;
        public TileTypeFlags ValidTileTypes = TileTypeFlags.AnyWorldTile;

        /// <summary>
        /// Played as a peril: the stat the challenger rolls and the symbols the roll must match.
        /// </summary>
        public CreatureStatsType PerilStat;
        public List<DiceSymbol> PerilSymbols = new List<DiceSymbol>();

        public List<CardEffect> Effects = new List<CardEffect>();

        public bool GrantsBountyOnKingsGuard;
        public bool IsCooperative;
        public bool IsValidToCopy;
        #endregion

        public Card()
        {
        }

        /// <summary>
        /// A new instance with a fresh instance id.
        /// </summary>
        public Card(Card template, bool isTemporary)
            : this(template, Game.Instance.GenerateInstanceId(), isTemporary)
        {
        }

        public Card(Card template, InstanceId instanceId, bool isTemporary)
            : this(template, new CardInstanceData(instanceId, isTemporary))
        {
        }

        /// <summary>
        /// An instance restored from saved instance data.
        /// </summary>
        public Card(Card template, CardInstanceData instanceData)
            : base(template)
        {
            Type = template.Type;
            Action = template.Action;
            DeckCount = template.DeckCount;
            ExcludeFromDeck = template.ExcludeFromDeck;
            Symbol = template.Symbol;
            GoldCost = template.GoldCost;
            MagicCost = template.MagicCost;
            Range = template.Range;
            PlayOnSelf = template.PlayOnSelf;
            PlayOnHeroes = template.PlayOnHeroes;
            PlayOnNPCs = template.PlayOnNPCs;
            PlayOnTile = template.PlayOnTile;
            ValidTileTypes = template.ValidTileTypes;
            PerilStat = template.PerilStat;
            PerilSymbols = template.PerilSymbols;
            Effects = template.Effects;
            GrantsBountyOnKingsGuard = template.GrantsBountyOnKingsGuard;
            IsCooperative = template.IsCooperative;
            IsValidToCopy = template.IsValidToCopy;

            InstanceData = instanceData;
            CurrentSymbol = Symbol;
        }

        #region Instance
        public CardInstanceData InstanceData { get; private set; }

        public InstanceId InstanceId { get { return InstanceData != null ? InstanceData.InstanceId : InstanceId.Invalid; } }

        public bool IsTemporary { get { return InstanceData != null && InstanceData.IsTemporary; } }

        public int PreferredSkinIndex { get { return InstanceData != null ? InstanceData.PreferredSkinIndex : 0; } }

        /// <summary>
        /// Set while the card travels with a network event and is not yet in a hand.
        /// </summary>
        public bool ReservedForNetworkEvent { get; set; }

        /// <summary>
        /// The symbol the card burns for now; effects may change it until the card is discarded.
        /// </summary>
        public DiceSymbol CurrentSymbol { get; set; }

        public void ResetSymbol()
        {
            CurrentSymbol = Symbol;
        }

        /// <summary>
        /// Takes the skin the drawing player chose for this card in the pre-game; a player without
        /// a choice, or no player, gives the first skin.
        /// </summary>
        public void SetPreferredSkinIndexForPlayer(PlayerId playerId)
        {
            int skinIndex = 0;
            Player player = Game.Instance.GetPlayer(playerId);
            if (player != null && player.PreGameConfig != null)
            {
                player.PreGameConfig.PreferredSkinIndices.TryGetValue(AssetId, out skinIndex);
            }
            InstanceData.PreferredSkinIndex = skinIndex;
        }
        #endregion

        public string AssetIdString { get { return EngineDataManager.Instance.LookupAssetIdString(AssetId); } }

        public CardType CardType { get { return Type; } }

        public bool IsEquippableItem { get { return IsCardTypeEquippableItem(Type); } }

        /// <summary>
        /// Items and treasures go into item slots; followers have their own slots.
        /// </summary>
        public static bool IsCardTypeEquippableItem(CardType cardType)
        {
            return cardType == CardType.Item || cardType == CardType.Treasure || cardType == CardType.KingTreasure;
        }

        public override string ToString()
        {
            return string.Format("[Card {0} ({1}): {2}]", AssetId, InstanceId, Type);
        }
    }
}
