/*
 * Provides read-only static string properties, nested in the Strings class, that each pass one
 * fixed unsigned integer key to GetText on the StringTable singleton's Instance and return its
 * result unchanged. A caller reads a property by name, and the getter reads Instance, supplies its
 * literal key and returns the string with no caching, fallback or formatting of its own. The
 * getters share no state except Instance, so they can be read in any order. Each read depends on
 * what Instance and GetText do at that moment. Names run from a quest identifier through
 * QUESTINFODATA to a field such as TITLE, RUMOURTEXT or an ACTIONS_n entry with its outcome texts.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
		#region Generated Code 

		public static partial class Strings
		{
			/// <summary>
			/// Getters are ordered by name as text, not by quest number, so 4_1 comes first and
			/// 4_10, 4_11 and 4_12 come before 4_2. A getter's position has no effect on what it
			/// returns; only its key literal does. The 4_1 group has four getters: journal
			/// encounter, journal rumour, rumour and title. It has no ACTIONS and no plain
			/// ENCOUNTERTEXT entry, so a caller cannot read an action text for this quest through
			/// Strings.
			/// </summary>
			public static string QUEST_RAT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (388931273u); } }
			/// <summary>
			/// The journal rumour text and the plain rumour text below it use different keys. A
			/// change to one key leaves the other string untouched.
			/// </summary>
			public static string QUEST_RAT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (4055743968u); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (2109709573u); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_TITLE { get { return Instance.GetText (772560824u); } }
			/// <summary>
			/// Actions for 4_10 are indexed 0 to 3. Each index has an ACTIONTEXT getter followed by
			/// a DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT. Code that loops over action
			/// indices for this quest has getters for 0 through 3 and none for 4.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1033856168u); } }
			/// <summary>
			/// The JOURNALTEXT and OUTCOMETEXT of one outcome each have their own key, so they are
			/// two separate lookups even when read together.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3293967269u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2475062086u); } }
			/// <summary>
			/// Within 4_10, only action 0 has a TESTSUCCESSOUTCOME pair. Actions 1 to 3 have just
			/// their default outcome, so a caller wanting success text for those indices has no
			/// property to read.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (2049474425u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1230569242u); } }
			/// <summary>
			/// Action 1 starts the run of actions that have only a default outcome. This is the
			/// shape shared by indices 1 to 3 in this quest.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (1855111689u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (1190261510u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (371356327u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (2676367210u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3381523047u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2562617864u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (3497622731u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (1277817288u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (458912105u); } }
			/// <summary>
			/// Quest-level fields come after the action entries because the names sort as text:
			/// ACTIONS comes before ENCOUNTERTEXT, then JOURNAL…, RUMOURTEXT and TITLE.
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT read different keys.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (2853137406u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (94178553u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (388454928u); } }
			public static string QUEST_RAT_4_10_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (825593653u); } }
			/// <summary>
			/// TITLE closes each quest group that has it, again from text ordering. Every getter
			/// takes no arguments, so reading this property twice passes the same key both times.
			/// </summary>
			public static string QUEST_RAT_4_10_QUESTINFODATA_TITLE { get { return Instance.GetText (2688953320u); } }
			/// <summary>
			/// Quest 4_11 has the same shape as 4_10. It has actions 0 to 3, a TESTSUCCESSOUTCOME
			/// pair only on action 0, then the encounter, journal, rumour and title getters.
			/// </summary>
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1123104009u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (4158023174u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (3339117991u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (2204973658u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1386068475u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (1944359530u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2054317415u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1235412232u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (2765615051u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (4245578952u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (3426673769u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (3586870572u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2141873193u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1322968010u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (2150324095u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (183426394u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (677322257u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (1616396886u); } }
			public static string QUEST_RAT_4_11_QUESTINFODATA_TITLE { get { return Instance.GetText (4048758377u); } }
			/// <summary>
			/// Quest 4_12 has five actions, indexed 0 to 4. Only action 0 carries a
			/// TESTSUCCESSOUTCOME pair; the other four have just a default outcome.
			/// </summary>
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1212351850u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (727111783u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (4203173896u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (2360472891u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1541567708u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (2033607371u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2918373320u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2099468137u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (2854862892u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (814667561u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (4290729674u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (3676118413u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3005929098u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2187023915u); } }
			/// <summary>
			/// Index 4 is the highest action index in the 4_12 group. Its default outcome pair
			/// follows the same JOURNALTEXT-then-OUTCOMETEXT order as the lower indices.
			/// </summary>
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText (202406638u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (902223339u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (83318156u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (1447510784u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (272674235u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (966189586u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (2407200119u); } }
			public static string QUEST_RAT_4_12_QUESTINFODATA_TITLE { get { return Instance.GetText (1113596138u); } }
			/// <summary>
			/// 4_2 follows 4_12 because the names are compared character by character. In "4_12"
			/// and "4_2", the first differing characters are '1' and '2', so 4_12 sorts first.
			/// Quest 4_2 has actions 0 to 4, with a TESTSUCCESSOUTCOME pair on action 0 only.
			/// </summary>
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1417856729u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3312555990u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2493650807u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (736941098u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (4213003211u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (2239112250u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (1208850231u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (389945048u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (3060367771u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3400111768u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2581206585u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (3881623292u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (1296406009u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (477500826u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText (407911517u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3487667546u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2668762363u); } }
			/// <summary>
			/// Like every getter here, this one forwards its literal unchanged. Which string comes
			/// back, and what happens if the key is not found, is decided entirely by GetText on
			/// Instance.
			/// </summary>
			public static string QUEST_RAT_4_2_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (545615u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (478179114u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (49644001u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (2900512806u); } }
			public static string QUEST_RAT_4_2_QUESTINFODATA_TITLE { get { return Instance.GetText (2132365881u); } }
			/// <summary>
			/// Quest 4_3 has the same shape as 4_2. It has actions 0 to 4, with a
			/// TESTSUCCESSOUTCOME pair only on action 0, followed by the quest-level fields.
			/// </summary>
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1507104570u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (4176611895u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (3357706712u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (892440331u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (73535148u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (2328360091u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2072906136u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1254000953u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (3149615612u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (4264167673u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (3445262490u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (3970871133u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2160461914u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (1341556731u); } }
			/// <summary>
			/// Action 4 for 4_3 has only a default outcome. Its journal and outcome getters use
			/// separate keys, as with every outcome pair.
			/// </summary>
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText (497159358u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (56756155u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (3532818268u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (3592699600u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (567426955u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (338511330u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (3691316039u); } }
			public static string QUEST_RAT_4_3_QUESTINFODATA_TITLE { get { return Instance.GetText (3492170938u); } }
			/// <summary>
			/// Quest 4_4 has the same shape again: actions 0 to 4, a TESTSUCCESSOUTCOME pair on
			/// action 0 only, then encounter, journal encounter, journal rumour, rumour and title.
			/// </summary>
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1596352411u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (745700504u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (4221762617u); } }
			/// <summary>
			/// The success pair for 4_4 action 0 sits between its default pair and action 1,
			/// because TESTSUCCESSOUTCOME sorts after DEFAULTOUTCOME by name.
			/// </summary>
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText (1047939564u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText (229034381u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText (2417607932u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (2936962041u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2118056858u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText (3238863453u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (833256282u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (14351099u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText (4060118974u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (3024517819u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (2205612636u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText (586407199u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (920812060u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (101906877u); } }
			/// <summary>
			/// Changing this key literal changes which text the ENCOUNTERTEXT property returns,
			/// while the property name and every caller stay the same.
			/// </summary>
			public static string QUEST_RAT_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText (2889886289u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText (656674796u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText (627378659u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText (187151976u); } }
			public static string QUEST_RAT_4_4_QUESTINFODATA_TITLE { get { return Instance.GetText (557008699u); } }
			/// <summary>
			/// The 4_5 group has three getters: action 0's ACTIONTEXT and its DEFAULTOUTCOME
			/// journal and outcome texts. Unlike action 0 in the other quests that have actions, it
			/// has no TESTSUCCESSOUTCOME pair, and there are no quest-level getters for 4_5.
			/// </summary>
			public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText (1685600252u); } }
			public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText (1609756409u); } }
			/// <summary>
			/// This is the last property in the Strings class. Because Strings is a public static
			/// class nested in the public StringTable, callers reach it as
			/// StringTable.Strings.QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT.
			/// A getter added for this family has to sit inside Strings to be reached the same way.
			/// </summary>
			public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText (790851226u); } }
		}
		#endregion 
    }
}
