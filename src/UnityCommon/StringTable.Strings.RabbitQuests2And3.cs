/*
 * Exposes read-only static string properties for several quest entries. Each getter forwards one
 * fixed numeric key to GetText on the StringTable singleton and returns the result. No property
 * stores anything: every read goes through MonoBehaviourSingleton<StringTable>.Instance at that
 * moment, so the text reflects whatever state that instance holds when the getter runs. The
 * properties are grouped by the quest segment in their names. Within each group they are ordered
 * by action index and outcome kind, then followed by per-quest encounter, rumour and title
 * entries. The getters share no state with one another, so their order of declaration has no
 * effect at run time.
 */
namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {
		public static partial class Strings {
			
			/// <summary>
			/// The 3_1 group starts here and spans actions 0 through 4. Only action 0 has the
			/// TESTSUCCESSOUTCOME pair. Actions 1 to 3 each have a default journal text and a
			/// default outcome text, and action 4 has only a default journal text.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Every getter in this class has this single-expression shape, with only the
					// key changing. It does no null check of its own, so if Instance yields null
					// this line throws NullReferenceException. It passes GetText's result through
					// unchanged, whatever that result is.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1225106372);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Key 2318330561 is above 2147483647, so C# types the literal as uint.
					// GetText's parameter must therefore accept unsigned 32-bit values; if it were
					// narrowed to int, this line and every other key above that limit would stop
					// compiling.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2318330561);
				}
			}
			
			/// <summary>
			/// Journal text and outcome text for the same default outcome are separate properties
			/// with separate keys. Editing one entry in the table leaves its partner unchanged, and
			/// a caller that needs both makes two GetText calls.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1499425378);
				}
			}
			
			/// <summary>
			/// Among the getters shown, the TESTSUCCESSOUTCOME pair appears only for action index
			/// 0, in every quest group that has actions. A caller expecting a success text for
			/// indices 1 to 4 has no property here to read.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3818890389);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2999985206);
				}
			}
			
			/// <summary>
			/// Action 1 of 3_1 reads three keys: 2046361893 for its action text, then 214624802 and
			/// 3690686915 for its default outcome texts.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2046361893);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Keys of neighbouring properties follow no arithmetic step (2046361893, then
					// 214624802, then 3690686915). A key for a new entry therefore cannot be
					// worked out from its neighbours by counting.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(214624802);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3690686915);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2867617414);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2405886339);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1586981156);
				}
			}
			
			/// <summary>
			/// Actions 2 and 3 of 3_1 repeat the three-property pattern of action 1. Each has its
			/// own key for action text, default journal text and default outcome text.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3688872935);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(302180580);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3778242693);
				}
			}
			
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(215161160);
				}
			}
			
			/// <summary>
			/// Action 4 of 3_1 ends with this journal text. Unlike actions 0 to 3, it has no
			/// DEFAULTOUTCOME_OUTCOMETEXT getter, and the 3_1 group has no ENCOUNTERTEXT,
			/// RUMOURTEXT or TITLE getter among these members.
			/// </summary>
			public static string QUEST_RABBIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2493442117);
				}
			}
			
			/// <summary>
			/// The 2_4 group holds only rumour and title entries. It has no ACTIONS or
			/// ENCOUNTERTEXT getters here, unlike the groups from 2_5 to 2_9 that follow.
			/// </summary>
			public static string QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3192066670);
				}
			}
			
			public static string QUEST_RABBIT_2_4_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(185406803);
				}
			}
			
			/// <summary>
			/// Reading this property calls Instance.GetText(1728833350) and returns exactly what
			/// that call returns. Each read repeats the lookup, because no value is kept between
			/// calls.
			/// </summary>
			public static string QUEST_RABBIT_2_4_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1728833350);
				}
			}
			
			/// <summary>
			/// 2_5 begins the full layout that 2_6 through 2_9 repeat. Each group has 17 action
			/// getters (five for action 0, three for each of actions 1 to 4), then ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE, for 22 getters per
			/// quest.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3175446695);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1120544164);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(301638981);
				}
			}
			
			/// <summary>
			/// Action 0 of 2_5 has the same five-property shape as action 0 of 3_1: action text, a
			/// default pair and a test-success pair. Each of the five reads its own key.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2605947128);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1787041945);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3996702216);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3311805701);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2492900518);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(522990441);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1208099942);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(389194759);
				}
			}
			
			/// <summary>
			/// A caller that walks actions 0 to 4 has to name each property explicitly. The index
			/// appears only in the property name and is never passed to GetText.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1344245962);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3399361479);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2580456296);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2165501483);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1295655720);
				}
			}
			
			/// <summary>
			/// This is the last action getter of 2_5. The quest-level texts that follow do not
			/// depend on any action index.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(476750537);
				}
			}
			
			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT read different keys, 3895300317 and
			/// 2235769080. A change to one of those table entries does not carry over to the other.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3895300317);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2235769080);
				}
			}
			
			/// <summary>
			/// Within a quest group, the getters after the actions are in alphabetical order of
			/// their suffix: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT,
			/// TITLE. That is why the journal variant of the rumour comes before the plain one.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3480933999);
				}
			}
			
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(976210036);
				}
			}
			
			/// <summary>
			/// Traced example: QUEST_RABBIT_2_5_QUESTINFODATA_TITLE evaluates
			/// MonoBehaviourSingleton&lt;StringTable&gt;.Instance, then calls GetText(3088638407)
			/// on it and hands back that string.
			/// </summary>
			public static string QUEST_RABBIT_2_5_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3088638407);
				}
			}
			
			/// <summary>
			/// The 2_6 group follows the same 22-getter layout as 2_5. The getters share no state,
			/// so moving one within the class changes nothing at run time.
			/// </summary>
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3264694536);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1984600069);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1165694886);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2761446361);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1942541178);
				}
			}
			
			/// <summary>
			/// Key 4085950057 is close to the top of the unsigned 32-bit range, whose maximum is
			/// 4294967295. Any key must stay at or below that maximum, or the literal becomes long
			/// and may no longer match GetText's parameter.
			/// </summary>
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4085950057);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4175861606);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3356956423);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(612238282);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2072155847);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1253250664);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1433493803);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4263417384);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3444512201);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2254749324);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2159711625);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1340806442);
				}
			}
			
			/// <summary>
			/// The encounter and rumour getters of 2_6 mirror those of 2_5, each with its own
			/// distinct key. If a getter reused another property's key, it would silently return
			/// that other property's text.
			/// </summary>
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3192487006);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2325016921);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3769801328);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1767013269);
				}
			}
			
			public static string QUEST_RABBIT_2_6_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(153476168);
				}
			}
			
			/// <summary>
			/// 2_7 repeats the 22-getter layout. Action 0 again is the only action with a
			/// test-success pair.
			/// </summary>
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3353942377);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2848655974);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2029750791);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2916945594);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2098040411);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4175197898);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(744950215);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4221012328);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(701486123);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2936211752);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2117306569);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1522741644);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(832505993);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Key 13600810 is small enough to be an int literal. Because it is a constant
					// within the uint range, C# converts it implicitly, so mixing int-sized and
					// uint-sized keys in the same call form compiles.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(13600810);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2343997165);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3023767530);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2204862347);
				}
			}
			
			/// <summary>
			/// Encounter, journal and rumour texts of 2_7 are read separately. Showing all four
			/// together costs four GetText calls on the singleton.
			/// </summary>
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2489673695);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2414264762);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4058668657);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2557816502);
				}
			}
			
			public static string QUEST_RABBIT_2_7_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1513281225);
				}
			}
			
			/// <summary>
			/// 2_8 repeats the same layout. Its action 2 action text key is 790733964, while its
			/// action 1 default outcome text key is 790100937; the two keys are close in value but
			/// belong to unrelated properties.
			/// </summary>
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3443190218);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3712711879);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2893806696);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3072444827);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2253539644);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4264445739);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1609006120);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(790100937);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(790733964);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3800267657);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2981362474);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1611989485);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1696561898);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(877656715);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2433245006);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3887823435);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3068918252);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1786860384);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2503512603);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Key 52568690 is another int-sized literal converted to the parameter type,
					// like 13600810 in the 2_7 group. Its number of digits says nothing about the
					// entry it selects.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(52568690);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3348619735);
				}
			}
			
			public static string QUEST_RABBIT_2_8_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2873086282);
				}
			}
			
			/// <summary>
			/// 2_9 is the last group and has the same 22 getters as 2_5 through 2_8. Adding a
			/// further group means copying this shape with new keys.
			/// </summary>
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3532438059);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(281800488);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3757862601);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3227944060);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2409038877);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Key 58726284 for action 1 of 2_9 is, like all keys here, a literal written
					// in the getter itself, not computed. A wrong value here compiles and returns
					// a different entry's text with no error at this line.
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(58726284);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2473062025);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1654156842);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(879981805);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(369356266);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3845418379);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1701237326);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2560617803);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1741712620);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2522492847);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(456912044);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3932974157);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1084047073);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2592760444);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(341436019);
				}
			}
			
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_RUMOURTEXT {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4139422968);
				}
			}
			
			/// <summary>
			/// This is the final getter. Like every other one, it reads the singleton fresh, so a
			/// caller that keeps the returned string holds the value from the time of the read.
			/// </summary>
			public static string QUEST_RABBIT_2_9_QUESTINFODATA_TITLE {
				get {
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4232891339);
				}
			}
		}
	}
}
