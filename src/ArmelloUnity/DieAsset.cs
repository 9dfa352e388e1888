/*
 * A game-database asset describing one die style: its model prefab, its trail materials, the
 * particle effects and audio for each symbol, and its localized name. Availability combines a
 * serialized build flag with the network manager's DLC checks for DLCItem. The lookup methods map
 * a DiceSource to a trail material, or a DiceSymbol to particles or audio, and throw
 * ArgumentOutOfRangeException for any value without a case.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class DieAsset : GameDatabaseAsset
    {
        [Localized]
        [SerializeField]
        public string _name;
        
        /// <summary>
        /// Defaults to true. When it is false, both availability properties return false without
        /// asking the DLC manager, because &amp;&amp; short-circuits.
        /// </summary>
        [SerializeField] private bool _isAvailableInBuild = true;

        public GameObject ModelPrefab;
        public string HeroSelectSpriteName = String.Empty;
        public DLCItem DLCItem = DLCItem.None;

        // Die Styles
        public Material StatTrailMaterial;
        public Material ItemBonusTrailMaterial;
        public Material SunBonusTrailMaterial;
        public Material MoonBonusTrailMaterial;
        public Material RotTrailMaterial;
        public Material ExplodeTrailMaterial;

        // Effects
        public ParticleSystemController PiercingDieParticles;
        public ParticleSystemController StolenDieParticles;
        public ParticleSystemController PiercedDieParticles;
        public ParticleSystemController RotParticles;
        public ParticleSystemController ShieldParticles;
        public ParticleSystemController MoonParticles;
        public ParticleSystemController SunParticles;
        public ParticleSystemController SwordParticles;
        public ParticleSystemController WyldTreeParticles;

        // Audio
        public FMODAudioEvent ShieldAudio;
        public FMODAudioEvent RotAudio;
        public FMODAudioEvent MoonAudio;
        public FMODAudioEvent SunAudio;
        public FMODAudioEvent SwordAudio;
        public FMODAudioEvent WyldTreeAudio;


        /// <summary>
        /// True only when the die is enabled in the build and the DLC manager reports DLCItem
        /// available, so NetworkManager.Instance must exist whenever the flag is true.
        /// </summary>
        public bool IsAvailableToLocalPlayer
        {
            get { return _isAvailableInBuild && NetworkManager.Instance.DLC.IsItemAvailable(DLCItem); }
        }

        /// <summary>
        /// Uses the same build-flag gate as IsAvailableToLocalPlayer but asks the platform-level
        /// DLC check instead.
        /// </summary>
        public bool IsAvailableOnPlatform
        {
            get { return _isAvailableInBuild && NetworkManager.Instance.DLC.IsItemAvailableOnPlatform(DLCItem); }
        }

        /// <summary>
        /// Prefix for this asset's string-table keys; for example, an AssetIdString of "gold" gives
        /// "DICE_GOLD".
        /// </summary>
        public override string StringTablePrefix
        {
            get { return "DICE_" + AssetIdString.ToUpper(); }
        }

        /// <summary>
        /// Treats the serialized _name as a string-table key and returns the text the StringTable
        /// singleton holds for it.
        /// </summary>
        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        /// <summary>
        /// The three stat sources share one trail, and card, loadout and status bonuses share
        /// another, so a Wits die and a Fight die get the same material. Any source not listed
        /// throws.
        /// </summary>
        public Material GetSourceTrailMaterial(DiceSource source)
        {
            switch (source)
            {
                case DiceSource.Fight:
                case DiceSource.Wits:
                case DiceSource.Spirit:
                    return StatTrailMaterial;

                case DiceSource.Card:
                case DiceSource.LoadoutItem:
                case DiceSource.SpecialStatus:
                    return ItemBonusTrailMaterial;

                case DiceSource.Rot:
                    return RotTrailMaterial;

                case DiceSource.Explode:
                    return ExplodeTrailMaterial;

                default:
                    throw new ArgumentOutOfRangeException("source");
            }
        }

        /// <summary>
        /// Returns the assigned field as is, so the result may be null; PhysicalDie.PlayEffect
        /// returns early when it is.
        /// </summary>
        public ParticleSystemController GetSymbolParticles(DiceSymbol symbol)
        {
            switch (symbol)
            {
                case DiceSymbol.Rot:
                    return RotParticles;

                case DiceSymbol.Shield:
                    return ShieldParticles;

                case DiceSymbol.Moon:
                    return MoonParticles;

                case DiceSymbol.Sun:
                    return SunParticles;

                case DiceSymbol.Sword:
                    return SwordParticles;

                case DiceSymbol.WyldTree:
                    return WyldTreeParticles;

                default:
                    throw new ArgumentOutOfRangeException("symbol");
            }
        }

        /// <summary>
        /// Matches GetSymbolParticles case for case, so a symbol handled by one is handled by the
        /// other.
        /// </summary>
        public FMODAudioEvent GetSymbolAudio(DiceSymbol symbol)
        {
            switch (symbol)
            {
                case DiceSymbol.Rot:
                    return RotAudio;

                case DiceSymbol.Shield:
                    return ShieldAudio;

                case DiceSymbol.Moon:
                    return MoonAudio;

                case DiceSymbol.Sun:
                    return SunAudio;

                case DiceSymbol.Sword:
                    return SwordAudio;

                case DiceSymbol.WyldTree:
                    return WyldTreeAudio;

                default:
                    throw new ArgumentOutOfRangeException("symbol");
            }
        }
    }
}
