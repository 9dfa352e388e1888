/*
 * Maps a set of quest text entries to static read-only properties on StringTable.Strings. Each
 * property passes one fixed numeric key to GetText on the shared StringTable instance and hands
 * back the string it returns. None of these getters caches anything, so every read goes through
 * StringTable.Instance at that moment and reflects whatever the table holds then. The properties
 * keep no state of their own; their only shared dependency is that singleton, which must be
 * reachable before any of them is read. Members are grouped by quest, and each group lists action
 * texts, outcome texts, encounter and rumour texts, and a title in a fixed naming pattern.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Each property name joins several segments with underscores: the quest segments,
            /// QUESTINFODATA, an ACTIONS index where one applies, and the text field. Callers refer
            /// to these names at compile time, so renaming a property breaks every call site until
            /// it is updated, while changing only the key changes the text returned without any
            /// compile error.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // There is no backing field, so this getter runs GetText on every read; a caller
                // that reads the property inside a loop makes one lookup per iteration.
                get
                {
                    // Keys are written as plain integer literals. This one fits in int, but many
                    // below exceed int.MaxValue (2147483647). For example, 3848365883 is typed by
                    // C# as uint, so GetText's parameter must accept uint values, and a
                    // non-negative int constant such as 838199163 converts to it implicitly.
                    return StringTable.Instance.GetText(838199163);
                }
            }
            /// <summary>
            /// Within an action, the ACTIONTEXT entry and the two DEFAULTOUTCOME entries use three
            /// unrelated keys, so changing the text for one of them leaves the other two untouched.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // StringTable.Instance comes from the MonoBehaviourSingleton<StringTable>
                    // base. This getter reads it without any check, so reading any property here
                    // depends on that instance already being set up.
                    return StringTable.Instance.GetText(1473408062);
                }
            }
            /// <summary>
            /// JOURNALTEXT and OUTCOMETEXT for the same outcome are looked up under different keys
            /// (3848365883 and 3029460700 here), so the two texts are stored separately and can
            /// differ.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3848365883);
                }
            }
            /// <summary>
            /// No shared constants are used for keys. If two properties need the same text, the
            /// same literal has to appear twice, and a mistyped digit silently selects a different
            /// key instead of failing to compile.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3029460700);
                }
            }
            /// <summary>
            /// Action 4 is the last action entry for QUEST_BEAR_4_10; the quest-level texts for
            /// this quest follow its two outcome properties.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2294663583);
                }
            }
            /// <summary>
            /// Strings is a static class, so these properties are read as StringTable.Strings.NAME
            /// with no object to create; each read is a static call that resolves the singleton
            /// itself.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1744660124);
                }
            }
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(925754941);
                }
            }
            /// <summary>
            /// After the actions come five quest-level texts in alphabetical order: ENCOUNTERTEXT,
            /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. The same ordering
            /// rule places ACTIONS entries before all of them.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(349906641);
                }
            }
            /// <summary>
            /// The journal forms of the encounter and rumour texts have keys of their own, separate
            /// from ENCOUNTERTEXT and RUMOURTEXT, so a quest carries four independent texts for
            /// these two topics.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2364931180);
                }
            }
            public static string QUEST_BEAR_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    // Like every getter in this class, this one returns GetText's result without
                    // changing it, so whatever the table yields for the key, including an empty
                    // string, reaches the caller as is.
                    return StringTable.Instance.GetText(606750307);
                }
            }
            public static string QUEST_BEAR_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2328888040);
                }
            }
            /// <summary>
            /// TITLE closes the QUEST_BEAR_4_10 group. The next group is QUEST_BEAR_4_11 rather
            /// than QUEST_BEAR_4_2, because the members are sorted as text and not as numbers.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(3201942459);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_11 starts at action 0. Besides the DEFAULTOUTCOME pair, action 0 has a
            /// TESTSUCCESSOUTCOME pair, which actions 1 to 4 of this quest do not have.
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3393856636);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2433604473);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1614699290);
                }
            }
            /// <summary>
            /// TESTSUCCESSOUTCOME sorts after DEFAULTOUTCOME, so within action 0 the two default
            /// texts come first. The TESTSUCCESSOUTCOME pair again keeps journal and outcome text
            /// under separate keys (762851661 and 4238913774).
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(762851661);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4238913774);
                }
            }
            /// <summary>
            /// From action 1 on, each action in QUEST_BEAR_4_11 has exactly three entries:
            /// ACTIONTEXT, DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4215112157);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(329898714);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3805960827);
                }
            }
            /// <summary>
            /// Because each action follows the same three-entry layout, a further action for a
            /// quest takes three new properties, each with its own key literal and a name that
            /// keeps the ACTIONS index in the same position.
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(741400382);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2521160251);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1702255068);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1562655903);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // The result is a C# string, which is immutable, so nothing a caller does with
                    // the returned value can alter what a later read of this property returns.
                    return StringTable.Instance.GetText(417454492);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3893516605);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2383911424);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2608716029);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1789810846);
                }
            }
            /// <summary>
            /// The quest-level texts for QUEST_BEAR_4_11 begin here and follow the same five-name
            /// order used for QUEST_BEAR_4_10.
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3942060626);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2454179021);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(895617636);
                }
            }
            public static string QUEST_BEAR_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3119691273);
                }
            }
            /// <summary>
            /// This title key, 266780220, is unrelated to the keys of the other QUEST_BEAR_4_11
            /// members; nothing in this class links the keys of one quest to each other.
            /// </summary>
            public static string QUEST_BEAR_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(266780220);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_12 repeats the QUEST_BEAR_4_11 layout: action 0 with DEFAULTOUTCOME and
            /// TESTSUCCESSOUTCOME pairs, actions 1 to 4 with DEFAULTOUTCOME pairs only, then the
            /// five quest-level texts.
            /// </summary>
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3483104477);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3297660378);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2478755195);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Only action 0 of QUEST_BEAR_4_12 has the TESTSUCCESSOUTCOME pair; a caller
                    // asking for that pair on another action of this quest has no property to read
                    // here.
                    return StringTable.Instance.GetText(918350894);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(99445711);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // The key 9392702 is much smaller than its neighbours, but key size carries no
                    // meaning in this getter; every literal is passed to GetText in the same way.
                    return StringTable.Instance.GetText(9392702);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1193954619);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(375049436);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(830648223);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3385216156);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2566310973);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1651903744);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1281510397);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(462605214);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2473159265);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3472771934);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2653866751);
                }
            }
            /// <summary>
            /// The QUEST_BEAR_4_12 quest-level texts start here, following the same ENCOUNTERTEXT
            /// to TITLE sequence as the groups above.
            /// </summary>
            public static string QUEST_BEAR_4_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3239247315);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2543426862);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1184484965);
                }
            }
            public static string QUEST_BEAR_4_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3910494506);
                }
            }
            /// <summary>
            /// This is the last QUEST_BEAR_4_12 member. QUEST_BEAR_4_2 comes next because,
            /// comparing character by character after QUEST_BEAR_4_, the '1' of "12" (0x31) sorts
            /// before the '2' of "2" (0x32).
            /// </summary>
            public static string QUEST_BEAR_4_12_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(1626585277);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_2 uses the same layout as QUEST_BEAR_4_11 and QUEST_BEAR_4_12. Its
            /// place after the two-digit groups comes from text sorting only, so numeric quest
            /// order cannot be read off the member order.
            /// </summary>
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2918323180);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2349247209);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1530342026);
                }
            }
            /// <summary>
            /// The TESTSUCCESSOUTCOME pair for action 0 of QUEST_BEAR_4_2 uses keys 2385197245 and
            /// 1566292062, both separate from the DEFAULTOUTCOME keys just above.
            /// </summary>
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2385197245);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1566292062);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3739578701);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(245541450);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3721603563);
                }
            }
            /// <summary>
            /// Member order has no effect on behaviour in C#. A property placed anywhere in the
            /// class compiles to the same lookup, so the sorted layout here exists only for
            /// reading.
            /// </summary>
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(265866926);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2436802987);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1617897804);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1087122447);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(333097228);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3809159341);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1908377968);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2524358765);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1705453582);
                }
            }
            /// <summary>
            /// The quest-level block for QUEST_BEAR_4_2 starts here and has the same five members
            /// as the other groups.
            /// </summary>
            public static string QUEST_BEAR_4_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(705593282);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1978645565);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3830624212);
                }
            }
            public static string QUEST_BEAR_4_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2555615609);
                }
            }
            /// <summary>
            /// TITLE ends QUEST_BEAR_4_2. QUEST_BEAR_4_3 follows, and from here on the single-digit
            /// groups run in numeric order, since single digits sort the same way as text and as
            /// numbers.
            /// </summary>
            public static string QUEST_BEAR_4_2_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(3839867820);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_3 again begins with action 0 and both of its outcome pairs, followed by
            /// actions 1 to 4, each with one DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3007571021);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3213303114);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2394397931);
                }
            }
            /// <summary>
            /// This TESTSUCCESSOUTCOME journal entry and its OUTCOMETEXT partner on the next
            /// property complete the five entries that action 0 has in this quest.
            /// </summary>
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2540696478);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1721791295);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3828826542);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1109597355);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(290692172);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(355114767);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3300858892);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2481953709);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1176370288);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1197153133);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(378247950);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1997625809);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3388414670);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2569509487);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // Keys range widely, from 2779971 here to values above four billion such as
                    // 4252470575 further down, and they do not increase with member order; nothing
                    // in this class requires them to.
                    return StringTable.Instance.GetText(2779971);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2067893406);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4119491541);
                }
            }
            public static string QUEST_BEAR_4_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3346418842);
                }
            }
            /// <summary>
            /// The title for QUEST_BEAR_4_3 closes its group, after ENCOUNTERTEXT, the two journal
            /// texts and RUMOURTEXT.
            /// </summary>
            public static string QUEST_BEAR_4_3_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(904705581);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_4 follows the same action-then-quest-level layout, with action 0 again
            /// carrying the extra TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3096818862);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4077359019);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3258453836);
                }
            }
            /// <summary>
            /// The TESTSUCCESSOUTCOME pair comes right after action 0's default pair and before
            /// ACTIONS_1, following the text order of the names.
            /// </summary>
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2696195711);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1877290528);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3918074383);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1973653260);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1154748077);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(444362608);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4164914797);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3346009614);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1265618129);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2061209038);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1242303855);
                }
            }
            /// <summary>
            /// Action 4 of QUEST_BEAR_4_4 has the same three entries as actions 1 to 3; its two
            /// outcome keys are 4252470575 and 3433565392.
            /// </summary>
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2086873650);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4252470575);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3433565392);
                }
            }
            /// <summary>
            /// The QUEST_BEAR_4_4 encounter text starts this group's quest-level block; its journal
            /// form reads a different key on the property after it.
            /// </summary>
            public static string QUEST_BEAR_4_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3594933956);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2157141247);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(113391574);
                }
            }
            public static string QUEST_BEAR_4_4_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4137222075);
                }
            }
            /// <summary>
            /// This is the last QUEST_BEAR_4_4 member; QUEST_BEAR_4_5 follows directly.
            /// </summary>
            public static string QUEST_BEAR_4_4_QUESTINFODATA_TITLE
            {
                get
                {
                    return StringTable.Instance.GetText(2264510638);
                }
            }
            /// <summary>
            /// QUEST_BEAR_4_5 starts with the same action 0 layout as the groups above: ACTIONTEXT,
            /// a DEFAULTOUTCOME pair and a TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3186066703);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(646447628);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4122509741);
                }
            }
            /// <summary>
            /// As in the other groups, action 0 of QUEST_BEAR_4_5 is the only action here with a
            /// TESTSUCCESSOUTCOME pair, shown on this property and the next.
            /// </summary>
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2851694944);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2032789761);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4007322224);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2837709165);
                }
            }
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2018803982);
                }
            }
            /// <summary>
            /// Strings is declared partial, so its property names must be unique across every
            /// declaration of the class; declaring a name twice is a compile error, not a runtime
            /// override.
            /// </summary>
            public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(533610449);
                }
            }
        }
    }
}
