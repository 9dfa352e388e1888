/*
 * Extends the nested static Strings class of the partial StringTable with read-only static string
 * properties, each returning Instance.GetText called with one fixed unsigned key literal. No state
 * is kept here: every read goes through Instance at that moment, so the property names are
 * compile-time handles and the key numbers decide which text comes back. Properties are grouped by
 * a shared name prefix such as QUEST_BANDIT_3_4, and are listed in ascending name order across the
 * whole class. Within a group, the per-action entries come first and five closing entries follow.
 * Callers need no setup of their own beyond Instance holding a table when a property is read.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using RaldeRa.Common;

namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {
        public static partial class Strings {


            /// <summary>
            /// Each accessor is a get-only static property rather than a const or a field, so no
            /// string is captured when the class is loaded and the text is fetched only when the
            /// property is read. A caller that stores the returned string keeps that value, while
            /// reading the property again performs a fresh lookup.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                // Instance is read at call time and GetText is invoked on it directly, with no
                // null check, caching or fallback in this getter. If Instance yields null the read
                // throws NullReferenceException, and whatever GetText returns, null included,
                // reaches the caller unchanged.
                return Instance.GetText(741965602u);
              }
            }


            /// <summary>
            /// Journal text and outcome text of the same outcome come from separate keys: 741965602
            /// for the journal entry above and 4218027715 here. A caller showing both therefore
            /// performs two lookups, and either text can be re-keyed without touching the other.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(4218027715u);
              }
            }


            /// <summary>
            /// In groups 3_4 through 3_9, only ACTIONS_0 has TESTSUCCESSOUTCOME properties; every
            /// other action index carries just a DEFAULTOUTCOME journal and outcome pair. Code that
            /// walks the actions in index order should not expect every index to offer both outcome
            /// kinds.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(4155474294u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3336569111u);
              }
            }


            /// <summary>
            /// From ACTIONS_1 on, each action index starts with an ACTIONTEXT property followed by
            /// its DEFAULTOUTCOME pair, because ACTIONTEXT sorts before DEFAULTOUTCOME. The
            /// compiler ignores member order, so this ordering only helps a reader find an entry.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(2983261062u);
              }
            }


            /// <summary>
            /// The key is compiled into the getter as a literal and is the only link between this
            /// name and its text. Renaming the property changes how callers refer to it but not
            /// what it returns, whereas editing the literal changes the returned text for every
            /// caller at once.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2933227139u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2114321956u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(3804516583u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(829521380u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                // Key literals span the whole uint range. 10616197 here is small, while 4218027715
                // earlier exceeds int.MaxValue (2147483647), so these keys cannot be carried in an
                // int without an unchecked cast turning the larger ones negative.
                return Instance.GetText(10616197u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(330804808u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3020782917u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2201877734u);
              }
            }


            /// <summary>
            /// ACTIONS_4 is the highest action index any group here reaches. Each action index,
            /// including the last, is addressed through its own named property rather than through
            /// an index argument, so there is no range check to hit and no out-of-range index to
            /// pass.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
              get {
                return Instance.GetText(1152060329u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(917077158u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(98171975u);
              }
            }


            /// <summary>
            /// After its action entries, each of groups 3_4 through 3_9 ends with five closing
            /// entries outside the action list: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. They are in alphabetical order, which is
            /// why TITLE comes last rather than first.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(2326200347u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1222327926u);
              }
            }


            /// <summary>
            /// JOURNALRUMOURTEXT and RUMOURTEXT, like the encounter pair, use unrelated keys
            /// (3816141997 and 1131892850 here). Nothing in this class ties the two texts together
            /// beyond the shared name prefix.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(3816141997u);
              }
            }


            public static string QUEST_BANDIT_3_4_QUESTINFODATA_RUMOURTEXT {
              get {
                return Instance.GetText(1131892850u);
              }
            }


            /// <summary>
            /// TITLE differs from its neighbours only in name and key. When a block is copied to
            /// add an entry, both the name and the literal have to change; a copied literal left as
            /// it was makes the new name return the old text.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(3689804549u);
              }
            }


            /// <summary>
            /// The 3_5 group stops at ACTIONS_3, so it has 19 properties (5 for index 0, 3 each for
            /// indices 1 to 3, and 5 closing entries). Groups 3_4 and 3_6 through 3_9 run to
            /// ACTIONS_4.
            /// </summary>
            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(2251253382u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(1606021507u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(787116324u);
              }
            }


            /// <summary>
            /// TESTSUCCESSOUTCOME mirrors DEFAULTOUTCOME in holding a JOURNALTEXT and an
            /// OUTCOMETEXT, each under its own key, so the two outcome kinds of one action are read
            /// independently.
            /// </summary>
            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(16006231u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3492068344u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(3072508903u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3797283044u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2978377861u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(3893764424u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(1693577285u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(874672102u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(420052649u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3884838822u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3065933639u);
              }
            }


            /// <summary>
            /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are looked up with unrelated keys, 1623387036
            /// and 1311575767. A change to one entry's key leaves the other untouched.
            /// </summary>
            public static string QUEST_BANDIT_3_5_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(1623387036u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1311575767u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(4105009326u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_RUMOURTEXT {
              get {
                return Instance.GetText(1922696083u);
              }
            }


            public static string QUEST_BANDIT_3_5_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(754642310u);
              }
            }


            /// <summary>
            /// The 3_6 group has the full shape: ACTIONS_0 with ACTIONTEXT and both outcome kinds
            /// (5 properties), ACTIONS_1 to ACTIONS_4 with ACTIONTEXT and a default pair (4 × 3 =
            /// 12), then the 5 closing entries, giving 22 properties in all.
            /// </summary>
            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(2340501223u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2470077412u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(1651172229u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(171505464u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3647567577u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(3161756744u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(366371653u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3842433766u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(3983012265u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2557633190u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(1738728007u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(509300490u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(453927431u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3929989544u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
              get {
                return Instance.GetText(1330556011u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2645188968u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(1826283785u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(920573725u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1400823608u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(98909359u);
              }
            }


            /// <summary>
            /// Static members of a static class cannot be overridden or swapped per object, so
            /// every caller that reads this name runs the same lookup. Only what Instance and
            /// GetText return can vary between reads.
            /// </summary>
            public static string QUEST_BANDIT_3_6_QUESTINFODATA_RUMOURTEXT {
              get {
                return Instance.GetText(2713499316u);
              }
            }


            public static string QUEST_BANDIT_3_6_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(2114447367u);
              }
            }


            /// <summary>
            /// Groups 3_7, 3_8 and 3_9 repeat the 22-property shape of 3_6. The same name suffixes
            /// exist under each of these prefixes, and only the group number and the keys differ.
            /// </summary>
            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(2429749064u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3334133317u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2515228134u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(327004697u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3803066810u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(3251004585u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(1230427558u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(411522375u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(4072260106u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3421689095u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2602783912u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(598548331u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(1317983336u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(499078153u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
              get {
                return Instance.GetText(1419803852u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3509244873u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2690339690u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(217760414u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1490071449u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(387776688u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_RUMOURTEXT {
              get {
                return Instance.GetText(3504302549u);
              }
            }


            public static string QUEST_BANDIT_3_7_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(3474252424u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(2518996905u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(4198189222u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3379284039u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(482503930u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3958566043u);
              }
            }


            /// <summary>
            /// Callers reach these properties as StringTable.Strings followed by the name. The
            /// getters can name Instance without qualification because StringTable derives from
            /// MonoBehaviourSingleton&lt;StringTable&gt;, and a nested class sees the static
            /// members its enclosing type inherits.
            /// </summary>
            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(3340252426u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2094483463u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(1275578280u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(4161507947u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(4285745000u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3466839817u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(687796172u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2182039241u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(1363134058u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
              get {
                return Instance.GetText(1509051693u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(78333482u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(3554395595u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(3809914399u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1579319290u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(676644017u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_RUMOURTEXT {
              get {
                // 138486 is the smallest key among these properties, yet it is read exactly like
                // the others. The getter attaches no meaning to a key's size and passes it to
                // GetText as written.
                return Instance.GetText(138486u);
              }
            }


            public static string QUEST_BANDIT_3_8_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(539090185u);
              }
            }


            /// <summary>
            /// The 3_9 group, the last full group here, follows the same order as the ones before
            /// it: five ACTIONS_0 entries, three entries each for ACTIONS_1 to ACTIONS_4, then the
            /// closing entries ending in TITLE.
            /// </summary>
            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(2608244746u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(767277831u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(4243339944u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(638003163u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(4114065276u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
              get {
                return Instance.GetText(3429500267u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2958539368u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2139634185u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
              get {
                return Instance.GetText(4250755788u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(854833609u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(35928426u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
              get {
                return Instance.GetText(777044013u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(3046095146u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(2227189963u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
              get {
                return Instance.GetText(1598299534u);
              }
            }


            /// <summary>
            /// Reading this property twice calls GetText twice with 942389387. Whether both calls
            /// return the same string depends on the table behind Instance at each moment, not on
            /// anything held here.
            /// </summary>
            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(942389387u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
              get {
                return Instance.GetText(123484204u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_ENCOUNTERTEXT {
              get {
                return Instance.GetText(3107101088u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
              get {
                return Instance.GetText(1668567131u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT {
              get {
                return Instance.GetText(965511346u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_RUMOURTEXT {
              get {
                return Instance.GetText(790941719u);
              }
            }


            public static string QUEST_BANDIT_3_9_QUESTINFODATA_TITLE {
              get {
                return Instance.GetText(1898895242u);
              }
            }


            /// <summary>
            /// The 4_1 group here consists of its ACTIONS_0 ACTIONTEXT and DEFAULTOUTCOME
            /// JOURNALTEXT, placed after all 3_x groups to keep the ascending name order.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
              get {
                return Instance.GetText(300913059u);
              }
            }


            /// <summary>
            /// Like every accessor above, this one reaches the table only through Instance. Reading
            /// it from a static initializer, or at any point before Instance holds a table, depends
            /// on what Instance returns at that moment.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
              get {
                return Instance.GetText(2803807904u);
              }
            }

        }  // class
    }
}  // namespace
