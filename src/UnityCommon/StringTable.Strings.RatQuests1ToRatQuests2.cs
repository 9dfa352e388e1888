/*
 * Provides named, read-only properties for rat quest text, each of which fetches its string from
 * the StringTable singleton at read time by passing a fixed unsigned key to GetText. The nested
 * static Strings class keeps no state of its own. Every getter goes through StringTable.Instance
 * on each access, so callers rely on that instance being available and loaded whenever a property
 * is read. Properties are grouped by quest, and within a quest by action and outcome, so callers
 * choose text by name instead of handling raw keys.
 */
using System.Xml.Serialization;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings{
			/// <summary>
			/// QUEST_RAT_1_9 entries begin here with action 1's default-outcome pair. The
			/// JOURNALTEXT and OUTCOMETEXT variants of one outcome use different keys, so the two
			/// texts are looked up separately and can differ. The getter calls
			/// StringTable.Instance.GetText on every read. A string stored in a field therefore
			/// keeps the text returned at that moment, while each later read of the property
			/// repeats the lookup.
			/// </summary>
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				// The getter is a single expression: fetch StringTable.Instance, then pass this
				// property's own key to GetText and return the result unchanged. Changing the
				// literal points the property at a different table entry without any compile-time
				// check that the entry exists.
				get{ return StringTable.Instance.GetText(1885146107U); }
			}

			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1066240924U); }
			}

			/// <summary>
			/// The same five quest-level entries follow each quest's action entries for every quest
			/// listed here: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and
			/// TITLE. Names are in alphabetical order within a quest. ACTIONS sorts before
			/// ENCOUNTERTEXT, and TITLE comes last.
			/// </summary>
			public static string QUEST_RAT_1_9_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(1954370707U); }
			}

			public static string QUEST_RAT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(1587993582U); }
			}

			public static string QUEST_RAT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(3234956581U); }
			}

			public static string QUEST_RAT_1_9_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(1862350826U); }
			}

			/// <summary>
			/// TITLE closes QUEST_RAT_1_9. Like every getter here, it returns whatever GetText
			/// gives for its key, including for a key the table does not hold, because these
			/// properties pass the result straight through without inspecting it.
			/// </summary>
			public static string QUEST_RAT_1_9_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(1574129533U); }
			}

			/// <summary>
			/// QUEST_RAT_2_1 has four actions, numbered 0 to 3. Each action has an ACTIONTEXT plus
			/// a DEFAULTOUTCOME journal/outcome pair. Action 0 also has a TESTSUCCESSOUTCOME pair.
			/// To add an action, add the three properties under the same naming scheme, with keys
			/// that match entries in the table GetText reads from.
			/// </summary>
			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(220339510U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1730414643U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(911509460U); }
			}

			/// <summary>
			/// The TESTSUCCESSOUTCOME pair sits beside the DEFAULTOUTCOME pair for the same action,
			/// so action 0 has two independent sets of outcome text. These getters only return
			/// text, so the caller decides which set is shown.
			/// </summary>
			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1206528775U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(387623592U); }
			}

			/// <summary>
			/// Actions 1 to 3 of QUEST_RAT_2_1 each have exactly three properties: action text,
			/// default journal text and default outcome text. None of them has a test-success
			/// variant.
			/// </summary>
			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1041595031U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3921676180U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(3102770997U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1862850552U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1817970421U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(999065238U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2684106073U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(4009231958U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(3190326775U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_1. Their keys are independent of the
			/// action keys above, so editing an action entry leaves these lookups untouched.
			/// </summary>
			public static string QUEST_RAT_2_1_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(2422392908U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(3575629191U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(1967926622U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(2022153795U); }
			}

			public static string QUEST_RAT_2_1_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(2644580918U); }
			}

			/// <summary>
			/// QUEST_RAT_2_10 through 2_12 appear before QUEST_RAT_2_2 because names are ordered as
			/// text, not as numbers. Comparing "2_10" with "2_2" character by character, the third
			/// character is '1' in one and '2' in the other, so 2_10 sorts first. Search by full
			/// name rather than expecting numeric order. QUEST_RAT_2_10 has five actions, numbered
			/// 0 to 4, with the test-success pair on action 0 only.
			/// </summary>
			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3115672358U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1071984163U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(253078980U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1202505975U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(383600792U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3936927879U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3263245700U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2444340517U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(463216104U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1159539941U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(340634758U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1284471625U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3350801478U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2531896295U); }
			}

			/// <summary>
			/// Action 4 follows the same three-property shape as actions 1 to 3, with an ACTIONTEXT
			/// and a default-outcome journal/outcome pair. It is the highest action index any quest
			/// reaches here.
			/// </summary>
			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2105727146U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1247095719U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(428190536U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_10, in the same fixed order used for
			/// every quest here.
			/// </summary>
			public static string QUEST_RAT_2_10_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(3746683964U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(2175994743U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(209959246U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(2231220275U); }
			}

			public static string QUEST_RAT_2_10_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(41106982U); }
			}

			/// <summary>
			/// QUEST_RAT_2_11 has four actions, numbered 0 to 3, in the same layout as
			/// QUEST_RAT_2_1. It has a test-success pair only on action 0 and default-outcome pairs
			/// on all four actions.
			/// </summary>
			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3204920199U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1936040068U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1117134885U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1358005208U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(539100025U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(4026175720U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(4127301605U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(3308396422U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(552463945U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2023595846U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1204690663U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1373719466U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(4214857383U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(3395952200U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_11. Reading any of them costs one
			/// singleton access and one GetText call, the same as an action entry.
			/// </summary>
			public static string QUEST_RAT_2_11_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(3043870653U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(2265242584U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(498826575U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(3022023508U); }
			}

			public static string QUEST_RAT_2_11_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(1400912039U); }
			}

			/// <summary>
			/// QUEST_RAT_2_12 has five actions, numbered 0 to 4. Action 0 carries both the
			/// default-outcome and the test-success pairs, and actions 1 to 4 carry only the
			/// default pair.
			/// </summary>
			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3294168040U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2800095973U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1981190790U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1513504441U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(694599258U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(4115423561U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(696390214U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(4172452327U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(641711786U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2887651751U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2068746568U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1462967307U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(783945992U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(4260008105U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2284222828U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2975207529U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2156302346U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_12. After TITLE, the listing moves
			/// on to QUEST_RAT_2_2, following the textual ordering explained above.
			/// </summary>
			public static string QUEST_RAT_2_12_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(2341057342U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(2354490425U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(787693904U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(3812826741U); }
			}

			public static string QUEST_RAT_2_12_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(2760717096U); }
			}

			/// <summary>
			/// QUEST_RAT_2_2 has five actions, numbered 0 to 4. Only action 0 has the test-success
			/// pair, as with the other quests listed here.
			/// </summary>
			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(309587351U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2594470548U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1775565365U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1362028008U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(543122825U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1130842872U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(490764789U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(3966826902U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1952098393U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2682026326U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1863121143U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2773353914U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(578320567U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(4054382680U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3594609435U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(2769582104U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(1950676921U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_2, in the usual order from
			/// ENCOUNTERTEXT to TITLE.
			/// </summary>
			public static string QUEST_RAT_2_2_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(1719579597U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(3664877032U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(2256793951U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(2812957028U); }
			}

			public static string QUEST_RAT_2_2_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(4004385975U); }
			}

			/// <summary>
			/// QUEST_RAT_2_3 has five actions, numbered 0 to 4, in the same layout as
			/// QUEST_RAT_2_2. Action 0 holds the only test-success pair.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(398835192U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3458526453U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2639621270U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1517527241U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(698622058U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(1220090713U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1354820694U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(535915511U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2041346234U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3546082231U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2727177048U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(2862601755U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(1442376472U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(623471289U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{
				get{ return StringTable.Instance.GetText(3683857276U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{
				get{ return StringTable.Instance.GetText(3633638009U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{
				get{ return StringTable.Instance.GetText(2814732826U); }
			}

			/// <summary>
			/// These are the quest-level texts for QUEST_RAT_2_3, the last quest listed here.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_ENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(1016766286U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get{ return StringTable.Instance.GetText(3754124873U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT{
				get{ return StringTable.Instance.GetText(2545661280U); }
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_RUMOURTEXT{
				get{ return StringTable.Instance.GetText(3603760261U); }
			}

			/// <summary>
			/// TITLE is the final entry. Like every other getter here, it is static and can be read
			/// without a StringTable reference, but it still resolves StringTable.Instance
			/// internally. Reading it before that singleton is set up therefore depends on how
			/// MonoBehaviourSingleton handles that case.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_TITLE{
				get{ return StringTable.Instance.GetText(1069223736U); }
			}
		}
	}

}
