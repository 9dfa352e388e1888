/*
 * Maps readable property names to numeric text keys, so game code can fetch quest and reward
 * strings without handling the keys itself. Each property in Strings is a getter that passes one
 * fixed unsigned literal to GetText on the StringTable object returned by the inherited Instance
 * property. These members keep no state: the string comes from that instance at the moment of
 * reading, so the instance must be reachable before any property here is read. The names follow
 * one pattern (quest, action index, outcome kind, text kind), so a caller can pick a string by its
 * place in a quest's data.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Outcome text of action 1's default outcome for RAT_PROLOGUE_2. The getter is
			/// expression-bodied, so the lookup through Instance runs again on every read and
			/// nothing is cached here. A caller that needs the same string many times can keep it
			/// in a local.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1214885905u);
			
			/// <summary>
			/// The encounter text and the journal encounter text of a quest are separate keys, so
			/// editing one table entry leaves the other unchanged. Code that shows both must read
			/// both properties.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(3790813352u);
			
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(2038085219u);
			
			/// <summary>
			/// The key is a plain uint literal and is not derived from the property name. Renaming
			/// the property keeps the text it returns, while editing the number points it at a
			/// different table entry. A value this small gets no special handling; it is passed to
			/// GetText as is.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(1403834u);
			
			/// <summary>
			/// Rumour text is paired with journal rumour text in the same way the encounter strings
			/// are paired: one key each.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT => Instance.GetText(3404368927u);
			
			/// <summary>
			/// Worked trace: reading QUEST_RAT_PROLOGUE_2_QUESTINFODATA_TITLE calls
			/// Instance.GetText(1910828690u) and returns that call's result unchanged.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_TITLE => Instance.GetText(1910828690u);
			
			/// <summary>
			/// RAT_PROLOGUE_AI_1 lists only action 0. That action has both a DEFAULTOUTCOME pair
			/// and a TESTSUCCESSOUTCOME pair, each with journal and outcome text, so showing the
			/// result of its test means choosing between two sets of properties.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(1886351226u);
			
			/// <summary>
			/// Journal text and outcome text of one outcome use separate keys. A caller that both
			/// records the outcome in the journal and displays it reads two properties.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2427806327u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1608901144u);
			
			/// <summary>
			/// The TESTSUCCESSOUTCOME strings sit beside the default ones under their own keys, so
			/// editing the success text leaves the default text untouched.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(862390091u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(43484908u);
			
			/// <summary>
			/// The quest-level strings of RAT_PROLOGUE_AI_1 come after its action strings. They use
			/// the same five text kinds as RAT_PROLOGUE_2: encounter, journal encounter, journal
			/// rumour, rumour and title.
			/// </summary>
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(2975719184u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(946673611u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(935134754u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_RUMOURTEXT => Instance.GetText(2204666759u);
			
			public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_TITLE => Instance.GetText(1961078010u);
			
			/// <summary>
			/// The three reward names carry no quest or action index, so nothing here ties them to
			/// a single quest. Full heal and palace entry each have their own key.
			/// </summary>
			public static string QUEST_REWARD_FULL_HEAL => Instance.GetText(712081542u);
			public static string QUEST_REWARD_PALACE_ENTRY => Instance.GetText(587507953u);
			/// <summary>
			/// QUEST_REWARDS is a separate key from the two QUEST_REWARD_ names. Picking the wrong
			/// one still compiles but returns a different string, so the exact name matters.
			/// </summary>
			public static string QUEST_REWARDS => Instance.GetText(1089412046u);
			/// <summary>
			/// ROT_2_1 through ROT_3_1 each list actions 0 through 4. In each of these quests only
			/// action 0 has a TESTSUCCESSOUTCOME pair; actions 1 to 4 have only a default outcome.
			/// </summary>
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(439681860u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(556616257u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(4032678370u);
			
			/// <summary>
			/// Test-success journal and outcome text for ROT_2_1 action 0. They are kept under
			/// their own keys next to the default pair, so the two results of the test can read
			/// differently.
			/// </summary>
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(2311177237u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(1492272054u);
			
			/// <summary>
			/// Actions 1 to 4 each add exactly three strings: ACTIONTEXT,
			/// DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT. With action 0's five
			/// strings, a quest in this block has 5 + 4 × 3 = 17 action properties and five
			/// quest-level ones, 22 in all.
			/// </summary>
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.GetText(1260937381u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2747877794u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1928972611u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.GetText(2082192902u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(644172035u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(4120234148u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.GetText(2903448423u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2835433572u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2016528389u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.GetText(3724703944u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(731727813u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(4207789926u);
			
			/// <summary>
			/// In this block the quest-level strings follow the action strings of the same quest.
			/// Keys cannot be computed from names, so adding a quest string means adding a property
			/// with its own literal.
			/// </summary>
			public static string QUEST_ROT_2_1_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(2735112730u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(3794971541u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(1135877676u);
			
			public static string QUEST_ROT_2_1_QUESTINFODATA_RUMOURTEXT => Instance.GetText(2873817809u);
			
			/// <summary>
			/// Worked trace: reading the ROT_2_1 title calls Instance.GetText(830924292u) and hands
			/// back its result directly, with no formatting or fallback in this getter.
			/// </summary>
			public static string QUEST_ROT_2_1_QUESTINFODATA_TITLE => Instance.GetText(830924292u);
			
			/// <summary>
			/// ROT_2_2 repeats ROT_2_1's layout member for member, with its own keys. The same
			/// action index names the matching string in either quest, but the two quests share no
			/// key.
			/// </summary>
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(528929701u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1420672162u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(601766979u);
			
			/// <summary>
			/// Test-success pair for ROT_2_2 action 0, looked up independently of the default pair
			/// above it.
			/// </summary>
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(2466676470u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(1647771287u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.GetText(1350185222u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3611933699u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2793028516u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.GetText(2171440743u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1508227940u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(689322757u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.GetText(2992696264u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3699489477u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2880584294u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.GetText(3813951785u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1595783718u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(776878535u);
			
			/// <summary>
			/// ROT_2_2 quest-level strings begin here, in the same order as ROT_2_1's: encounter,
			/// journal encounter, journal rumour, rumour, title.
			/// </summary>
			public static string QUEST_ROT_2_2_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(2032299419u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(3884219382u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(1424745005u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_RUMOURTEXT => Instance.GetText(3664621042u);
			
			public static string QUEST_ROT_2_2_QUESTINFODATA_TITLE => Instance.GetText(2190729349u);
			
			/// <summary>
			/// ROT_2_3 again follows the 22-property layout, starting with action 0's five strings.
			/// </summary>
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(618177542u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2284728067u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1465822884u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(2622175703u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(1803270520u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.GetText(1439433063u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(181022308u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(3657084421u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.GetText(2260688584u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2372283845u);
			
			/// <summary>
			/// Worked trace: reading ROT_2_3 action 2's default outcome text calls
			/// Instance.GetText(1553378662u). The action index 2 in the name plays no part in the
			/// lookup; only the literal does.
			/// </summary>
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1553378662u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.GetText(3081944105u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(268578086u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(3744640199u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.GetText(3903199626u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(2459839623u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(1640934440u);
			
			/// <summary>
			/// Quest-level strings of ROT_2_3. Each is read separately, so a journal entry and its
			/// on-screen counterpart can differ.
			/// </summary>
			public static string QUEST_ROT_2_3_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(1329486108u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(3973467223u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(1713612334u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_RUMOURTEXT => Instance.GetText(160456979u);
			
			public static string QUEST_ROT_2_3_QUESTINFODATA_TITLE => Instance.GetText(3550534406u);
			
			/// <summary>
			/// ROT_2_4 completes the ROT_2 quests and keeps the same layout, so code written
			/// against ROT_2_1's property names carries over by changing only the quest part of
			/// each name.
			/// </summary>
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(707425383u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3148783972u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2329878789u);
			
			/// <summary>
			/// Test-success pair for ROT_2_4 action 0, distinct from its default outcome keys.
			/// </summary>
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(2777674936u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(1958769753u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.GetText(1528680904u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1045078213u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(226173030u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.GetText(2349936425u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3236339750u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2417434567u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.GetText(3171191946u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1132633991u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(313728808u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.GetText(3992447467u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3323895528u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2504990345u);
			
			/// <summary>
			/// ROT_2_4 quest-level strings; the title, three properties further on, is the last
			/// ROT_2 entry in this block.
			/// </summary>
			public static string QUEST_ROT_2_4_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(626672797u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(4062715064u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(2002479663u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_RUMOURTEXT => Instance.GetText(951260212u);
			
			public static string QUEST_ROT_2_4_QUESTINFODATA_TITLE => Instance.GetText(615372167u);
			
			/// <summary>
			/// ROT_3_1 begins the ROT_3 quests and uses the same structure as the ROT_2 quests,
			/// including a TESTSUCCESSOUTCOME pair only on action 0.
			/// </summary>
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(3141300197u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(915658978u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(96753795u);
			
			/// <summary>
			/// Test-success pair for ROT_3_1 action 0. Like every getter here, it returns whatever
			/// GetText yields for its key, with no check of its own.
			/// </summary>
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(4146117430u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.GetText(3327212247u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.GetText(3962555718u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3106920515u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2288015332u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.GetText(488843943u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1003214756u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(184309573u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.GetText(1310099464u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(3194476293u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(2375571110u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.GetText(2131354985u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1090770534u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(271865351u);
			
			/// <summary>
			/// ROT_3_1 quest-level strings, in the same five-kind order used by every quest above.
			/// </summary>
			public static string QUEST_ROT_3_1_QUESTINFODATA_ENCOUNTERTEXT => Instance.GetText(1875595739u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.GetText(2201622582u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.GetText(2179786349u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_RUMOURTEXT => Instance.GetText(770112050u);
			
			public static string QUEST_ROT_3_1_QUESTINFODATA_TITLE => Instance.GetText(4189881541u);
			
			/// <summary>
			/// ROT_3_2 starts with action 0 in the same form as ROT_3_1: action text, then the
			/// default pair, then the test-success pair.
			/// </summary>
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.GetText(3230548038u);
			
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.GetText(1779714883u);
			
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.GetText(960809700u);
			
			/// <summary>
			/// Journal text of ROT_3_2 action 0's test-success outcome. Its outcome-text
			/// counterpart would be a separate property with its own key, following the pattern
			/// above.
			/// </summary>
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.GetText(6649367u);
		}
	}
}
