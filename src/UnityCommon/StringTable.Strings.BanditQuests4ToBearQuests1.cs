/*
 * Exposes quest text as read-only static properties, each of which looks up one fixed uint key
 * through GetText on the shared StringTable component. Every getter goes through
 * MonoBehaviourSingleton<StringTable>.Instance. That property returns the cached _instance, or,
 * when it is null, searches the loaded scenes with FindObjectOfType and caches what it finds. No
 * string is stored here, so each read calls GetText again. A StringTable component must be present
 * in a loaded scene before any property is read; otherwise Instance yields null and the GetText
 * call on it throws NullReferenceException.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each key is a uint literal, marked by the u suffix, and is passed through unchanged.
			/// The getters do not validate it, so a mistyped number quietly asks GetText for a
			/// different entry. What comes back for a key the table does not hold is decided
			/// entirely by GetText.
			/// </summary>
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1393989445u); } }
			/// <summary>
			/// The quest 4_4 properties follow the naming shape used by every quest block here.
			/// There are ACTIONS_k entries, each with an ACTIONTEXT and a DEFAULTOUTCOME pair of
			/// JOURNALTEXT and OUTCOMETEXT. These are followed by ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Quest 4_4 has actions
			/// 0 through 4, five in all.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(568656582u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1101008323u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(282103140u); } }
			/// <summary>
			/// In this file only action 0 carries a TESTSUCCESSOUTCOME pair. Every block from 4_4
			/// to 4_9 adds one for that action, while 5_1 and the bear entries do not. Code that
			/// looks these texts up by name cannot assume the pair exists for any other action
			/// index.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1695447191u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(876542008u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1389912103u); } }
			/// <summary>
			/// Each outcome's journal text and outcome text are separate GetText calls on their own
			/// keys. No key here is computed from another, so the two halves of a pair are resolved
			/// independently.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3292269860u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2473364677u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2211167624u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1188564101u); } }
			/// <summary>
			/// MonoBehaviourSingleton&lt;StringTable&gt;.Instance is the same static property that
			/// StringTable.Instance reaches through inheritance, so both spellings share one
			/// _instance field. Other singleton types get separate fields, because C# keeps static
			/// fields per closed generic type.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(369658918u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3032423145u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3379825638u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2560920455u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3853678666u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1276119879u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(457214696u); } }
			/// <summary>
			/// The four encounter and rumour properties close each quest block before TITLE. Each
			/// journal variant uses its own key rather than reusing the key of the matching
			/// non-journal text.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1466683356u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3923946263u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(565083374u); } }
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3323154387u); } }
			/// <summary>
			/// Worked case: reading this property runs Instance, which either uses the cached
			/// component or finds it in the scene. It then calls GetText(2753794502u) and returns
			/// that string. This key is above int.MaxValue (2147483647), so the literals must stay
			/// uint; as an int constant this one would not compile.
			/// </summary>
			public static string QUEST_BANDIT_4_4_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2753794502u); } }
			/// <summary>
			/// Quest 4_5 repeats the 4_4 shape exactly: actions 0 to 4, a test-success pair on
			/// action 0 only, and the five quest-level texts.
			/// </summary>
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(657904423u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1965064228u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1146159045u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1850946424u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1032041241u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1479159944u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4156325765u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3337420582u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2300415465u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2052620006u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1233714823u); } }
			/// <summary>
			/// Within a block, members run in ordinal name order: ACTIONS_ entries, then
			/// ENCOUNTERTEXT, the JOURNAL entries, RUMOURTEXT and TITLE. This is sorting by name,
			/// not the order in which a quest presents its text.
			/// </summary>
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3121670986u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4243881543u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3424976360u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3942926507u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2140175784u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1321270601u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(763870045u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4013194104u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(853950703u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4113957620u); } }
			public static string QUEST_BANDIT_4_5_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4113599559u); } }
			/// <summary>
			/// Quest 4_6 has only actions 0 to 3, so it has no ACTIONS_4 properties. Naming one is
			/// a compile error rather than a missing-text result at run time.
			/// </summary>
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(747152264u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2829120133u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2010214950u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2006445657u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1187540474u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1568407785u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(725414374u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4201476487u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2389663306u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2916675911u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2097770728u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3210918827u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(812970152u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4289032265u); } }
			/// <summary>
			/// Instance caches the first StringTable it finds, so all these getters read from that
			/// one component while the cached reference remains non-null. If a scene held several
			/// StringTable components, FindObjectOfType would return one of them and the others
			/// would never be consulted here.
			/// </summary>
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(61056734u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4102441945u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1142818032u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(609793557u); } }
			public static string QUEST_BANDIT_4_6_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1178437320u); } }
			/// <summary>
			/// Quest 4_7 returns to five actions, 0 to 4, with the same test-success pair on action
			/// 0.
			/// </summary>
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(836400105u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3693176038u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2874270855u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2161944890u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1343039707u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1657655626u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1589470279u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(770565096u); } }
			/// <summary>
			/// Only a read made while _instance is null performs the scene search; later reads skip
			/// it. After that, the remaining cost of each property is a null check plus whatever
			/// GetText does.
			/// </summary>
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2478911147u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3780731816u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2961826633u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3300166668u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1677026057u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(858120874u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4121422189u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3868287594u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3049382411u); } }
			/// <summary>
			/// FindObjectOfType is a Unity API call, so a first read that triggers the search
			/// should happen on Unity's main thread. Unity rejects such calls from other threads.
			/// </summary>
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3653210719u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4191689786u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1431685361u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1400596790u); } }
			public static string QUEST_BANDIT_4_7_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2538242377u); } }
			/// <summary>
			/// Quest 4_8 has four actions, 0 to 3.
			/// </summary>
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(925647946u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(262264647u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3738326760u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2317444123u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1498538940u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1746903467u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2453526184u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1634621001u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2568158988u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(349820425u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3825882538u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3389414509u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2541081962u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1722176779u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2950397408u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4280937627u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1720552690u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2191400023u); } }
			public static string QUEST_BANDIT_4_8_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3898047434u); } }
			/// <summary>
			/// Quest 4_9 is the smallest bandit 4 block here: three actions, 0 to 2, plus the
			/// test-success pair on action 0.
			/// </summary>
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1014895787u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1126320552u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(307415369u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2472943356u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1654038173u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1836151308u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3317582089u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2498676906u); } }
			/// <summary>
			/// To check whether text can be read without risking the null case,
			/// StringTable.HasInstance runs the same search as Instance. IsAvailable only tests the
			/// cached field, so it can be false before the first lookup even when a component
			/// exists in the scene.
			/// </summary>
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2657406829u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1213876330u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(394971147u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2247584097u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(75218172u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2009420019u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2982203256u); } }
			public static string QUEST_BANDIT_4_9_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(962885195u); } }
			/// <summary>
			/// Quest 5_1 has a single action with only a default outcome and no test-success texts.
			/// A caller that walks outcome kinds by name must treat the TESTSUCCESSOUTCOME
			/// properties as optional.
			/// </summary>
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3002531396u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3162850625u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2343945442u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_ENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2715606298u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2062853781u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(742390060u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_RUMOURTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3142006225u); } }
			public static string QUEST_BANDIT_5_1_QUESTINFODATA_TITLE { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2033336580u); } }
			/// <summary>
			/// The bear quest 1_1 entries begin here with action 0's action text and default
			/// journal text. They use the same Instance and GetText path as every bandit entry, so
			/// the same scene requirement applies.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3314154920u); } }
			/// <summary>
			/// Like every getter in this class, this one has no setter and no backing field. Adding
			/// a property means pairing a new name with a uint key that GetText can resolve.
			/// Nothing here checks that two names use different keys.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(408063141u); } }
		}
	}
}
