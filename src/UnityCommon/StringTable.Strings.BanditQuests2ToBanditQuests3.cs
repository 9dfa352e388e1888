/*
 * Exposes a set of read-only static string properties, each of which fetches one text entry from
 * the StringTable singleton by a fixed numeric ID. Every getter does the same single step: it
 * reads Instance and calls GetText with its own literal, so the text is looked up again on each
 * access and nothing is cached in this class. The properties form groups that share a name prefix.
 * Groups are ordered by their numeric tag compared as text, and within a group the members are in
 * alphabetical order. The only shared state is the singleton instance and whatever GetText
 * consults; nothing here requires calls in any particular order.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {

        public static partial class Strings
        {
            /// <summary>
            /// Strings is a static nested class, so callers read these as StringTable.Strings.NAME
            /// without holding an instance, and the Instance read inside each getter is the only
            /// point that needs the singleton. This first member carries the 2_9 prefix and is that
            /// group's action 4 default outcome text. The five 2_9 members after it are the group's
            /// closing entries, so the 2_9 group has six properties in this file.
            /// </summary>
            public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The ID 4059408779 is above int.MaxValue (2147483647), so C# types this literal
                // as uint. GetText therefore cannot take a plain int parameter, or this call would
                // not compile. Many IDs in this file are above that bound, so narrowing the
                // parameter type would break a large share of these getters at once.
                get { return Instance.GetText(4059408779); }
            }

            public static string QUEST_BANDIT_2_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                // The getter has no check or fallback of its own. What a caller receives for an ID
                // that the table does not hold is decided entirely by GetText and is handed
                // straight back.
                get { return Instance.GetText(3966618079); }
            }

            public static string QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(3261916090); }
            }

            public static string QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(4216569969); }
            }

            public static string QUEST_BANDIT_2_9_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(2894647478); }
            }

            public static string QUEST_BANDIT_2_9_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(2834905289); }
            }

            /// <summary>
            /// The 3_1 group opens here, and its layout is shared by the other groups. Each action
            /// index has an ACTIONTEXT entry followed by its DEFAULTOUTCOME JOURNALTEXT and
            /// OUTCOMETEXT pair. After the last action come ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT and TITLE, in that alphabetical order.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // Each property is bound to exactly one ID, and the property name plays no part in
                // the lookup. Renaming a property leaves its returned text unchanged. Editing the
                // number points the property at a different entry, even though its name still
                // suggests the old one.
                get { return Instance.GetText(1894262018); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2444765183); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1625860000); }
            }

            /// <summary>
            /// In every group here that declares an action 0, that action carries an extra
            /// TESTSUCCESSOUTCOME JOURNALTEXT and OUTCOMETEXT pair. The pair sits after the
            /// DEFAULTOUTCOME pair only because TESTSUCCESS sorts after DEFAULT.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3688976595); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2870071412); }
            }

            /// <summary>
            /// From action 1 onward, each action has just the ACTIONTEXT entry and the
            /// DEFAULTOUTCOME pair. That gives three properties for each of these actions, against
            /// five for action 0.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(2715517539); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(341059424); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3817121537); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(3536773060); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2532320961); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1713415778); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return Instance.GetText(63061285); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(428615202); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3904677315); }
            }

            /// <summary>
            /// The 3_1 group runs up to action index 4, which gives it five actions. Counting
            /// action 0 (5), actions 1 to 4 (3 × 4 = 12) and the five closing entries, the group
            /// has 5 + 12 + 5 = 22 properties.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return Instance.GetText(884316806); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2619876739); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1800971556); }
            }

            /// <summary>
            /// The encounter, journal, rumour and title entries come after all the action entries
            /// only because their suffixes sort after ACTIONS. No getter depends on another, so
            /// they can be read in any order.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(139672984); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(954584403); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(2949540010); }
            }

            public static string QUEST_BANDIT_3_1_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(3054450447); }
            }

            /// <summary>
            /// TITLE closes each complete group because it sorts last among the five closing
            /// suffixes. Like the other entries, it has its own ID rather than being built from the
            /// group's other texts.
            /// </summary>
            public static string QUEST_BANDIT_3_1_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(3905356674); }
            }

            /// <summary>
            /// The 3_10 group comes right after 3_1 and well before 3_2, because groups are ordered
            /// by their tag compared as text. Under that ordering, "3_1" comes before its extension
            /// "3_10", and "3_12" comes before "3_2". A new group should be placed the same way to
            /// keep related entries together. The order has no effect on lookups.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(2520540274); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3170715503); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2351810320); }
            }

            /// <summary>
            /// The TESTSUCCESSOUTCOME pair for 3_10 follows the same two-entry shape as in 3_1,
            /// with separate IDs for its journal text and its outcome text.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1518905411); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(700000228); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(3341795795); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1067009744); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(248104561); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(4163051316); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3258271281); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2439366098); }
            }

            /// <summary>
            /// The 3_10 group stops at action index 3, so it has four actions and 5 + 3 × 3 + 5 =
            /// 19 properties. The number of actions varies from group to group, and this file
            /// declares no ACTIONS_4 entry for 3_10.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return Instance.GetText(689339541); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1154565522); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(335660339); }
            }

            /// <summary>
            /// Each of the five closing entries has its own ID. The journal and non-journal forms
            /// of the encounter text and of the rumour text are therefore independent entries, not
            /// one text reused.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(1431370504); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(1580862659); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(2538429978); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(1937271423); }
            }

            public static string QUEST_BANDIT_3_10_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(2992001266); }
            }

            /// <summary>
            /// The 3_11 group has the same shape as 3_1: five actions, a TESTSUCCESSOUTCOME pair
            /// only on action 0, and the five closing entries, for 22 properties in total.
            /// </summary>
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(2609788115); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(4034771408); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3215866225); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1674404644); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(855499461); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(3431043636); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1931065649); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1112160466); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(4252299157); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(4122327186); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3303422003); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return Instance.GetText(778587382); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2018621427); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1199716244); }
            }

            /// <summary>
            /// Action 4 is the last action index declared for 3_11, matching the five-action layout
            /// of 3_1, 3_2 and 3_3.
            /// </summary>
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return Instance.GetText(1599842903); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(4209882964); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3390977781); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(728557193); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(1670110500); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(2827297307); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(2728074656); }
            }

            public static string QUEST_BANDIT_3_11_QUESTINFODATA_TITLE
            {
                // Small IDs such as 56839027 sit next to large ones such as 4209882964. The IDs in
                // this file follow no order tied to the names or positions, so each one has to be
                // copied exactly rather than worked out from its neighbours.
                get { return Instance.GetText(56839027); }
            }

            /// <summary>
            /// The 3_12 group has only three actions, indices 0 to 2. With the five-entry action 0,
            /// two three-entry actions and the five closing entries, it has 5 + 6 + 5 = 16
            /// properties.
            /// </summary>
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(2699035956); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(603860017); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(4079922130); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1829903877); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1010998694); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(3520291477); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2795121554); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1976216371); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(46579702); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(691415795); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(4167477908); }
            }

            /// <summary>
            /// The closing entries follow directly after action 2, so in this group the ACTIONS
            /// block is shorter but the five closing suffixes are unchanged.
            /// </summary>
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(25743882); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(1759358341); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(3116164636); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(3518877889); }
            }

            public static string QUEST_BANDIT_3_12_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(1416644084); }
            }

            /// <summary>
            /// The 3_2 group starts after the whole 3_1x run because "3_2" sorts after "3_12" as
            /// text. Like 3_1 and 3_11, it has five actions and 22 properties.
            /// </summary>
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(1983509859); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3308821088); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2489915905); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3844475828); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3025570645); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(2804765380); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1205115329); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(386210146); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(3626020901); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3396376866); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2577471683); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return Instance.GetText(152309126); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(1292671107); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(473765924); }
            }

            /// <summary>
            /// Action 4 is the last action for 3_2. Like actions 1 to 3, it has no test-success
            /// pair.
            /// </summary>
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return Instance.GetText(973564647); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3483932644); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(2665027461); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(3731826969); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(1043832244); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(3238407339); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(3845253680); }
            }

            public static string QUEST_BANDIT_3_2_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(970194435); }
            }

            /// <summary>
            /// The 3_3 group repeats the five-action layout, with action 0 carrying the extra
            /// test-success pair and the five closing entries after ACTIONS_4, for 22 properties.
            /// </summary>
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(2072757700); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(4172876993); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3353971810); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(3999975061); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3181069878); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return Instance.GetText(2894013221); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2069171234); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1250266051); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return Instance.GetText(3715268742); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(4260432771); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3441527588); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return Instance.GetText(241556967); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(2156727012); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(1337821829); }
            }

            /// <summary>
            /// Action 4 closes the action list of 3_3, and its DEFAULTOUTCOME pair is the last
            /// action-specific entry before ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return Instance.GetText(1062812488); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return Instance.GetText(53021253); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return Instance.GetText(3529083366); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return Instance.GetText(3029013658); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return Instance.GetText(1133080085); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return Instance.GetText(3527274668); }
            }

            public static string QUEST_BANDIT_3_3_QUESTINFODATA_RUMOURTEXT
            {
                get { return Instance.GetText(341089617); }
            }

            /// <summary>
            /// As in every other group, the value is fetched through Instance at each read. Code
            /// that shows this title more than once makes a separate GetText call each time.
            /// </summary>
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_TITLE
            {
                get { return Instance.GetText(2329999492); }
            }

            /// <summary>
            /// The 3_4 group starts here with its action 0 ACTIONTEXT entry, which follows 3_3 in
            /// the same text ordering of group tags. Its value also comes from GetText at the
            /// moment it is read.
            /// </summary>
            public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return Instance.GetText(2162005541); }
            }
        }
    }
}
