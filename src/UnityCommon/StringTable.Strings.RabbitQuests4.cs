/*
 * Exposes a fixed set of read-only static string properties inside StringTable.Strings, and each
 * one hands a single numeric key to Instance.GetText and returns whatever comes back. No state is
 * held in this code. Each read makes a fresh GetText call through the Instance member that
 * StringTable inherits from MonoBehaviourSingleton<StringTable>. Properties are grouped by the
 * segment after QUEST_RABBIT_4_, then by ACTIONS index, then by suffix. Callers bind to a property
 * by name, such as StringTable.Strings.QUEST_RABBIT_4_2_QUESTINFODATA_TITLE, so each call site is
 * tied to exactly one key at compile time.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property in this file is get-only, so any assignment to one fails to compile,
            /// and the key literal inside the getter is the only thing here that decides what a
            /// name returns. Because Strings is a static partial class, its member names form one
            /// set across all of its partial declarations. A second property with this exact name
            /// in any of them is a compile error.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Instance is looked up when the getter runs, not when the class is loaded, so
                    // the returned text reflects the singleton as it stands at the moment of the
                    // read. This getter does no check of its own before the call. How an unset
                    // Instance is handled lies outside this getter.
                    return Instance.GetText(1437942995);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // The literal 1934577542 is at most int.MaxValue (2147483647), so C# types it
                    // as int. Later keys such as 3629204532 exceed that bound and are typed uint.
                    // Both kinds compile against GetText, so the key parameter it offers must
                    // accept values up to at least 3629204532. A lone int parameter would reject
                    // the larger literals at compile time.
                    return Instance.GetText(1934577542);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // In this file, TESTSUCCESSOUTCOME properties sit only under ACTIONS_0, always
                    // as a JOURNALTEXT and OUTCOMETEXT pair. ACTIONS_1 and higher carry only
                    // DEFAULTOUTCOME pairs. Nothing in the code derives a key from a name, as the
                    // pair here shows with 1934577542 and 1115672359. A key has to be copied
                    // exactly rather than worked out from its neighbours.
                    return Instance.GetText(1115672359);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // Nothing here makes keys differ between properties. A copied block whose
                    // literal is left unchanged still compiles, and the two names then return
                    // whatever GetText gives for the same key.
                    return Instance.GetText(1693587862);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(153142419);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // At 3629204532, this is the first key in the file above int.MaxValue,
                    // exceeding it by 1481720885. It still fits uint, whose maximum is 4294967295.
                    // The largest key in the file, 4284706268 in
                    // QUEST_RABBIT_4_2_QUESTINFODATA_ENCOUNTERTEXT, sits 10261027 below that
                    // limit, so every literal here is a non-negative value that fits uint.
                    return Instance.GetText(3629204532);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    // Within an action index, properties run ACTIONTEXT, then
                    // DEFAULTOUTCOME_JOURNALTEXT, then DEFAULTOUTCOME_OUTCOMETEXT. This order is
                    // layout only. Call sites bind by name, so moving members within the class
                    // changes no behavior.
                    return Instance.GetText(2514843383);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2344403956);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Changing a key literal compiles cleanly even if the new number refers to a
                    // different entry. The compiler only checks that GetText accepts the value. A
                    // mismatch appears only at runtime, and then in the text returned to every
                    // caller of this property at once.
                    return Instance.GetText(1525498773);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // Reading the property keeps the key in one place. A caller that passed
                    // 3336098904 to GetText directly would not follow a later edit to this
                    // literal, and would keep returning the old entry's text.
                    return Instance.GetText(3336098904);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(240698197);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3716760310);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(4157354425);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2431959734);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1613054551);
                }
            }
            /// <summary>
            /// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE carry
            /// no action index, so each group in this file declares at most one of each. They
            /// follow the ACTIONS entries because their names sort after ACTIONS by first letter:
            /// A, then E, J, R and T.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(2496518187);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(4227622022);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(3597276349);
                }
            }
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(3657343618);
                }
            }
            /// <summary>
            /// The string comes back exactly as GetText yields it for 1057340181, with no trimming,
            /// formatting or replacement in this getter. Whatever GetText returns, empty text
            /// included, reaches the caller unchanged, so display code must cope with it.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(1057340181);
                }
            }
            /// <summary>
            /// The 4_11 group shows the full shape used in this file. ACTIONS_0 has five properties
            /// (ACTIONTEXT plus DEFAULTOUTCOME and TESTSUCCESSOUTCOME pairs), ACTIONS_1 through
            /// ACTIONS_4 have three each for twelve more, and five group-level names follow. That
            /// makes 5 + 12 + 5 = 22 properties.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(961580182);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3120904083);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Strings is nested in StringTable, and C# lets a nested type use the static
                    // members of its enclosing type without qualification, including those it
                    // inherits. The unqualified Instance here is therefore the member StringTable
                    // gets from MonoBehaviourSingleton<StringTable>.
                    return Instance.GetText(2301998900);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2090076775);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1271171592);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // GetText is called with one argument and its result is returned directly. Any
                    // exception it raises passes straight through this getter to the code reading
                    // the property, since nothing here catches it.
                    return Instance.GetText(1782835703);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1017198324);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(198293141);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(2604091224);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3208459861);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2389554678);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(3425346745);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1104754102);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(285848919);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    // Keys are not in numeric order within a group. For ACTIONS_4 of 4_11,
                    // ACTIONTEXT uses 4246602266 while its DEFAULTOUTCOME_JOURNALTEXT uses
                    // 3296015639. To find the property for a given entry, search for the exact key
                    // literal or the property name, not for nearby numbers.
                    return Instance.GetText(4246602266);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3296015639);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2477110456);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(1793704876);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    // At 21902567 this key is small, but C# still types it as int and it needs no
                    // suffix. Whether a key is written as small or large makes no difference to
                    // how the getter behaves.
                    return Instance.GetText(21902567);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(3886143678);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(153179555);
                }
            }
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(2417145238);
                }
            }
            /// <summary>
            /// The 4_12 group has ACTIONS indices 0 through 3. That gives 5 properties for
            /// ACTIONS_0, 3 each for ACTIONS_1 to ACTIONS_3, and 5 group-level names, 19 in all
            /// against 22 for 4_11. The count of action indices therefore varies from group to
            /// group in this file.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(1050828023);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3984959988);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3166054805);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2245576008);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1426670825);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(1872083544);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1881254229);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1062349046);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(2693339065);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(4072515766);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3253610583);
                }
            }
            /// <summary>
            /// ACTIONS_3 is the highest action index declared for 4_12 here. The group-level names
            /// that follow start right after its DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(3514594586);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1968810007);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1149904824);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(1090891565);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(111150408);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(4175011007);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(943982788);
                }
            }
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(3776950295);
                }
            }
            /// <summary>
            /// Groups are laid out in ordinal string order, which compares one character at a time.
            /// "4_10" and "4_2" first differ at the third character, where '1' (0x31) sorts before
            /// '2' (0x32). So 4_10, 4_11 and 4_12 come before 4_2 even though 10 is numerically
            /// larger than 2.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(4015972550);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3541429187);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2722524004);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Like the other TESTSUCCESSOUTCOME pair members, this property returns text
                    // for its own key only. Which of the DEFAULTOUTCOME or TESTSUCCESSOUTCOME
                    // properties a caller reads is decided by that caller.
                    return Instance.GetText(1514362519);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(695457336);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(542260775);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1437723428);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(618818245);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(1363516296);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3628984965);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2810079782);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(2184771817);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1525279206);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(706374023);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(3006027338);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3716540743);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2897635560);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // 4284706268 is the largest key in the file. A new key above uint.MaxValue
                    // (4294967295) would be typed long by C#, and would then also need GetText to
                    // accept a long, or an overload that takes one.
                    return Instance.GetText(4284706268);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(3076294935);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(407182062);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(2986323411);
                }
            }
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(1432170438);
                }
            }
            /// <summary>
            /// The 4_3 group follows 4_2 and has the same 22-property shape as 4_11. Each of its
            /// literals is independent of the matching 4_2 literal.
            /// </summary>
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(4105220391);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(110517796);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3586579909);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1669861752);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(850956569);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(631508616);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2301779333);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1482874150);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(1452764137);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(198073574);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3674135687);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(2274019658);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(2389335111);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1570429928);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(3095275179);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(285629352);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(3761691465);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(3581892957);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(3165542776);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(696049391);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(3777126644);
                }
            }
            public static string QUEST_RABBIT_4_3_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(2791975495);
                }
            }
            /// <summary>
            /// The 4_4 group repeats the 22-property layout. Its keys, like all others here, are
            /// plain decimal literals, so searching the source for one of them finds only the
            /// property that uses it.
            /// </summary>
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(4194468232);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(974573701);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(155668518);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1825360985);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(1006455802);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(720756457);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3165835238);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2346930055);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(1542011978);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1062129479);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(243224296);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(2363267499);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(3253391016);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(2434485833);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(3184523020);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1149685257);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return Instance.GetText(330780074);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(2879079646);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return Instance.GetText(3254790617);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return Instance.GetText(984916720);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return Instance.GetText(272962581);
                }
            }
            public static string QUEST_RABBIT_4_4_QUESTINFODATA_TITLE
            {
                get
                {
                    return Instance.GetText(4151780552);
                }
            }
            /// <summary>
            /// The 4_5 entries come after 4_4 because '5' sorts after '4' in ordinal order. This
            /// group continues with the same name pattern, starting at ACTIONS_0_ACTIONTEXT.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return Instance.GetText(4283716073);
                }
            }
            /// <summary>
            /// As with every property here, this one reads Instance and calls GetText with its key,
            /// 1838629606, each time it is accessed. The value is never stored between reads.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return Instance.GetText(1838629606);
                }
            }
        }
    }
}
