/*
 * Exposes fixed text entries as read-only static string properties, each of which passes one
 * hard-coded unsigned key to GetText on the StringTable Instance and returns that call's result
 * unchanged. No getter stores, caches or alters anything, so every read repeats the lookup, and
 * the result depends only on the key and on whatever currently backs Instance. The names group
 * entries by quest, action index and outcome kind. They are listed in plain character order, which
 * is why the 4_10 to 4_12 entries sit between 4_1 and 4_2.
 */
namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {
		public static partial class Strings {
			/// <summary>
			/// The key literal is the only link between a property and its text. Editing a literal
			/// silently points the property at another entry with no compile error, while renaming
			/// a property breaks its callers at compile time instead.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1984902721u); } }
			/// <summary>
			/// Action 0 has two outcome pairs, default and test-success, each with a journal text
			/// and an outcome text. These getters take no argument and make no choice, so the
			/// caller decides which pair to read.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(1228949492u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(410044309u); } }
			/// <summary>
			/// Actions 1 to 4 each have three keys: the action text plus a journal text and an
			/// outcome text for the default outcome only.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1122168580u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(700102145u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4176164258u); } }
			/// <summary>
			/// Each getter is independent of its neighbours, so reading action 2 before action 1,
			/// or reading just one of them, changes nothing in the other lookups.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(1943424101u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2891363682u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2072458499u); } }
			/// <summary>
			/// If two properties were given the same literal, both would return the same text,
			/// because the key is the only input these getters pass to GetText.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(2764679622u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(787657923u); } }
			/// <summary>
			/// The u suffix types each literal as uint. The keys here range from small values such
			/// as 30517649 up to values such as 4263720036, which would not fit in a signed 32-bit
			/// int.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4263720036u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(3585935143u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2978919460u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2160014277u); } }
			/// <summary>
			/// The quest-level texts (encounter, journal encounter, journal rumour, rumour and
			/// title) follow the per-action entries only because ENCOUNTERTEXT sorts after ACTIONS
			/// in character order. There is no lookup dependency between them.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3575123289u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(3656202740u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3993448683u); } }
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(950744688u); } }
			/// <summary>
			/// Worked example: reading QUEST_BANDIT_4_1_QUESTINFODATA_TITLE evaluates
			/// Instance.GetText(2969346627u) and hands back exactly what that call returns, with no
			/// trimming, formatting or fallback in this getter.
			/// </summary>
			public static string QUEST_BANDIT_4_1_QUESTINFODATA_TITLE { get { return Instance.GetText(2969346627u); } }
			/// <summary>
			/// Quest 4_10 starts with the full set for action 0. That is five keys: the action
			/// text, the default journal and outcome texts, and the test-success journal and
			/// outcome texts.
			/// </summary>
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1479632179u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2134223408u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1315318225u); } }
			/// <summary>
			/// The test-success getters are shaped exactly like the default ones. Any difference in
			/// what the two pairs return comes only from their keys.
			/// </summary>
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(1942389636u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1123484453u); } }
			/// <summary>
			/// For quest 4_10, actions 1 to 4 repeat the three-key pattern of action text, default
			/// journal text and default outcome text.
			/// </summary>
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2300887700u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(30517649u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3506579762u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(3122143221u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2221779186u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1402874003u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(3943398742u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(118073427u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3594135540u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(469686967u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2309334964u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1490429781u); } }
			/// <summary>
			/// These quest 4_10 texts are read the same way as the quest 4_1 ones. Since they are
			/// separate properties with separate keys, changing one quest's entries cannot affect
			/// another quest's getters.
			/// </summary>
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3132080873u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(539954564u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2627677819u); } }
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1234458112u); } }
			/// <summary>
			/// Reading QUEST_BANDIT_4_10_QUESTINFODATA_TITLE evaluates
			/// Instance.GetText(2168440787u). Nothing in the name is parsed at run time, so the
			/// quest and field parts of a name matter only to the code that refers to the property.
			/// </summary>
			public static string QUEST_BANDIT_4_10_QUESTINFODATA_TITLE { get { return Instance.GetText(2168440787u); } }
			/// <summary>
			/// Quest 4_11 has the same layout as 4_10. Action 0 has five keys because of its extra
			/// test-success pair, and actions 1 to 4 have three keys each.
			/// </summary>
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1568880020u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2998279313u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2179374130u); } }
			/// <summary>
			/// As with the other quests, the test-success journal and outcome texts for action 0
			/// are plain getters. Nothing here checks whether a test happened before the text is
			/// read.
			/// </summary>
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(2097888869u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1278983686u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2390135541u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(894573554u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(75668371u); } }
			/// <summary>
			/// Each access goes through Instance again, so repeated reads, for example once per
			/// frame, repeat the GetText call each time rather than reusing an earlier result.
			/// </summary>
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(3211391062u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3085835091u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2266929908u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(4032646583u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(982129332u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(163224149u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(558934808u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3173390869u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2354485686u); } }
			/// <summary>
			/// The quest 4_11 quest-level texts each take a single key. Callers that show a rumour
			/// and later the matching journal entry read two separate properties, RUMOURTEXT and
			/// JOURNALRUMOURTEXT.
			/// </summary>
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2429267562u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(629202405u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2916545148u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2025261345u); } }
			public static string QUEST_BANDIT_4_11_QUESTINFODATA_TITLE { get { return Instance.GetText(3528245844u); } }
			/// <summary>
			/// Quest 4_12 follows the same per-action layout. Its action 0 test-success pair, like
			/// every other entry, is resolved only through its own key literal.
			/// </summary>
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1658127861u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3862335218u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3043430035u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(2253388102u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1434482919u); } }
			/// <summary>
			/// The action index in a name (0 to 4 in every quest here) is part of the identifier
			/// only. The getters do no range check and take no index, so callers pick the action by
			/// choosing the property.
			/// </summary>
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2479383382u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1758629459u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(939724276u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(3300638903u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3949890996u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3130985813u); } }
			/// <summary>
			/// Action 3 of quest 4_12 uses the same three-key pattern as its neighbours. Adding
			/// another outcome kind would mean adding new properties with new keys, because nothing
			/// here is generated from the name.
			/// </summary>
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(4121894424u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1846185237u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1027280054u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(648182649u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(4037446774u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3218541591u); } }
			/// <summary>
			/// Quest 4_12's quest-level texts close its group. Their position after the action
			/// entries again comes from character order of the names, not from any required call
			/// sequence.
			/// </summary>
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1726454251u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(718450246u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3205412477u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2816064578u); } }
			public static string QUEST_BANDIT_4_12_QUESTINFODATA_TITLE { get { return Instance.GetText(593083605u); } }
			/// <summary>
			/// Quest 4_2 appears after 4_12 because the names are compared character by character
			/// and "2" sorts after "1". It uses the same five-key action 0 and three-key action 1
			/// to 4 layout.
			/// </summary>
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(390160900u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3667863809u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2848958626u); } }
			/// <summary>
			/// The action 0 test-success journal and outcome getters for quest 4_2 behave like
			/// every other getter. Each is one lookup with a fixed key, so reading one has no side
			/// effect on the other.
			/// </summary>
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(1384448725u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(565543542u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1211416421u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1564158050u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(745252867u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(2032671942u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3755419587u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2936514404u); } }
			/// <summary>
			/// Action 3 of quest 4_2 keeps the action text, default journal text and default
			/// outcome text together under one index in the names, but the three keys are unrelated
			/// literals looked up separately.
			/// </summary>
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(2853927463u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1651713828u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(832808645u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(3675182984u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3842975365u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3024070182u); } }
			/// <summary>
			/// The quest 4_2 encounter, journal and rumour getters return whatever GetText gives
			/// for their keys. Any empty or missing-entry result is passed straight through to the
			/// caller.
			/// </summary>
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2872309978u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(3745450581u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(4282316012u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1741547921u); } }
			public static string QUEST_BANDIT_4_2_QUESTINFODATA_TITLE { get { return Instance.GetText(34184388u); } }
			/// <summary>
			/// Quest 4_3 starts with the same action 0 set of action text, default pair and
			/// test-success pair.
			/// </summary>
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(479408741u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(236952418u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3713014531u); } }
			/// <summary>
			/// As everywhere in this class, the test-success texts for quest 4_3 action 0 are
			/// separate keys, so a caller that shows both pairs performs four lookups for them.
			/// </summary>
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(1539947958u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(721042775u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1300664262u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2428213955u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1609308772u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(2121919783u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(324508196u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3800570309u); } }
			/// <summary>
			/// Actions 3 and 4 of quest 4_3 use the three-key default-only pattern, matching
			/// actions 1 and 2.
			/// </summary>
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(2943175304u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2515769733u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1696864550u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(3764430825u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(412063974u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3888126087u); } }
			/// <summary>
			/// Quest 4_3 ends with its encounter, journal encounter, journal rumour and rumour
			/// getters. Each forwards its own key in the same way as every property above.
			/// </summary>
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2169496667u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(3834698422u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(276216045u); } }
			public static string QUEST_BANDIT_4_3_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2532351154u); } }
		}
	}
}
