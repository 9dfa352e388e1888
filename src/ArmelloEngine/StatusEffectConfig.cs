using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The data of a status effect, as set on a card, loadout item or king's declaration. The
    /// copy constructor makes an independent copy, so a config can be changed for one effect.
    /// </summary>
    [Serializable]
    public class StatusEffectConfig
    {
        /// <summary>
        /// Dice a status effect adds to or takes from a roll: extra dice (fewer when negative),
        /// symbols that do not explode in this roll, and dice that arrive already showing a
        /// symbol.
        /// </summary>
        [Serializable]
        public class DiceBuffConfig
        {
            public int ExtraDiceCount;
            public List<DiceSymbol> NonExplodingDice = new List<DiceSymbol>();
            public List<DiceSymbol> ExtraLockedDice = new List<DiceSymbol>();

            public DiceBuffConfig()
            {
            }

            public DiceBuffConfig(DiceBuffConfig other)
            {
                ExtraDiceCount = other.ExtraDiceCount;
                NonExplodingDice = new List<DiceSymbol>(other.NonExplodingDice);
                ExtraLockedDice = new List<DiceSymbol>(other.ExtraLockedDice);
            }

            public bool IsEmpty
            {
                get { return ExtraDiceCount == 0 && NonExplodingDice.Count == 0 && ExtraLockedDice.Count == 0; }
            }
        }

        public StatusEffectType Type;
        public StatusEffectContext Context;
        public StatusEffectCombatRole CombatRole;
        /// <summary>
        /// The phase the effect works in; Both for always.
        /// </summary>
        public PhaseType ActivePhase = PhaseType.Both;
        /// <summary>
        /// Turns of its holder the effect lasts; 0 keeps it until it is removed.
        /// </summary>
        public int Duration;

        public List<StatChangeConfig> SelfStatChanges = new List<StatChangeConfig>();
        public List<StatChangeConfig> EnemyStatChanges = new List<StatChangeConfig>();

        public DiceBuffConfig DiceBuff = new DiceBuffConfig();
        /// <summary>
        /// Dice that are added only in BonusDiceBuffPhase.
        /// </summary>
        public DiceBuffConfig BonusDiceBuff = new DiceBuffConfig();
        public PhaseType BonusDiceBuffPhase = PhaseType.Both;

        /// <summary>
        /// Symbols that explode on every roll, symbols that explode once per listing on a normal
        /// roll, and symbols that pierce once per listing on a normal roll.
        /// </summary>
        public HideableList_DiceSymbol ExplodingSymbols = new HideableList_DiceSymbol();
        public HideableList_DiceSymbol LimitedExplodes = new HideableList_DiceSymbol();
        public HideableList_DiceSymbol LimitedPierces = new HideableList_DiceSymbol();
        /// <summary>
        /// Die symbols that resolve differently in combat while the effect is held.
        /// </summary>
        public HideableList_StatusEffectSymbolChangeConfig SymbolChanges = new HideableList_StatusEffectSymbolChangeConfig();
        /// <summary>
        /// The die of a burned card of one of these types explodes once more.
        /// </summary>
        public List<CardType> BonusExplodeCardTypes = new List<CardType>();

        public List<SpecialStatusType> SpecialStatuses = new List<SpecialStatusType>();
        public int AutoMatchPerilCount;

        public bool GrantsBountyImmunity;
        public bool GrantsDoctorBonus;
        public bool GrantsNeutralBanes;
        public bool GrantsNeverRetreat;
        /// <summary>
        /// The card holding the effect saves its holder from one death in combat.
        /// </summary>
        public bool IsSquire;
        public bool BlocksTile;
        public bool EndsOnEnterTile;
        public TileTypeFlags NegatedHarmfulTileTypes;
        /// <summary>
        /// The Id of an explore table that is locked until the holder has this effect.
        /// </summary>
        public string UnlockedExploreTableId = string.Empty;

        public StatusEffectChangeSymbolResolutionDelegateType ChangeSymbolResolutionDelegateType;
        public StatusEffectPreCombatOpponentEffectDelegateType PreCombatOpponentEffectDelegateType;

        public StatusEffectConfig()
        {
        }

        public StatusEffectConfig(StatusEffectConfig other)
        {
            Type = other.Type;
            Context = other.Context;
            CombatRole = other.CombatRole;
            ActivePhase = other.ActivePhase;
            Duration = other.Duration;
            SelfStatChanges = new List<StatChangeConfig>(other.SelfStatChanges);
            EnemyStatChanges = new List<StatChangeConfig>(other.EnemyStatChanges);
            DiceBuff = new DiceBuffConfig(other.DiceBuff);
            BonusDiceBuff = new DiceBuffConfig(other.BonusDiceBuff);
            BonusDiceBuffPhase = other.BonusDiceBuffPhase;
            ExplodingSymbols = new HideableList_DiceSymbol(other.ExplodingSymbols);
            LimitedExplodes = new HideableList_DiceSymbol(other.LimitedExplodes);
            LimitedPierces = new HideableList_DiceSymbol(other.LimitedPierces);
            SymbolChanges = new HideableList_StatusEffectSymbolChangeConfig(other.SymbolChanges);
            BonusExplodeCardTypes = new List<CardType>(other.BonusExplodeCardTypes);
            SpecialStatuses = new List<SpecialStatusType>(other.SpecialStatuses);
            AutoMatchPerilCount = other.AutoMatchPerilCount;
            GrantsBountyImmunity = other.GrantsBountyImmunity;
            GrantsDoctorBonus = other.GrantsDoctorBonus;
            GrantsNeutralBanes = other.GrantsNeutralBanes;
            GrantsNeverRetreat = other.GrantsNeverRetreat;
            IsSquire = other.IsSquire;
            BlocksTile = other.BlocksTile;
            EndsOnEnterTile = other.EndsOnEnterTile;
            NegatedHarmfulTileTypes = other.NegatedHarmfulTileTypes;
            UnlockedExploreTableId = other.UnlockedExploreTableId;
            ChangeSymbolResolutionDelegateType = other.ChangeSymbolResolutionDelegateType;
            PreCombatOpponentEffectDelegateType = other.PreCombatOpponentEffectDelegateType;
        }

        /// <summary>
        /// World effects change stats, which count in combat too.
        /// </summary>
        public bool IsRelevantInCombat
        {
            get { return (Context & (StatusEffectContext.Combat | StatusEffectContext.World)) != 0; }
        }

        public bool IsRelevantInPerils
        {
            get { return (Context & (StatusEffectContext.Perils | StatusEffectContext.World)) != 0; }
        }
    }
}
