/*
 * Serves quest texts as read-only static string properties. Each getter forwards one fixed
 * unsigned key to GetText on the shared StringTable instance and returns the result unchanged. No
 * value is kept in these properties: every read fetches StringTable.Instance again and calls
 * GetText again, so a caller sees what that instance returns at the moment of the read, not a
 * value captured earlier. Names encode quest number, action index and text kind, but the numeric
 * key in the getter is the only thing that ties a name to its entry. Reads need the singleton to
 * be reachable when they run. The class holds no state of its own and requires no call order.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary> Contains all the defined string table strings. </summary>
        public static partial class Strings
        {
            /// <summary>
            /// Quest 2_1 has four properties here: journal encounter, journal rumour, rumour and
            /// title. It has no ENCOUNTERTEXT and no ACTIONS members, unlike quests 2_10, 2_11,
            /// 2_12, 2_2, 2_3 and 2_4 below. Code that builds member names from the naming pattern
            /// cannot assume each quest offers every text kind.
            /// </summary>
            public static string QUEST_BEAR_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // The lookup uses the fully qualified type name and runs on every access; no field
                // caches it. Reading this property twice therefore calls GetText twice with
                // 781128346U. Whatever GetText yields for that key passes straight to the caller,
                // including its result for a key it does not hold, because this getter adds no
                // check or fallback.
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(781128346U); }
            }
            public static string QUEST_BEAR_2_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // The key literal is the sole link between this name and its text. Editing it to
                // another number still compiles, since any uint is accepted. The property would
                // then quietly return a different entry, and nothing in the name or the type would
                // catch the slip.
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1453939537U); }
            }
            public static string QUEST_BEAR_2_1_QUESTINFODATA_RUMOURTEXT
            {
                // RUMOURTEXT and JOURNALRUMOURTEXT are separate properties with separate keys:
                // 1677256598U here and 1453939537U above. Changing the entry behind one leaves the
                // other as it was, so the two texts can differ freely.
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1677256598U); }
            }
            public static string QUEST_BEAR_2_1_QUESTINFODATA_TITLE
            {
                // TITLE comes last in each quest's block. Within a quest, members follow name
                // order: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT,
                // TITLE. Keeping that order when adding a member makes a quest's texts easy to
                // find and compare with the other blocks.
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(57115561U); }
            }
            /// <summary>
            /// Quests appear in the order 2_1, 2_10, 2_11, 2_12, 2_2, 2_3, 2_4, 2_5, which follows
            /// the text of the names, not the numeric value of the quest number. The 2_10 block
            /// holds 22 properties. Five actions each have ACTIONTEXT plus a default journal and
            /// outcome pair, giving 5 × 3 = 15. Action 0 adds two test-success texts, bringing the
            /// total to 17. Five quest-level texts make 22.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1091457689U); }
            }
            /// <summary>
            /// Each DEFAULTOUTCOME comes as a pair, JOURNALTEXT and OUTCOMETEXT, with its own key:
            /// 3642532758U and 2823627575U for this action. Adding an action in this pattern means
            /// adding both getters with fresh keys. Reusing an existing key would make two names
            /// return the same entry.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3642532758U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2823627575U); }
            }
            /// <summary>
            /// TESTSUCCESSOUTCOME texts appear only for action 0, in every quest block declared
            /// here. Later actions carry just the default pair. A caller that wants a test-success
            /// text for action 1 or above has no property to read in this class.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4055351274U); }
            }
            /// <summary>
            /// The test-success outcome text (key 3236446091U) and its journal text (key
            /// 4055351274U) are read separately. A display that shows both triggers two independent
            /// GetText calls.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3236446091U); }
            }
            /// <summary>
            /// From action 1 onward, each action has exactly three texts: ACTIONTEXT, then the
            /// default journal and outcome texts. For 2_10, actions 1 through 4 follow this shape,
            /// giving 4 × 3 = 12 of the block's 22 properties.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1912713210U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1538826999U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(719921816U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2733968731U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3730088536U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2911183353U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3555224252U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1626382777U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(807477594U); }
            }
            /// <summary>
            /// ACTIONS_4 is the highest action index for 2_10, so this quest exposes five actions
            /// numbered 0 to 4. Quests 2_12 and 2_4 stop at ACTIONS_3, so the number of actions is
            /// not the same across quests and must not be hard-coded from one block.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(81512477U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3817644314U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2998739131U); }
            }
            /// <summary>
            /// Quest-level texts follow the last action of a block. ENCOUNTERTEXT heads them, and
            /// quest 2_1 is the block shown without it.
            /// </summary>
            public static string QUEST_BEAR_2_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1243453199U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(151780074U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(428254625U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3734514662U); }
            }
            public static string QUEST_BEAR_2_10_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(554096121U); }
            }
            /// <summary>
            /// Quest 2_11 repeats the layout of 2_10: five actions, test-success texts on action 0
            /// only, then five quest-level texts, for 22 properties. Only the quest number in each
            /// name and the keys differ. A layout change made to one block has to be copied by hand
            /// to keep the others matching.
            /// </summary>
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1180705530U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(211621367U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3687683480U); }
            }
            /// <summary>
            /// Action 0 of 2_11 is again the only one with a TESTSUCCESSOUTCOME pair, here with
            /// keys 4210850507U and 3391945324U. Its default pair sits just above.
            /// </summary>
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4210850507U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3391945324U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2001961051U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2402882904U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1583977721U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2823216572U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(299177145U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3775239258U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3644472093U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2490438682U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1671533499U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(170760318U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(386732923U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3862795036U); }
            }
            /// <summary>
            /// The 2_11 quest-level texts begin here, after ACTIONS_4, in the same order as in
            /// 2_10.
            /// </summary>
            public static string QUEST_BEAR_2_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(540639888U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(241027915U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(717121954U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(230350599U); }
            }
            public static string QUEST_BEAR_2_11_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1913901178U); }
            }
            /// <summary>
            /// Quest 2_12 has four actions, 0 to 3, so its block holds 4 × 3 + 2 + 5 = 19
            /// properties. That is three per action, two test-success texts for action 0, and five
            /// quest-level texts. Code that walks action indices for this quest has to stop at 3,
            /// since no ACTIONS_4 property is declared for it.
            /// </summary>
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1269953371U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1075677272U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(256772089U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(71382444U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3547444557U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2091208892U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3266938809U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2448033626U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2912464413U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1163233050U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(344327867U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3733719934U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3354494587U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2535589404U); }
            }
            /// <summary>
            /// For 2_12 the quest-level texts start straight after ACTIONS_3, the block's last
            /// action, rather than after ACTIONS_4 as in 2_10 and 2_11.
            /// </summary>
            public static string QUEST_BEAR_2_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4132793873U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(330275756U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1005989283U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1021153832U); }
            }
            public static string QUEST_BEAR_2_12_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3273706235U); }
            }
            /// <summary>
            /// Quest 2_2 follows 2_12 because of the name-based ordering. Its layout matches 2_10
            /// and 2_11: five actions, test-success texts on action 0, and five quest-level texts,
            /// for 22 properties.
            /// </summary>
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1810053802U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1631161767U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(812256584U); }
            }
            /// <summary>
            /// As in the other blocks, only action 0 of 2_2 carries a test-success journal and
            /// outcome pair (keys 3010284155U and 2191378972U). Actions 1 to 4 below have default
            /// texts only.
            /// </summary>
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3010284155U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2191378972U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2631309323U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3822423304U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3003518121U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3452564844U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1718717545U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(899812362U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4273820365U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3909979082U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3091073899U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(800108590U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1806273323U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(987368140U); }
            }
            /// <summary>
            /// The 2_2 quest-level texts follow ACTIONS_4. ENCOUNTERTEXT uses key 2424627264U and
            /// is read independently of JOURNALENCOUNTERTEXT just below.
            /// </summary>
            public static string QUEST_BEAR_2_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2424627264U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(870376187U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1742806866U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2468059831U); }
            }
            public static string QUEST_BEAR_2_2_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1416920618U); }
            }
            /// <summary>
            /// Quest 2_3 again has five actions numbered 0 to 4, test-success texts on action 0,
            /// and five quest-level texts: 22 properties in all.
            /// </summary>
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1899301643U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2495217672U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1676312489U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3165783388U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2346878205U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2720557164U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(391511913U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3867574026U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3541812685U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2582773450U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1763868267U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(68100910U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(479067691U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3955129804U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(889356431U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2670329228U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1851424045U); }
            }
            /// <summary>
            /// The 2_3 quest-level texts start here, after its last action, ACTIONS_4.
            /// </summary>
            public static string QUEST_BEAR_2_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1721813953U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(959624028U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2031674195U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3258863064U); }
            }
            public static string QUEST_BEAR_2_3_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2776725675U); }
            }
            /// <summary>
            /// Quest 2_4 has the shorter shape seen in 2_12: four actions numbered 0 to 3, so 4 × 3
            /// + 2 + 5 = 19 properties. Its quest-level texts follow ACTIONS_3.
            /// </summary>
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1988549484U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3359273577U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2540368394U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3321282621U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2502377438U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2809805005U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1255567818U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(436662635U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3631060526U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(3446829355U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2627924172U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(157348751U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1343123596U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(524218413U); }
            }
            /// <summary>
            /// For 2_4, ENCOUNTERTEXT comes directly after the ACTIONS_3 default outcome text,
            /// matching 2_12 rather than the five-action blocks.
            /// </summary>
            public static string QUEST_BEAR_2_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1019000642U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(1048871869U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2320541524U); }
            }
            public static string QUEST_BEAR_2_4_QUESTINFODATA_RUMOURTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4049666297U); }
            }
            /// <summary>
            /// This TITLE closes the 2_4 block, so the member after it opens the next quest number
            /// in name order.
            /// </summary>
            public static string QUEST_BEAR_2_4_QUESTINFODATA_TITLE
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(4136530732U); }
            }
            /// <summary>
            /// The only quest 2_5 member declared in this class: the action 0 text, read with key
            /// 2077797325U. It follows the 2_4 block in the same name order as everything above and
            /// is the last property in the class.
            /// </summary>
            public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return RaldeRa.UnityCommon.StringTable.Instance.GetText(2077797325U); }
            }
        }
    }
}
