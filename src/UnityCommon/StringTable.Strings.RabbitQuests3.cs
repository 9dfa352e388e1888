/*
 * Exposes the text of the rabbit 3 quests as named static string properties, each of which hands
 * one fixed uint key to GetText on the StringTable singleton and returns the result unchanged.
 * Nothing is stored or cached in these members, so every read goes back through
 * MonoBehaviourSingleton<StringTable>.Instance at that moment. Properties are grouped per quest
 * number, with action entries by index and then the quest-level fields. The singleton is the only
 * shared state, and it must be reachable whenever any of these properties is read.
 */
using UnityEngine;
using SimpleJSON;
using SimpleJSON.Utils;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each name is QUEST_RABBIT_3_, a quest number, QUESTINFODATA, and then further
			/// segments such as ACTIONS_4, DEFAULTOUTCOME and OUTCOMETEXT. Callers bind to the name
			/// and never see the key, so the key literal in the getter can change without touching
			/// any call site, while renaming the property breaks every caller that uses it.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				// Reading this property calls GetText(1674536934u) on the singleton and returns
				// its string as is. No null check, trimming or fallback happens here, so what a
				// caller gets for a key the table lacks is decided entirely inside GetText.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1674536934u); }
			}

			/// <summary>
			/// The value comes from a runtime lookup rather than a literal, so it cannot be a
			/// const. That rules these properties out of attribute arguments, switch case labels
			/// and default parameter values, which all need compile-time constants.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				// There is no setter, so callers can only read the text; changing what this name
				// returns means changing the key passed to GetText here or changing the data
				// GetText draws from.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1552069274u); }
			}

			public static string QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(285428757u); }
			}

			/// <summary>
			/// This key and its neighbour in the RUMOURTEXT getter are separate lookups. The
			/// journal and non-journal forms of the same field are never derived from one another
			/// here, so each can carry different wording.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				// The key 3369373356 is above int.MaxValue (2147483647), which is why the literal
				// carries the u suffix. Written without it, the literal would be typed as long
				// rather than int, and it could not be narrowed to int without a cast that changes
				// its value.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3369373356u); }
			}

			public static string QUEST_RABBIT_3_1_QUESTINFODATA_RUMOURTEXT
			{
				// This key, 4258641, is far smaller than the keys around it, but these getters
				// give no meaning to a key's size or order. It is simply passed through to GetText
				// like every other key.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4258641u); }
			}

			public static string QUEST_RABBIT_3_1_QUESTINFODATA_TITLE
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1008375428u); }
			}

			/// <summary>
			/// The entries are sorted by name as text, not by quest number, so quests 3_10, 3_11
			/// and 3_12 sit between 3_1 and 3_2. Keeping that order when adding entries makes a
			/// given name easy to find by scanning.
			/// </summary>
			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				// Action entries are indexed from 0. Quest 3_10 has action text for indices 0
				// through 4, and each index has its own ACTIONTEXT key, separate from its outcome
				// keys.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1913240436u); }
			}

			/// <summary>
			/// Every action has a JOURNALTEXT and an OUTCOMETEXT under DEFAULTOUTCOME, each with
			/// its own key. A caller that shows both must read two properties, which makes two
			/// separate GetText calls.
			/// </summary>
			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3293340273u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2474435090u); }
			}

			/// <summary>
			/// In this file only action 0 of each quest has TESTSUCCESSOUTCOME keys alongside its
			/// DEFAULTOUTCOME keys. Which of the two outcome pairs applies is not chosen here, so
			/// the caller has to pick the matching property.
			/// </summary>
			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1511093317u); }
			}

			/// <summary>
			/// Like every getter in this class, this one re-reads the singleton on each access. A
			/// caller that needs the same text several times in one pass can keep the returned
			/// string in a local and skip the repeated calls.
			/// </summary>
			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(692188134u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2734495957u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1189634514u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(370729331u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3555751478u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3380896051u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2561990868u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(82039703u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1277190292u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(458285109u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(903295224u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3468451829u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2649546646u); }
			}

			/// <summary>
			/// After the action entries come the quest-level fields: ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE, each a single key
			/// with no action index.
			/// </summary>
			public static string QUEST_RABBIT_3_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(795807818u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(973562821u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3508028508u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_RUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(65189633u); }
			}

			public static string QUEST_RABBIT_3_10_QUESTINFODATA_TITLE
			{
				// For example, reading StringTable.Strings.QUEST_RABBIT_3_10_QUESTINFODATA_TITLE
				// fetches the singleton, calls GetText(1880900660u) and hands that string straight
				// back to the caller.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1880900660u); }
			}

			/// <summary>
			/// Quest 3_11 has the same shape as 3_10: actions 0 through 4, each with action text
			/// and a default outcome pair, test-success keys on action 0 only, and then the five
			/// quest-level fields.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				// Strings is a static class nested inside StringTable, so callers write
				// StringTable.Strings plus the property name. Because Strings is declared partial,
				// other declarations can add members to this same class under the same access
				// path.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2002488277u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4157396178u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3338490995u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1666592550u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(847687367u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2823743798u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2053690419u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1234785236u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3644999319u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4244951956u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3426046773u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(171287544u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2141246197u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1322341014u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(992543065u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(37540438u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3513602551u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				// Each getter names the full generic type MonoBehaviourSingleton<StringTable>
				// rather than relying on inheritance. Either way the access resolves to the static
				// Instance member of that base type, so all these properties share one instance.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(92994507u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1062810662u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3796895837u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_RUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(855992866u); }
			}

			public static string QUEST_RABBIT_3_11_QUESTINFODATA_TITLE
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3240705717u); }
			}

			/// <summary>
			/// Quest 3_12 repeats the layout of 3_10 and 3_11 exactly: five actions indexed 0 to 4,
			/// a test-success pair on action 0, and the quest-level fields at the end.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2091736118u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(726484787u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4202546900u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1822091783u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// Test-success text is fetched by its own key, separate from the default outcome
				// key for the same action. If a test succeeds and the caller reads only the
				// default property, the success wording is never shown.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1003186600u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2912991639u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2917746324u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2098841141u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3734247160u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(814040565u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4290102678u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(260535385u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3005302102u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2186396919u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1081790906u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(901596343u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(82691160u); }
			}

			/// <summary>
			/// The encounter text and its journal form are separate keys here as well, so the two
			/// can differ in wording. Neither one is built from the other inside this class.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3685148492u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1152058503u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4085763166u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_RUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1646796099u); }
			}

			public static string QUEST_RABBIT_3_12_QUESTINFODATA_TITLE
			{
				// This is the last entry for quest 3_12. By text ordering, quest 3_2 follows next,
				// even though its number is lower than 10.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(305543478u); }
			}

			/// <summary>
			/// Quest 3_2 has the same layout as the other full quests: action entries for indices 0
			/// through 4, test-success keys on action 0 only, and then the quest-level fields.
			/// </summary>
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1314354213u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3182386466u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2363481283u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3974389622u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// A new entry follows the same pattern as this one: a name built from the same
				// segments, and a getter that passes a uint key to GetText on the singleton.
				// Adding the name alone does nothing unless GetText can resolve the key it is
				// given.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3155484439u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2135609734u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1078680707u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(259775524u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2956865255u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3269942244u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2451037061u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3778120776u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1166236485u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(347331302u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(304409001u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3357498022u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2538592839u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				// Quest-level fields for 3_2 begin here. Like the action entries, each reads the
				// singleton on every access and returns whatever GetText produces for its key.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(849255963u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(374676598u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3658240685u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_RUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(795061874u); }
			}

			public static string QUEST_RABBIT_3_2_QUESTINFODATA_TITLE
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2368180485u); }
			}

			/// <summary>
			/// Quest 3_3 again follows the full layout: five actions, a test-success pair on action
			/// 0, and the quest-level fields, each backed by its own key.
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1403602054u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4046442371u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3227537188u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4129888855u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// This getter, like the rest, is an expression-free pass-through: there is no
				// formatting or substitution here, so any placeholders in the text reach the
				// caller unchanged for it to fill in.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3310983672u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2224857575u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1942736612u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1123831429u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3046113096u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4133998149u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3315092966u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3867368617u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2030292390u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1211387207u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(393656842u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4221553927u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3402648744u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(146442652u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(463924439u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3947108014u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_RUMOURTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1585865107u); }
			}

			public static string QUEST_RABBIT_3_3_QUESTINFODATA_TITLE
			{
				// The title for quest 3_3 closes that group. The quest 3_4 entries that follow use
				// the same naming and getter pattern.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3727985542u); }
			}

			/// <summary>
			/// Quest 3_4's action entries start at index 0, which has both a default outcome pair
			/// and a test-success pair, in the same order as the other quests.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1492849895u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(615530980u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4091593093u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4285388088u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// Test-success outcome text for action 0 of quest 3_4. As with the journal variant
				// above it, the key is sent to GetText unchanged and the result is returned as is.
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3466482905u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2314105416u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2806792517u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1987887334u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3135360937u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(703086758u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4179148871u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3956616458u); }
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2894348295u); }
			}

			/// <summary>
			/// The last property in this file follows the same single-call getter as every other
			/// one. Each entry is an independent read through the singleton, so nothing here
			/// depends on the order in which callers access them.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2075443112u); }
			}

		}

	}

}
