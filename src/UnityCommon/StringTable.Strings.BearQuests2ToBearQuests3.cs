/*
 * Exposes each bear quest's display strings as named, read-only static properties. Each getter
 * passes one fixed numeric key to GetText on the shared StringTable singleton reached through
 * Instance, and returns the result unchanged. Nothing is cached here, so every read repeats the
 * lookup and reflects whatever GetText returns at that moment. The nested Strings class is static
 * and partial, so other parts can add more quest entries under the same outer StringTable type.
 * The only requirement on callers is that Instance can be reached when a property is read, because
 * every getter goes through it.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
	    public static partial class Strings
	    {
			/// <summary>
			/// The numeric literal is the only link between a property and its text. Renaming the
			/// property leaves the lookup unchanged, but editing the number points it at a
			/// different entry. Some keys, such as 4223329482 here, are larger than int.MaxValue
			/// (2147483647). The GetText overload used here must therefore accept a wider integer
			/// type, and narrowing its parameter to int would stop these literals from compiling.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4223329482); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3404424299); } }
			/// <summary>
			/// Action 0 of each quest has a second pair of texts under TESTSUCCESSOUTCOME, next to
			/// its DEFAULTOUTCOME pair. Actions 1 through 4 have only the default pair. Code that
			/// looks up a success outcome for another action will find no property for it in this
			/// part.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3476781854); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2657876671); } }
			/// <summary>
			/// From action 1 onward, each action has three entries in the same order: ACTIONTEXT,
			/// then the default outcome's JOURNALTEXT, then its OUTCOMETEXT. The order follows an
			/// ordinal sort of the names, where ACTIONTEXT comes before DEFAULTOUTCOME. Keeping
			/// that order when inserting an action keeps each quest's block easy to scan, though
			/// the getters do not depend on their position.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2899052846); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2119623723); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1300718540); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3720308367); } }
			/// <summary>
			/// This key, 15917964, is much smaller than its neighbours. The getter handles it
			/// exactly like the others, passing the literal straight to GetText, so a key's size
			/// makes no difference to this code.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(15917964); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3491980077); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(246596592); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2207179501); } }
			/// <summary>
			/// Each outcome keeps its journal text and its outcome text under separate keys. The
			/// two strings can differ, and a caller that needs both must read two properties, which
			/// means two lookups.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1388274318); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1067852113); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(103473742); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3579535855); } }
			/// <summary>
			/// After the actions, each quest ends with five quest-level entries in ordinal name
			/// order: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, then
			/// TITLE. The journal and non-journal variants of the encounter and rumour texts have
			/// their own keys, so the same quest event can carry two different wordings.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(316187331); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1138119710); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2609408853); } }
			public static string QUEST_BEAR_2_5_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(545502234); } }
			/// <summary>
			/// TITLE closes each quest's block, because it sorts last among that quest's names.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1201368493); } }
			/// <summary>
			/// The quest 2_6 block has the full per-quest shape of 22 properties. Action 0 has
			/// five: action text plus a default pair and a test-success pair. Actions 1 to 4 have
			/// three each, giving twelve, and the quest-level tail has five. The total is 5 + 12 +
			/// 5 = 22.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2167045166); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(792418091); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4268480204); } }
			/// <summary>
			/// Test-success entries sort after DEFAULTOUTCOME because "T" follows "D" in ordinal
			/// order. That is why they come after action 0's default pair and not next to its
			/// ACTIONTEXT.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3632281087); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2813375904); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2988300687); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2983679628); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2164774445); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3809556208); } }
			/// <summary>
			/// Each property body is identical except for the literal. When copying a line to add
			/// an entry, the property name and the key both have to be edited together, or two
			/// names would read the same text.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(879973869); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(61068686); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(335844433); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3071235406); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2252330223); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1157099954); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(967529647); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(148624464); } }
			/// <summary>
			/// The quest-level getters for 2_6 work the same way as the action getters. They are
			/// not derived from the action texts and are not combined with them here, and each one
			/// makes its own independent lookup.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3908341316); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1227367551); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2898276182); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1336305467); } }
			public static string QUEST_BEAR_2_6_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2561173550); } }
			/// <summary>
			/// The quest 2_7 block follows the same 22-property layout as 2_6. It starts with
			/// action 0 and ends with TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2256293007); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1656473996); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(837568813); } }
			/// <summary>
			/// As with the other quests, only action 0 has test-success texts in this block. Its
			/// journal and outcome texts are read through separate properties.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3787780320); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2968875137); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3077548528); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3847735533); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3028830350); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3898804049); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1744029774); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(925124591); } }
			/// <summary>
			/// Action 3 of each quest has the usual three entries: the action text plus the default
			/// outcome's journal and outcome texts.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(425092274); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3935291311); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3116386128); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1246347795); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1831585552); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1012680369); } }
			/// <summary>
			/// The 2_7 encounter and rumour texts come in journal and non-journal forms, each with
			/// its own key. A caller showing both must read both properties.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3205528005); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1316615392); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3187143511); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2127108700); } }
			public static string QUEST_BEAR_2_7_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3920978607); } }
			/// <summary>
			/// The quest 2_8 block uses the same layout: five action-0 entries, three for each of
			/// actions 1 to 4, and the five quest-level entries ending with TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2345540848); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2520529901); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1701624718); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3943279553); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3124374370); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3166796369); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(416824142); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3892886255); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3988051890); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2608085679); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1789180496); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(514340115); } }
			/// <summary>
			/// For this entry the journal key is smaller than the outcome key. The getters pair
			/// texts only through their names, never through the relative size of their keys, so a
			/// pair's keys need not be in any numeric order.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(504379920); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3980442033); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1335595636); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2695641457); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1876736274); } }
			/// <summary>
			/// The quest-level texts for 2_8 start here. They follow the fixed ordinal order
			/// through RUMOURTEXT, with TITLE last.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2502714694); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1405863233); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3476010840); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2917911933); } }
			public static string QUEST_BEAR_2_8_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(985816368); } }
			/// <summary>
			/// The quest 2_9 block is the last of the 2_x quests in this part and keeps the same
			/// 22-property shape. Under ordinal sorting, a name containing 2_10 would fall between
			/// 2_1 and 2_2, not after 2_9, because "1" sorts before "9". Any quest numbered that
			/// way would appear earlier in the list than its number suggests.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2434788689); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3384585806); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2565680623); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4098778786); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3279873603); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3256044210); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1280880047); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(461974864); } }
			/// <summary>
			/// Each action text getter is independent of its outcome getters. Reading an action's
			/// text does not read or prepare its outcome texts, which cost their own lookups when
			/// read.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(4077299731); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3472141584); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2653236401); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(603587956); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1368435825); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(549530642); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1424843477); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3559697362); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2740792179); } }
			/// <summary>
			/// The 2_9 quest-level entries follow here in the same order as in the earlier quests.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1799901383); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1495111074); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3764878169); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3708715166); } }
			public static string QUEST_BEAR_2_9_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2345621425); } }
			/// <summary>
			/// Quest 3_1 sorts after all the 2_x entries because its second name segment starts
			/// with "3". This block begins the 3_x quests and uses the same per-quest layout:
			/// action 0 with default and test-success pairs, then actions 1 to 4 with default pairs
			/// only.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(127457002); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1126148583); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(307243400); } }
			/// <summary>
			/// As with the other quests, these two test-success texts exist only for action 0 of
			/// 3_1.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(394757819); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3870819932); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(948712523); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3317410120); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2498504937); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1769968044); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1213704361); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(394799178); } }
			/// <summary>
			/// Actions 3 and 4 of quest 3_1 each have the usual three entries.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(2591223565); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3404965898); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2586060715); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(3412479086); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1301260139); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(482354956); } }
			/// <summary>
			/// The quest-level texts for 3_1 come in the same five-entry order used throughout this
			/// part.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2267923584); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(3482746683); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2497848210); } }
			public static string QUEST_BEAR_3_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3868518135); } }
			/// <summary>
			/// This TITLE getter is the last property in this part, ending the 3_1 block. A new
			/// quest's entries would follow the same one-line pattern with a key taken from
			/// whatever table GetText reads. If a key has no entry, the result is whatever GetText
			/// returns for a miss, since these getters add no fallback of their own.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3416072810); } }
		}
	}
}
