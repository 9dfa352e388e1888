/*
 * Exposes quest text as static read-only string properties, grouped by quest and then by field,
 * for code that wants a named accessor instead of a raw numeric key. Each getter forwards one
 * fixed uint literal to GetText on MonoBehaviourSingleton<StringTable>.Instance and returns
 * whatever string comes back. No state is held here: every read looks the text up again, so a read
 * works only if the singleton's Instance gives a usable object at that moment. Members appear in
 * ordinal name order: quest 4_5 through 4_9, then 5_1, then the PROLOGUE quests. Inside each quest
 * the ACTIONS entries come first, then the quest-level texts.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
        public static partial class Strings
        {
        /// <summary>
        /// Each property is get-only with no backing field, so nothing is cached. Every read calls
        /// GetText again with the same key, and two reads return different text only if GetText
        /// answers differently between them. Reading this property, for instance, passes 1203438797
        /// and returns that call's result unchanged.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                // The u suffix makes the argument a uint literal. Keys in this file range from
                // 6003814 up to 4289479902, all inside the uint range of 0 to 4294967295, and
                // several are above int.MaxValue (2147483647).
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1203438797u);
            }
        }
        /// <summary>
        /// JOURNALTEXT and OUTCOMETEXT of one outcome use two separate keys. A caller that shows
        /// both makes two independent GetText calls, and changing one key leaves the other text
        /// untouched.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(384533614u);
            }
        }
        /// <summary>
        /// Actions 1 through 4 of quest 4_5 each expose exactly three properties: ACTIONTEXT plus a
        /// DEFAULTOUTCOME JOURNALTEXT/OUTCOMETEXT pair. None of them has the TESTSUCCESSOUTCOME
        /// pair that action 0 carries.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2506855773u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3801017946u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2982112763u);
            }
        }
        /// <summary>
        /// The action index sits inside the property name and is not a parameter. Code that walks
        /// actions by number therefore has to name each property explicitly, because nothing here
        /// maps an index to a key.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3328111294u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1697312187u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(878407004u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4149366815u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3888573724u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3069668541u);
            }
        }
        /// <summary>
        /// Action 4 is the highest action index for quest 4_5. Its three properties sort before
        /// ENCOUNTERTEXT because "ACTIONS" orders ahead of "ENCOUNTERTEXT".
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(675655040u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1784867965u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(965962782u);
            }
        }
        /// <summary>
        /// Every quest group closes with five quest-level properties in this order: ENCOUNTERTEXT,
        /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, TITLE. That order follows ordinal
        /// name sorting and is kept the same in each group.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2187072978u);
            }
        }
        /// <summary>
        /// The journal variant of the encounter text has its own key, 745922637, distinct from the
        /// plain ENCOUNTERTEXT key 2187072978. The two texts can therefore differ, and neither is
        /// derived from the other here.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(745922637u);
            }
        }
        public static string QUEST_RAT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(916245988u);
            }
        }
        /// <summary>
        /// RUMOURTEXT and JOURNALRUMOURTEXT are paired the same way as the encounter texts. Each
        /// has its own key, so a rumour can read differently in the journal than where it first
        /// appears.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(977955209u);
            }
        }
        /// <summary>
        /// TITLE is the last member of each quest group. Here it reads key 1916813756, and the next
        /// member starts quest 4_6.
        /// </summary>
        public static string QUEST_RAT_4_5_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1916813756u);
            }
        }
        /// <summary>
        /// Quest 4_6 has 22 properties. Action 0 has five (ACTIONTEXT, the default pair and the
        /// test-success pair), actions 1 to 4 have three each, and the five quest-level texts close
        /// the group: 5 + 12 + 5 = 22.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1774848093u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2473812314u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1654907131u);
            }
        }
        /// <summary>
        /// Nothing here chooses between the default and test-success outcome texts. The caller
        /// decides which property to read, and both keys stay available for action 0 whatever the
        /// result.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1358938030u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(540032847u);
            }
        }
        /// <summary>
        /// Keys do not rise or fall with position. Action 1's ACTIONTEXT uses 2596103614, while the
        /// journal text right after it uses 370106555, so a neighbour's key gives no hint of the
        /// next one.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2596103614u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(370106555u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3846168668u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3417359135u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2561368092u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1742462909u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4238614656u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(457662333u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3933724446u);
            }
        }
        /// <summary>
        /// Action 4 of quest 4_6 follows the three-property pattern of actions 1 to 3. Adding an
        /// action outcome would mean one new property and one new key per text.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(764902881u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2648923870u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1830018687u);
            }
        }
        /// <summary>
        /// Quest 4_6's encounter text reads key 1484259667. Like every other getter, it stays a
        /// single expression with no fallback, so whatever GetText does with a key decides the
        /// result.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1484259667u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(835170478u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1205113317u);
            }
        }
        public static string QUEST_RAT_4_6_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1768758442u);
            }
        }
        /// <summary>
        /// Quest 4_6's TITLE uses key 3276618813, which is above int.MaxValue. The uint literal
        /// keeps it in range, as it does for the other high keys.
        /// </summary>
        public static string QUEST_RAT_4_6_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3276618813u);
            }
        }
        /// <summary>
        /// Quest 4_7 repeats the 22-property layout of 4_6: an action 0 with both outcome pairs,
        /// actions 1 to 4 with only the default pair, and the five quest-level texts.
        /// </summary>
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1864095934u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3337868219u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2518963036u);
            }
        }
        /// <summary>
        /// The test-success pair of quest 4_7's action 0 sorts after its DEFAULTOUTCOME pair,
        /// because "DEFAULTOUTCOME" orders before "TESTSUCCESSOUTCOME". Every group that has both
        /// pairs keeps that order.
        /// </summary>
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1514437263u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(695532080u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2685351455u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1234162460u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(415257277u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3506606976u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3425423997u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2606518814u);
            }
        }
        /// <summary>
        /// Key 32895201 is one of the smallest in the file. Keys have no fixed digit count, so a
        /// key cannot be checked by its length.
        /// </summary>
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(32895201u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1321718238u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(502813055u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(854150722u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3512979775u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2694074592u);
            }
        }
        /// <summary>
        /// Quest 4_7's quest-level block starts here. ENCOUNTERTEXT uses 781446356 and
        /// JOURNALENCOUNTERTEXT uses 924418319, looked up separately like every other pair.
        /// </summary>
        public static string QUEST_RAT_4_7_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(781446356u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(924418319u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1493980646u);
            }
        }
        public static string QUEST_RAT_4_7_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2559561675u);
            }
        }
        /// <summary>
        /// Quest 4_7's TITLE reads key 341456574. Renaming the property changes nothing about the
        /// lookup, since only the literal reaches GetText.
        /// </summary>
        public static string QUEST_RAT_4_7_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(341456574u);
            }
        }
        /// <summary>
        /// Quest 4_8 again has 22 properties in the same order. A maintainer adding a quest in this
        /// series can use this group as the layout to copy, keeping ordinal name order.
        /// </summary>
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1953343775u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4201924124u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3383018941u);
            }
        }
        /// <summary>
        /// As in the other groups, action 0's test-success texts get their own two keys: 1669936496
        /// for the journal and 851031313 for the outcome.
        /// </summary>
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1669936496u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(851031313u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2774599296u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2098218365u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1279313182u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3595854817u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4289479902u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3470574719u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(122143042u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2185774143u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1366868960u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(943398563u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                // Key 82068384 sits between 943398563 above it and 3558130497 below it. This shows
                // again that ordering properties by name puts no order on their keys.
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(82068384u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3558130497u);
            }
        }
        /// <summary>
        /// The quest-level block of 4_8 reads ENCOUNTERTEXT from key 78633045. The remaining four
        /// quest-level getters follow in the fixed order.
        /// </summary>
        public static string QUEST_RAT_4_8_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(78633045u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1013666160u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1782847975u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3350364908u);
            }
        }
        public static string QUEST_RAT_4_8_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1701261631u);
            }
        }
        /// <summary>
        /// Quest 4_9 runs from action 0 to action 3, giving 19 properties: five for action 0, three
        /// each for actions 1 to 3, and five quest-level texts (5 + 9 + 5 = 19).
        /// </summary>
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2042591616u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(771012733u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4247074846u);
            }
        }
        /// <summary>
        /// Quest 4_9's action 0 has both outcome pairs, like action 0 in quests 4_6 through 4_8.
        /// The test-success keys are 1825435729 and 1006530546.
        /// </summary>
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1825435729u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1006530546u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2863847137u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2962274270u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2143369087u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3685102658u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(858568511u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(39663328u);
            }
        }
        /// <summary>
        /// Action 3 is the last action in quest 4_9. ENCOUNTERTEXT follows directly after this
        /// action's three properties.
        /// </summary>
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(211390883u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3049830048u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2230924865u);
            }
        }
        /// <summary>
        /// Quest 4_9's quest-level texts begin here with key 3670787030. Each one is a separate
        /// GetText call with no shared lookup.
        /// </summary>
        public static string QUEST_RAT_4_9_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3670787030u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1102914001u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2071715304u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4141168141u);
            }
        }
        public static string QUEST_RAT_4_9_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3061066688u);
            }
        }
        /// <summary>
        /// Quest 5_1 has a single action, 0, with only a DEFAULTOUTCOME pair. Its group holds eight
        /// properties: three for the action and five quest-level texts.
        /// </summary>
        public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4030227225u);
            }
        }
        public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2807542806u);
            }
        }
        public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1988637623u);
            }
        }
        public static string QUEST_RAT_5_1_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4138809231u);
            }
        }
        public static string QUEST_RAT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3090549610u);
            }
        }
        public static string QUEST_RAT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(804685345u);
            }
        }
        /// <summary>
        /// RUMOURTEXT for quest 5_1 uses 6003814, the smallest key in the file. It is still passed
        /// as a uint literal like the rest.
        /// </summary>
        public static string QUEST_RAT_5_1_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(6003814u);
            }
        }
        /// <summary>
        /// Quest 5_1's TITLE closes the numbered quests. The PROLOGUE groups follow because "5"
        /// sorts before "P" in ordinal order.
        /// </summary>
        public static string QUEST_RAT_5_1_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4131518073u);
            }
        }
        /// <summary>
        /// PROLOGUE_1 has 13 properties: action 0 with both outcome pairs (five), action 1 with the
        /// default pair only (three), then the five quest-level texts.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2888514993u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3273440942u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2454535759u);
            }
        }
        /// <summary>
        /// The prologue's action 0 keeps the same two test-success keys as the numbered quests,
        /// here 3321865986 and 2502960803. Callers read them exactly as they do elsewhere.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3321865986u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2502960803u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3709770514u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1169735183u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(350830000u);
            }
        }
        /// <summary>
        /// PROLOGUE_1's quest-level block uses the same five names as the numbered quests. Code
        /// that builds one quest view can read either kind through matching property suffixes.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(198659367u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(1948837378u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4007503801u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2613565694u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_TITLE {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(551023633u);
            }
        }
        /// <summary>
        /// PROLOGUE_2 starts with an action 0 that carries both the default and test-success
        /// outcome pairs, like PROLOGUE_1.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2977762834u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(4137496847u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3318591664u);
            }
        }
        /// <summary>
        /// The test-success pair for PROLOGUE_2's action 0 uses keys 3477365219 and 2658460036. As
        /// before, the caller picks between these and the default pair.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3477365219u);
            }
        }
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2658460036u);
            }
        }
        /// <summary>
        /// Action 1 of PROLOGUE_2 follows action 0 in name order. Its ACTIONTEXT reads key
        /// 3799018355.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(3799018355u);
            }
        }
        /// <summary>
        /// Action 1's DEFAULTOUTCOME JOURNALTEXT reads key 2033791088 through the same singleton
        /// call as every other property.
        /// </summary>
        public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
                return MonoBehaviourSingleton<StringTable>.Instance.GetText(2033791088u);
            }
        }
                }
	}
}
