/*
 * Maps named static read-only properties to numeric keys, returning whatever
 * StringTable.Instance.GetText yields for each key so that callers write a name such as
 * Strings.QUEST_OR instead of a bare number. No property stores anything: each read reaches the
 * singleton through Instance and makes a fresh GetText call with the uint literal written in its
 * getter. The only shared state is that singleton, so a property can be read only once Instance
 * can be reached. Three general quest texts come first, followed by blocks of texts named per
 * quest and per action index.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings {
			/// <summary>
			/// A read such as Strings.QUEST_DIALOGUE_CONTINUE reaches StringTable.Instance, calls
			/// GetText(2397876228u) and returns the result unchanged. Nothing is cached, so a
			/// second read repeats the same steps.
			/// </summary>
			public static string QUEST_DIALOGUE_CONTINUE{
				get {
					return StringTable.Instance.GetText (2397876228u);
				}
			}

			/// <summary>
			/// Only the literal passed to GetText decides which text comes back; the property name
			/// is never passed. Renaming the property changes call sites but not the lookup, while
			/// editing the number changes the text every caller of this property receives.
			/// </summary>
			public static string QUEST_NO_TEST_REQUIRED{
				get {
					return StringTable.Instance.GetText (3415528466u);
				}
			}

			/// <summary>
			/// The u suffix types every key in this file as uint. Small keys such as 1923048695u
			/// and keys above int.MaxValue (2147483647) such as 2397876228u therefore reach GetText
			/// with the same type.
			/// </summary>
			public static string QUEST_OR{
				get {
					return StringTable.Instance.GetText (1923048695u);
				}
			}

			/// <summary>
			/// The RABBIT_1_1 block sets the layout repeated by quests 1_1 through 1_9. Action 0
			/// has an action text plus a DEFAULTOUTCOME pair and a TESTSUCCESSOUTCOME pair, each
			/// pair holding a JOURNALTEXT and an OUTCOMETEXT. Action 1 has an action text and a
			/// DEFAULTOUTCOME pair only. Five quest-level texts close the block, for 5 + 3 + 5 = 13
			/// properties.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (116836994u);
				}
			}

			/// <summary>
			/// The DEFAULTOUTCOME and TESTSUCCESSOUTCOME pairs use separate keys. A caller choosing
			/// between the two outcomes does so by reading a different property, not by passing a
			/// different argument.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1600245119u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (781339936u);
				}
			}

			/// <summary>
			/// TESTSUCCESSOUTCOME properties appear only under action 0, both in the RABBIT_1_x
			/// blocks and in RABBIT_2_1. No action with index 1, 2 or 3 in this file has one.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (149010003u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3625072116u);
				}
			}

			/// <summary>
			/// Each property carries its own literal key, and no key here is computed from another.
			/// Adding an action therefore means adding properties that each have their own key
			/// literal.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (938092515u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (3791506656u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (2972601473u);
				}
			}

			/// <summary>
			/// ENCOUNTERTEXT and RUMOURTEXT each have a journal counterpart, JOURNALENCOUNTERTEXT
			/// and JOURNALRUMOURTEXT, with a key of its own. The on-screen wording and the journal
			/// wording are separate lookups.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3271103256u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3472126675u);
				}
			}

			public static string QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1281556010u);
				}
			}

			/// <summary>
			/// Properties are ordered by name in ordinal order across the whole file. That is why
			/// RUMOURTEXT follows JOURNALRUMOURTEXT and TITLE ends each quest-level group. Keeping
			/// this order makes a skipped or doubled name easy to spot.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (4211670159u);
				}
			}

			/// <summary>
			/// Like every getter here, TITLE returns GetText's result directly. Whatever GetText
			/// gives back for an unknown key, null or otherwise, is what the caller of this
			/// property sees.
			/// </summary>
			public static string QUEST_RABBIT_1_1_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (2880395522u);
				}
			}

			/// <summary>
			/// RABBIT_1_2 repeats the 13-property layout of RABBIT_1_1 with its own keys. Code
			/// written against one quest's property names finds the same suffixes, index by index,
			/// in every block from 1_2 to 1_9.
			/// </summary>
			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (206084835u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2464301024u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1645395841u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (304509236u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3780571349u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1027340356u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (360595265u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3836657378u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (2568289945u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3561374516u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1570423339u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (707506096u);
				}
			}

			public static string QUEST_RABBIT_1_2_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (4240200579u);
				}
			}

			/// <summary>
			/// RABBIT_1_3 follows the same order as the blocks before it: action 0 with both
			/// outcome pairs, action 1 with the default pair only, then the five quest-level texts.
			/// </summary>
			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (295332676u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (3328356929u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (2509451746u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (460008469u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3936070582u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1116588197u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1224651170u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (405745987u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (1865476634u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3650622357u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1859290668u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1498309329u);
				}
			}

			public static string QUEST_RABBIT_1_3_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (1305038340u);
				}
			}

			/// <summary>
			/// As a worked read, QUEST_RABBIT_1_4_QUESTINFODATA_TITLE reaches StringTable.Instance,
			/// calls GetText(2664843397u) and hands the returned string to its caller. The same
			/// steps apply to every other property in this block, with only the literal changing.
			/// </summary>
			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (384580517u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (4192412834u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3373507651u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (615507702u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (4091569815u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1205836038u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2088707075u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1269801892u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (1162663323u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3739870198u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (2148157997u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (2289112562u);
				}
			}

			public static string QUEST_RABBIT_1_4_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (2664843397u);
				}
			}

			/// <summary>
			/// Two reads of the same property make two GetText calls, because nothing here holds
			/// the result. A caller that uses one text many times in a loop can read it once into a
			/// local.
			/// </summary>
			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (473828358u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (761501443u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (4237563556u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (771006935u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (4247069048u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1295083879u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2952762980u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (2133857797u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (459850012u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3829118039u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (2437025326u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (3079915795u);
				}
			}

			public static string QUEST_RABBIT_1_5_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (4024648454u);
				}
			}

			/// <summary>
			/// Because the properties are static, callers can read them without holding any
			/// StringTable reference. The instance is reached through the static Instance member on
			/// every read instead.
			/// </summary>
			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (563076199u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1625557348u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (806652165u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (926506168u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (107600985u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1384331720u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (3816818885u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (2997913702u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (4052003997u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3918365880u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (2725892655u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (3870719028u);
				}
			}

			public static string QUEST_RABBIT_1_6_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (1089486215u);
				}
			}

			/// <summary>
			/// Each property has only a getter, so callers cannot assign text through it. Changing
			/// what a name returns means editing its key literal here, or changing what GetText
			/// returns for that key.
			/// </summary>
			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (652324040u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2489613253u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1670708070u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1082005401u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (263100218u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1473579561u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (385907494u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3861969607u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (3349190686u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (4007613721u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (3014759984u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (366554965u);
				}
			}

			public static string QUEST_RABBIT_1_7_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (2449291272u);
				}
			}

			/// <summary>
			/// The quest numbers in these names are part of the identifier only, and no getter
			/// parses them. Quest 1_8's texts are reachable only through these exact property
			/// names.
			/// </summary>
			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (741571881u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (3353669158u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (2534763975u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1237504634u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (418599451u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1562827402u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1249963399u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (431058216u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (2646377375u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (4096861562u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (3303627313u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1157358198u);
				}
			}

			public static string QUEST_RABBIT_1_8_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (3809096329u);
				}
			}

			/// <summary>
			/// With 1_9 the RABBIT_1_x run ends at nine blocks of 13 properties, 117 in all, before
			/// the RABBIT_2 names begin.
			/// </summary>
			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (830819722u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (4217725063u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3398819880u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1393003867u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (574098684u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (1652075243u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2114019304u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1295114121u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_ENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (1943564064u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT{
				get {
					return StringTable.Instance.GetText (4186109403u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT{
				get {
					return StringTable.Instance.GetText (3592494642u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_RUMOURTEXT{
				get {
					return StringTable.Instance.GetText (1948161431u);
				}
			}

			public static string QUEST_RABBIT_1_9_QUESTINFODATA_TITLE{
				get {
					return StringTable.Instance.GetText (873934090u);
				}
			}

			/// <summary>
			/// RABBIT_2_1 departs from the RABBIT_1_x layout by listing actions 0 to 3 instead of 0
			/// and 1. Only action 0 carries a TESTSUCCESSOUTCOME pair.
			/// </summary>
			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (2818455331u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1959287840u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1140382657u);
				}
			}

			/// <summary>
			/// Action 0 of RABBIT_2_1 keeps the same five-property shape as action 0 in the
			/// RABBIT_1_x blocks: an action text, a default pair, then a success pair.
			/// </summary>
			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (1983950196u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1165045013u);
				}
			}

			/// <summary>
			/// Action 1 of RABBIT_2_1 matches action 1 of the RABBIT_1_x blocks: an action text and
			/// a DEFAULTOUTCOME pair, each with its own key.
			/// </summary>
			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (3639710852u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (4150549377u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (3331644194u);
				}
			}

			/// <summary>
			/// Action 2 has the same three properties as action 1, again with its own key literals,
			/// in the same order: the action text, then the journal text, then the outcome text.
			/// </summary>
			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (165999077u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{
				get {
					return StringTable.Instance.GetText (2046843618u);
				}
			}

			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{
				get {
					return StringTable.Instance.GetText (1227938435u);
				}
			}

			/// <summary>
			/// Action 3 is the last property in the class body and has only an action text. No
			/// outcome property with index 3 is declared here, so only ACTIONTEXT can be read for
			/// this action.
			/// </summary>
			public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{
				get {
					return StringTable.Instance.GetText (987254598u);
				}
			}
		}
	}
}
