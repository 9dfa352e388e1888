/*
 * Declares concrete, serializable list types for dice symbols, stat-change configs, status-effect
 * symbol-change configs and special status types. Each one closes the generic HideableList over a
 * single element type, so the serializer sees a non-generic type. Its copy constructor passes the
 * source list to the base constructor.
 */
using ES2Internal;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using System;
using UnityEngine;

#region EngineDataListTypes


namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Serializable so that fields of this type can be stored in engine data; the type adds no
    /// members of its own.
    /// </summary>
    [System.Serializable]
    public class HideableList_DiceSymbol : HideableList<DiceSymbol> {
        public HideableList_DiceSymbol() { }
        /// <summary>
        /// Copy constructor; the base HideableList constructor does the copying from other.
        /// </summary>
        public HideableList_DiceSymbol(HideableList_DiceSymbol other) : base(other) { }
    }

    [System.Serializable]
    public class HideableList_StatChangeConfig : HideableList<StatChangeConfig> {
        public HideableList_StatChangeConfig() { }
        public HideableList_StatChangeConfig(HideableList_StatChangeConfig other) : base(other) { }
    }

    [System.Serializable]
    public class HideableList_StatusEffectSymbolChangeConfig : HideableList<StatusEffectSymbolChangeConfig> {
        public HideableList_StatusEffectSymbolChangeConfig() { }
        public HideableList_StatusEffectSymbolChangeConfig(HideableList_StatusEffectSymbolChangeConfig other) : base(other) { }
    }
    /// <summary>
    /// Same pattern as the lists above, for SpecialStatusType values.
    /// </summary>
    [System.Serializable]
    public class HideableList_SpecialStatusType : HideableList<SpecialStatusType> {
        public HideableList_SpecialStatusType() { }
        public HideableList_SpecialStatusType(HideableList_SpecialStatusType other) : base(other) { }
    }
}
#endregion
