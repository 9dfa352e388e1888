/*
 * Serves quest text for the bandit quest groups 1_8 through 2_3 as static read-only properties.
 * Each getter passes one fixed unsigned key to GetText on the shared StringTable instance and
 * returns the resulting string unchanged. Nothing is cached here: every read resolves
 * StringTable.Instance again and does a new lookup, so the result follows whatever state that
 * instance holds at the moment of the read. Entries are grouped by quest and, within a quest, by
 * action index: each action's text comes first, then its default journal and outcome texts, and
 * for action 0 a test-success pair. Encounter, rumour and title texts follow the actions. No
 * property here writes anything, so callers may read them in any order and any number of times.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The key literal is the only link between this property name and a table entry.
            /// Renaming the property leaves the returned text unchanged, while editing the number
            /// points the property at a different entry, so keys must be copied exactly. The u
            /// suffix types every key as uint, including small ones such as 49192389 on a later
            /// line that would otherwise be an int literal. Large ones such as 2883793967 are above
            /// int.MaxValue, 2147483647, and only fit an unsigned or wider type.
            /// </summary>
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2883793967u); } }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(4207550004u); } }
            public static string QUEST_BANDIT_1_8_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2411110279u); } }
            /// <summary>
            /// Quest 1_9 has two actions here, indexes 0 and 1. Each action has its own action text
            /// plus separate journal and outcome keys. As a result, the journal entry and the
            /// on-screen outcome for the same result can differ, and changing one never changes the
            /// other.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1499975368u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(49192389u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3525254502u); } }
            /// <summary>
            /// Only action 0 carries a test-success pair, here and in every later quest group in
            /// this file. The other actions expose only the default outcome pair. These getters
            /// hold no logic for choosing between the default and test-success texts. A caller
            /// decides which pair to read, and then reads the journal and outcome properties of
            /// that same pair so the two stay consistent.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1263090073u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(444184890u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2321230889u); } }
            /// <summary>
            /// Action 1 of quest 1_9 ends with its default journal and outcome texts and has no
            /// test-success entries. Code that reads the test-success pair by building a name from
            /// the action index only finds a match for index 0 in this group.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2240453926u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1421548743u); } }
            /// <summary>
            /// Each quest's encounter text and its journal encounter text are fetched with
            /// different keys, just as the rumour text and the journal rumour text are. A journal
            /// view and a live view of the same moment therefore read two independent entries.
            /// </summary>
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(531167774u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(560297753u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3172661296u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(703385941u); } }
            public static string QUEST_BANDIT_1_9_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3770915336u); } }
            /// <summary>
            /// Quest 2_1 has five actions, indexes 0 to 4, the most of any group here apart from
            /// 2_3. Action 0 again adds the test-success pair. Actions 1 to 4 each expose only the
            /// action text and default journal and outcome texts, three properties per action.
            /// </summary>
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3487610977u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2085722462u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1266817279u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1854036402u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1035131219u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(13899202u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4276983999u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3458078816u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(835154723u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2173278240u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1354373057u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1656410244u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(69572481u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3545634594u); } }
            /// <summary>
            /// Action 4 is the last action of quest 2_1. The quest-level encounter, journal
            /// encounter, journal rumour, rumour and title getters follow it, and the title closes
            /// the group before quest 2_10 begins.
            /// </summary>
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(2477665765u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2260834018u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1441928835u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(999189975u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2547933362u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1905631337u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(863188910u); } }
            public static string QUEST_BANDIT_2_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(546399425u); } }
            /// <summary>
            /// The groups are ordered by their names as text, not by number, so 2_10, 2_11 and 2_12
            /// come before 2_2 and 2_3. For example, "2_1" sorts before "2_10" because it is a
            /// prefix of it, and "2_12" sorts before "2_2" because "1" precedes "2". Quest 2_10 has
            /// three actions, indexes 0 to 2.
            /// </summary>
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3561448369u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4207207598u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3388302415u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1095421186u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(276516003u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(87736594u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2103501839u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1284596656u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(908992115u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4294763376u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3475858193u); } }
            /// <summary>
            /// Quest 2_10's quest-level texts follow its last action, index 2, in the same order
            /// used by every complete group here: encounter, journal encounter, journal rumour,
            /// rumour, then title.
            /// </summary>
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(4025627431u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2621770754u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2449182137u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2640084734u); } }
            public static string QUEST_BANDIT_2_10_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3815561745u); } }
            /// <summary>
            /// Quest 2_11 has four actions, indexes 0 to 3. Action 0 has both outcome pairs and
            /// actions 1 to 3 have the default pair only, so the group holds 19 properties: 14 for
            /// actions and 5 at quest level.
            /// </summary>
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3650696210u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(776296207u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4252358320u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1250920419u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(432015236u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(176984435u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2967557744u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2148652561u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(998239956u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(863851985u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(44946802u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1819495477u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3055113522u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2236208339u); } }
            /// <summary>
            /// The encounter and journal encounter getters for 2_11 sit after action 3 and before
            /// the rumour and title getters. This matches the placement in 2_1 and 2_10, so a new
            /// quest group can be added by copying that layout and supplying fresh keys.
            /// </summary>
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3322814120u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2711018595u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2738049466u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3430887967u); } }
            public static string QUEST_BANDIT_2_11_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(880399506u); } }
            /// <summary>
            /// Quest 2_12 has the same shape as 2_11: four actions, indexes 0 to 3, with the
            /// test-success pair on action 0 only. It also has 19 getters in all. None of its keys
            /// equals another in this group, so each property reads its own entry.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3739944051u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1640352112u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(821446929u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1406419652u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(587514469u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(266232276u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3831613649u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3012708466u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1087487797u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1727907890u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(909002707u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1908743318u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3919169427u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3100264244u); } }
            /// <summary>
            /// The quest-level block of 2_12 ends with the title getter. It is followed directly by
            /// quest 2_2, which the text ordering places after all of the two-digit 2_1x groups.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2620000809u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2800266436u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3026916795u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(4221691200u); } }
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2240204563u); } }
            /// <summary>
            /// Quest 2_2 has four actions, indexes 0 to 3, laid out like 2_11 and 2_12. Action 0
            /// has the default and test-success pairs, and actions 1 to 3 have only default journal
            /// and outcome texts.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3576858818u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2949778367u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2130873184u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2009535635u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1190630452u); } }
            /// <summary>
            /// Action 1 of quest 2_2 starts the run of actions that have a single outcome. Each of
            /// these adds exactly three getters: action text, default journal text and default
            /// outcome text.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(103147043u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(846072608u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(27167425u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(924402564u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3037334145u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2218428962u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1745658085u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(933628386u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(114723203u); } }
            /// <summary>
            /// The 2_2 quest-level getters follow action 3 in the usual order. The title is the
            /// last entry before quest 2_3 begins.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(296376664u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2637181203u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2194498666u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1653992143u); } }
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1906204482u); } }
            /// <summary>
            /// Quest 2_3 has five actions, indexes 0 to 4, matching 2_1 in count. Action 0 again
            /// carries both the default and the test-success pair.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3666106659u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3813834272u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2994929089u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2165034868u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1346129685u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(192394884u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1710128513u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(891223330u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1013650405u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3901390050u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3082484867u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1834905926u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1797684291u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(978779108u); } }
            /// <summary>
            /// Action 4 is the highest action index in quest 2_3. Its default journal and outcome
            /// keys are separate from its action text key, like every other action in this file.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(2656161447u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3988945828u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3170040645u); } }
            /// <summary>
            /// The file ends with quest 2_3's encounter text and journal encounter text, each read
            /// through its own key on every access. As with every getter above, the returned string
            /// is whatever StringTable.Instance.GetText yields for that key at the time of the
            /// read.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3888530649u); } }
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2726429044u); } }
        }
    }
}
