/*
 * Gives named, read-only access to quest text for the quest records 3_4 through 3_9 and 4_1 as
 * static properties of the nested Strings class. Each property maps one fixed numeric key to the
 * string that the StringTable singleton's GetText returns for it. No property stores a value.
 * Every read goes through the static Instance accessor inherited from
 * MonoBehaviourSingleton<StringTable> and then calls GetText with that property's key, so the
 * result always reflects the table the instance holds at the moment of the read. The properties
 * are grouped by quest; within a quest, each numbered action comes first with its action text and
 * outcome texts, followed by the quest-level texts.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The getter has no backing field and runs Instance.GetText on every access. Two reads
            /// of the same property can therefore return different strings if the singleton's table
            /// changes between them, so a caller that needs a stable value should keep the returned
            /// string. If Instance yields null, the member call throws a NullReferenceException
            /// before GetText is reached. The literal 2525407787 is above int.MaxValue
            /// (2147483647), so C# types it as uint, while smaller keys such as 694207054 further
            /// down are int literals.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2525407787 ); } }
            /// <summary>
            /// Action 0's default outcome comes as a pair of properties, a journal text and an
            /// outcome text, each with its own key. Code that shows one of them has to read the
            /// other through its separate property. There is no combined accessor for the pair.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3936739112 ); } }
            /// <summary>
            /// Pairs with the journal text on the line above. Each property passes only its own
            /// literal, so editing one key changes the text for this property alone. If two
            /// properties were ever given the same key, both would return whatever GetText yields
            /// for it.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3117833929 ); } }
            /// <summary>
            /// In every quest here, only action 0 has a TESTSUCCESSOUTCOME pair next to its
            /// DEFAULTOUTCOME pair. Later actions expose the default pair alone, so code that picks
            /// an outcome text by action index cannot expect a test-success property past index 0.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3585635452 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2766730269 ); } }
            /// <summary>
            /// Action numbering runs without gaps from 0. For quest 3_4 it goes 0, 1, 2, 3, 4, and
            /// each index from 1 on has exactly three properties: action text, default journal text
            /// and default outcome text.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3346663308 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1833033353 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1014128170 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 4167918829 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4024294890 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3205389707 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 694207054 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1920589131 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1101683948 ); } }
            /// <summary>
            /// Action 4 is the highest index declared for quest 3_4, giving five actions (0 to 4).
            /// Any lookup that builds a name from an index must stay within that range for this
            /// quest.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 1515462575 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4111850668 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3292945485 ); } }
            /// <summary>
            /// The quest-level texts follow the actions: encounter, journal encounter, journal
            /// rumour, rumour and title. These five per quest appear after the ACTIONS entries
            /// because the names are sorted alphabetically. The order is a convention only, since
            /// declaration order has no effect on what any getter returns.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 2196057825 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 1585730172 ); } }
            /// <summary>
            /// The rumour text and its journal variant are separate keys, just as the encounter
            /// text and its journal variant are. A change to one leaves the other untouched.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 421123699 ); } }
            public static string QUEST_WOLF_3_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 1820886264 ); } }
            /// <summary>
            /// Quest 3_4's title ends its block. The next property starts quest 3_5, keeping the
            /// quest prefixes in ascending order.
            /// </summary>
            public static string QUEST_WOLF_3_4_QUESTINFODATA_TITLE { get { return Instance.GetText( 765770699 ); } }
            /// <summary>
            /// Quest 3_5 has the same shape as 3_4. It has five actions, the test-success pair on
            /// action 0 only, and the same five quest-level texts.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2614655628 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 505827721 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3981889834 ); } }
            /// <summary>
            /// Like the other test-success entries, this journal text and the outcome text below it
            /// exist only for action 0 of quest 3_5.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3741134685 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2922229502 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3435911149 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2697089258 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1878184075 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 4257166670 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 593383499 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 4069445612 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 783454895 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2784645036 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1965739853 ); } }
            /// <summary>
            /// Action 4 is the last action of quest 3_5, so this quest, like 3_4, spans indices 0
            /// to 4.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 1604710416 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 680939277 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 4157001390 ); } }
            /// <summary>
            /// The quest-level block for 3_5 follows its actions in the same alphabetical order:
            /// encounter, journal encounter, journal rumour, rumour, title.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 1493244514 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 1674978013 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 709991028 ); } }
            public static string QUEST_WOLF_3_5_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 2611689497 ); } }
            /// <summary>
            /// Quest 3_5's title closes its group. Like every other property here, it performs a
            /// fresh GetText lookup on each read.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_TITLE { get { return Instance.GetText( 2125575756 ); } }
            /// <summary>
            /// Quest 3_6 declares four actions (indices 0 to 3), one fewer than 3_4 and 3_5. Code
            /// iterating actions by index for this quest should stop at 3.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2703903469 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1369883626 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 550978443 ); } }
            /// <summary>
            /// Action 0 of quest 3_6 again carries both outcome kinds, following the same rule as
            /// every other quest here.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3896633918 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3077728735 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3525158990 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3561145163 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2742239980 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 51447215 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1457439404 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 638534221 ); } }
            /// <summary>
            /// Action 3 is the final action of quest 3_6, so the quest-level entries start on the
            /// next property.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 872702736 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3648700941 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2829795758 ); } }
            /// <summary>
            /// The five quest-level texts of 3_6 use the same naming suffixes as the other quests.
            /// A name can be formed from the quest prefix plus one of those suffixes.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 790431203 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 1764225854 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 998858357 ); } }
            public static string QUEST_WOLF_3_6_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 3402492730 ); } }
            /// <summary>
            /// Title of quest 3_6. Its key is an ordinary literal like the rest; nothing in this
            /// code derives it from the name.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_TITLE { get { return Instance.GetText( 3485380813 ); } }
            /// <summary>
            /// Quest 3_7 also has four actions, 0 to 3, with the test-success pair only on action
            /// 0.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2793151310 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2233939531 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1415034348 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4052133151 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3233227968 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3614406831 ); } }
            /// <summary>
            /// The numeric keys are not in ascending order along the list. The properties are
            /// ordered by name, not by key, so a key's position says nothing about its value.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 130233772 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3606295885 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 140695056 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2321495309 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1502590126 ); } }
            /// <summary>
            /// Action 3 is the last one for quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 961950577 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 217789550 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3693851663 ); } }
            /// <summary>
            /// The quest-level texts for 3_7 follow, again in alphabetical order of their suffixes.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 87617892 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 1853473695 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1287725686 ); } }
            public static string QUEST_WOLF_3_7_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 4193295963 ); } }
            /// <summary>
            /// Closes quest 3_7. The next line starts 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_TITLE { get { return Instance.GetText( 550218574 ); } }
            /// <summary>
            /// Quest 3_8 returns to five actions, 0 to 4, like 3_4 and 3_5. Action counts vary from
            /// quest to quest, so no fixed count holds across all of them.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2882399151 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3097995436 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2279090253 ); } }
            /// <summary>
            /// Action 0 of 3_8 is the only action in this quest with test-success journal and
            /// outcome texts.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4207632384 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3388727201 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3703654672 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 994289677 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 175384494 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 229942897 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3185551214 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2366646031 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 1051198418 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1081845455 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 262940272 ); } }
            /// <summary>
            /// Action 4 is the last index for quest 3_8, giving it five actions in total.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 1872453939 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3273106992 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2454201809 ); } }
            /// <summary>
            /// Quest 3_8's encounter, journal encounter, journal rumour, rumour and title entries
            /// follow its actions.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 3679771877 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 1942721536 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1576593015 ); } }
            public static string QUEST_WOLF_3_8_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 689131900 ); } }
            /// <summary>
            /// Title of 3_8. Reading it, like any property here, needs no state beyond what
            /// Instance provides.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_TITLE { get { return Instance.GetText( 1910023631 ); } }
            /// <summary>
            /// Quest 3_9 has four actions, 0 to 3, and is the last of the 3_x quests in this
            /// listing.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 2971646992 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3962051341 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3143146158 ); } }
            /// <summary>
            /// The test-success pair of quest 3_9's action 0 follows the same rule as in every
            /// other quest here.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 68164321 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3544226434 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 3792902513 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1858345582 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1039440399 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 319190738 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4049607119 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3230701936 ); } }
            /// <summary>
            /// Action 3 is quest 3_9's final action.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 1140446259 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1945901360 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1126996177 ); } }
            /// <summary>
            /// The quest-level texts for 3_9 follow the same fixed suffix set and order as the
            /// earlier quests.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 2976958566 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 2031969377 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1865460344 ); } }
            public static string QUEST_WOLF_3_9_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 1479935133 ); } }
            /// <summary>
            /// After this title the prefixes move from the 3_x quests to 4_1, which keeps the
            /// alphabetical ordering of names intact.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_TITLE { get { return Instance.GetText( 3269828688 ); } }
            /// <summary>
            /// Quest 4_1's entries here cover action 0 with both outcome kinds and action 1 with
            /// only its default outcome. No 4_1 encounter, rumour or title property is declared in
            /// this class body.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 664315305 ); } }
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1703614118 ); } }
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 884708935 ); } }
            /// <summary>
            /// Action 0 of 4_1 has the test-success journal and outcome pair, matching the rule
            /// seen in every other quest here.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 659110650 ); } }
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 4135172763 ); } }
            /// <summary>
            /// Action 1 of 4_1 exposes only the default pair, like every action index above 0.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 1485570826 ); } }
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3894875655 ); } }
            /// <summary>
            /// The class body ends after this default outcome text. Strings is declared partial, so
            /// every declaration of it forms one class, and a property name repeated in any of them
            /// would fail to compile.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3075970472 ); } }
        }
    }
}
