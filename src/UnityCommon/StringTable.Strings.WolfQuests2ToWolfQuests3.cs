/*
 * Gives named, read-only static accessors for quest text held by the StringTable singleton. Each
 * property passes a fixed unsigned integer key to GetText on
 * MonoBehaviourSingleton<StringTable>.Instance and returns the result as it comes back. Nothing is
 * cached or checked here, so every read repeats the singleton lookup and the GetText call. The
 * accessors are grouped by quest id and, within a quest, by action index and outcome kind. The
 * groups are ordered by comparing names as text, which is why 3_10 through 3_12 come between 3_1
 * and 3_2.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Only the rumour text and title of quest 2_9 appear here. They come before every 3_x
			/// group because, in name order, 2_9 sorts ahead of 3_1.
			/// </summary>
			public static string QUEST_WOLF_2_9_QUESTINFODATA_RUMOURTEXT
			{
				// The getter adds no null check, default value or fallback of its own. Whatever
				// Instance and GetText do when the table is unavailable or has no entry for the
				// key is exactly what the caller receives.
				get
				{
					// The key is a uint literal, marked by the u suffix, and is the only thing
					// that ties this name to an entry. Editing the number quietly changes the
					// returned text while every caller still compiles. Renaming the property has
					// the opposite effect: callers break at compile time but the text stays the
					// same.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3583640892u);
				}
			}

			/// <summary>
			/// Because the accessors are static, callers never hold a StringTable reference
			/// themselves. Each read does a fresh lookup, so code that uses the same property many
			/// times in one pass can store the result in a local to avoid repeated GetText calls.
			/// </summary>
			public static string QUEST_WOLF_2_9_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4205838735u);
				}
			}

			/// <summary>
			/// Quest 3_1 has actions 0 to 3, four in all. Each action has an action text plus a
			/// default outcome made of a journal text and an outcome text. There is no ACTIONS_4
			/// member for 3_1, so code written for the five-action layout of the other 3_x quests
			/// cannot assume that member exists here.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2257664264u);
				}
			}

			/// <summary>
			/// A default outcome is stored as two entries with separate keys, one for the journal
			/// text and one for the outcome text. Changing one never affects the other.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1344571397u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(525666214u);
				}
			}

			/// <summary>
			/// The TESTSUCCESSOUTCOME pair (journal text and outcome text) exists only for action 0
			/// in every quest group in this set. All later actions carry just the default outcome
			/// pair.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3119137753u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2300232570u);
				}
			}

			/// <summary>
			/// Action 1 of 3_1 follows the default-only pattern: one action text and one default
			/// outcome pair, with no test-success variant.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3078919785u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3535832934u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2716927751u);
				}
			}

			/// <summary>
			/// Action 2 of 3_1 also has only the action text and the default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3900175306u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1432127175u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(613221992u);
				}
			}

			/// <summary>
			/// Action 3 is the last action of quest 3_1. The next members switch to quest-level
			/// texts rather than per-action ones.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(426463531u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3623388712u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2804483529u);
				}
			}

			/// <summary>
			/// After its actions, every full quest group ends with five quest-level entries in this
			/// order: encounter text, journal encounter text, journal rumour text, rumour text and
			/// title. The order is alphabetical by name, not the order in which the texts are used.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(9530462u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					// Encounter and rumour texts each have a separate journal counterpart with its
					// own key. As with outcomes, the journal wording and the plain wording are
					// independent entries.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1317986649u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3849489008u);
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3743443861u);
				}
			}

			/// <summary>
			/// This title closes the 3_1 group. The next group is 3_10 rather than 3_2 because the
			/// names are compared character by character, not by quest number.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(981322824u);
				}
			}

			/// <summary>
			/// Quest 3_10 has five actions, 0 to 4. Action 0 again carries both the default and the
			/// test-success outcome pairs.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1627912504u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1224058933u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(405153750u);
				}
			}

			/// <summary>
			/// The test-success pair of 3_10 action 0 follows the same two-key layout as in 3_1: a
			/// journal text and an outcome text.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4189060105u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3370154922u);
				}
			}

			/// <summary>
			/// Actions 1 to 4 of 3_10 each have an action text and a default outcome pair only.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2449168025u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3415320470u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2596415287u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3270423546u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1311614711u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(492709528u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4091679067u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3502876248u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2683971065u);
				}
			}

			/// <summary>
			/// ACTIONS_4 exists from 3_10 onward in this set, unlike in 3_1. This makes each of
			/// these quest groups three members longer than 3_1's.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(617967292u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1399170489u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(580265306u);
				}
			}

			/// <summary>
			/// These are the quest-level texts of 3_10: encounter, journal encounter, journal
			/// rumour, rumour and title, in that order.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1431634574u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(688234889u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2171975840u);
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3199217605u);
				}
			}

			/// <summary>
			/// This ends the 3_10 group. Next, 3_11 follows in name order.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(988164728u);
				}
			}

			/// <summary>
			/// Quest 3_11 repeats the five-action layout: action 0 has default and test-success
			/// outcome pairs, and actions 1 to 4 have the default pair only.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1717160345u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2088114838u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1269209655u);
				}
			}

			/// <summary>
			/// This is the test-success pair for 3_11 action 0, keyed separately from that action's
			/// default pair above.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(49592042u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3525654155u);
				}
			}

			/// <summary>
			/// Action 1 of 3_11 has one action text and one default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2538415866u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4279376375u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3460471192u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3359671387u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2175670616u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1356765433u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4180926908u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(71964857u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3548026970u);
				}
			}

			/// <summary>
			/// Action 4 is the last action of 3_11. After it, the group switches to the quest-level
			/// entries.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(707215133u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2263226394u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1444321211u);
				}
			}

			/// <summary>
			/// These are the quest-level texts of 3_11, in the same five-member order used by every
			/// full group here.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(728821263u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(777482730u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2460843169u);
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3990020838u);
				}
			}

			/// <summary>
			/// This closes 3_11. Quest 3_12 is the last of the two-digit quest numbers before name
			/// order returns to 3_2.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2347969785u);
				}
			}

			/// <summary>
			/// Quest 3_12 has five actions, 0 to 4, with the test-success outcome pair present only
			/// for action 0.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1806408186u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2952170743u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2133265560u);
				}
			}

			/// <summary>
			/// The test-success journal and outcome texts for 3_12 action 0 are two independent
			/// lookups.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(205091275u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3681153388u);
				}
			}

			/// <summary>
			/// Actions 1 to 4 of 3_12 each expose an action text and a default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2627663707u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(848464984u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(29559801u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3448919228u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3039726521u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2220821338u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4270174749u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(936020762u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(117115579u);
				}
			}

			/// <summary>
			/// This is the final action of 3_12; quest-level texts follow it.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(796462974u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3127282299u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2308377116u);
				}
			}

			/// <summary>
			/// These are the quest-level texts of 3_12: encounter, journal encounter, journal
			/// rumour, rumour and title.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(26007952u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(866730571u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2749710498u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(485856775u);
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3707774842u);
				}
			}

			/// <summary>
			/// Quest 3_2 appears here, after 3_12, because of name ordering. Its layout matches
			/// 3_10 to 3_12: five actions, with the test-success outcome pair on action 0 only.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2346912105u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2208627302u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1389722119u);
				}
			}

			/// <summary>
			/// This is the test-success pair of 3_2 action 0, keyed apart from the default pair.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3274636986u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2455731803u);
				}
			}

			/// <summary>
			/// Actions 1 to 4 of 3_2 carry only an action text and a default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3168167626u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(104921543u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3580983656u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3989423147u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2296183080u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1477277897u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(515711372u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(192477321u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3668539434u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1336966893u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2383738858u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1564833675u);
				}
			}

			/// <summary>
			/// These are the quest-level texts of 3_2, in the shared five-member order.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3601684447u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1407234490u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4138356337u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(239279798u);
				}
			}

			public static string QUEST_WOLF_3_2_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2341127881u);
				}
			}

			/// <summary>
			/// Quest 3_3 is the last group in this set and uses the same five-action layout, with
			/// the test-success pair only on action 0.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2436159946u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3072683207u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2253778024u);
				}
			}

			/// <summary>
			/// This is the test-success journal and outcome pair of 3_3 action 0.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3430136219u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2611231036u);
				}
			}

			/// <summary>
			/// Actions 1 to 4 of 3_3 each have an action text and a default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3257415467u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(968977448u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(150072265u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4078670988u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3160238985u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2341333802u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(604959213u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1056533226u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(237628043u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1426214734u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3247794763u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2428889580u);
				}
			}

			/// <summary>
			/// These are the quest-level texts of 3_3. Like every other accessor here, each one is
			/// resolved through the singleton on every read.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2898871136u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1496482331u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(132256370u);
				}
			}

			public static string QUEST_WOLF_3_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1030083031u);
				}
			}

			/// <summary>
			/// The 3_3 title is the final accessor in this class body. Adding a new quest means
			/// adding a matching set of properties, each with its own key passed to GetText.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_TITLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3700932938u);
				}
			}
		}
	}
}
