/*
 * Provides quest text and a few general quest-dialog strings as static read-only properties on the
 * nested Strings class of the StringTable singleton. Each getter reads
 * MonoBehaviourSingleton<StringTable>.Instance and returns the result of its GetText call for one
 * fixed unsigned integer key. Nothing is cached or checked in this class, so every read repeats
 * the lookup. Because these are properties rather than static readonly fields, no lookup runs when
 * the type is initialized. The singleton only has to be reachable at the moment a property is
 * first read. The entries are in ordinal order by name, which groups them by quest and then by
 * action index.
 */
namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {
		public static partial class Strings {
			/// <summary>
			/// Reading this property calls Instance.GetText(734003406U) and returns that string
			/// untouched. The next read makes the same call again rather than reusing an earlier
			/// value. Whatever GetText returns at that moment, including null or an empty string,
			/// reaches the caller, because this getter adds no fallback.
			/// </summary>
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(734003406U);}}
			/// <summary>
			/// Keep the U suffix when editing a key, since it makes every literal a uint. Without
			/// it, a value above 2147483647 such as 4210065519 would still be typed uint by C#. A
			/// smaller value such as 734003406 would become an int literal, and overload resolution
			/// for GetText could then differ.
			/// </summary>
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4210065519U);}}
			/// <summary>
			/// Names follow the pattern
			/// QUEST_BEAR_&lt;a&gt;_&lt;b&gt;_QUESTINFODATA_ACTIONS_&lt;index&gt;_&lt;field&gt;.
			/// Callers choose a text by picking the property name, so renaming a property breaks
			/// callers while leaving the key intact. Changing only the number keeps callers
			/// compiling but makes them receive a different table entry.
			/// </summary>
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1354865970U);}}
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2925264943U);}}
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2106359760U);}}
			/// <summary>
			/// After its action entries, each quest group in this class ends with the same five
			/// properties: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and
			/// TITLE. Ordinal order places them there because E, J, R and T all sort after the A of
			/// ACTIONS.
			/// </summary>
			public static string QUEST_BEAR_4_5_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2892120645U);}}
			public static string QUEST_BEAR_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2246389088U);}}
			public static string QUEST_BEAR_4_5_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(402258903U);}}
			public static string QUEST_BEAR_4_5_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(633058012U);}}
			/// <summary>
			/// TITLE sorts last in its group. The next line therefore starts the following quest,
			/// here 4_6.
			/// </summary>
			public static string QUEST_BEAR_4_5_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3624315695U);}}
			/// <summary>
			/// Quest 4_6 has actions 0 through 4. Each action carries an ACTIONTEXT and a
			/// DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT.
			/// </summary>
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3275314544U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1510503533U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(691598350U);}}
			/// <summary>
			/// The TESTSUCCESSOUTCOME pair appears in this class only for action 0, and only in
			/// quests 4_6 through 4_9 and both PROLOGUE quests. Within an action it follows
			/// DEFAULTOUTCOME because D sorts before T.
			/// </summary>
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3007194177U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2188288994U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4096570065U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3701765070U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2882859887U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(622858290U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1598059311U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(779154128U);}}
			/// <summary>
			/// Actions are distinct properties, not array elements, so nothing here lets code loop
			/// over a quest's actions by index. Code that reads them has to name each one, and the
			/// count varies by quest: five here, four in 4_8, one in 5_1 and two in each PROLOGUE
			/// quest.
			/// </summary>
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1444113811U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3789320848U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2970415665U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2265369332U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1685615089U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(866709906U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2189307334U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2335636929U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(691126232U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1423861245U);}}
			public static string QUEST_BEAR_4_6_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(689153456U);}}
			/// <summary>
			/// Quest 4_7 has the same shape as 4_6: five actions, a TESTSUCCESSOUTCOME pair on
			/// action 0 only, and the five closing quest entries.
			/// </summary>
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3364562385U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2374559438U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1555654255U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3162693410U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2343788227U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4185817906U);}}
			/// <summary>
			/// Key values follow no order relative to names. Here 270853679 sits between 4185817906
			/// and 3746915792, so a key can never be inferred from its neighbours and has to be
			/// copied exactly.
			/// </summary>
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(270853679U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3746915792U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(712106131U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2462115216U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1643210033U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1533361652U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(358409457U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3834471570U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2354617173U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2549670994U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1730765811U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1486494023U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2424884770U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(979993561U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2214664478U);}}
			public static string QUEST_BEAR_4_7_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2048958513U);}}
			/// <summary>
			/// Quest 4_8 stops at action 3. A reference to an action 4 property for this quest
			/// would fail to compile rather than return empty text.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3453810226U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3238615343U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2419710160U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3318192643U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2499287460U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4275065747U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1134909584U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(316004401U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(801353972U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3326171121U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2507265938U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1622609493U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1222465362U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(403560179U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(783680712U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2514132611U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1268860890U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3005467711U);}}
			public static string QUEST_BEAR_4_8_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3408763570U);}}
			/// <summary>
			/// Quest 4_9 returns to five actions, 0 through 4, with the TESTSUCCESSOUTCOME pair
			/// again on action 0 only.
			/// </summary>
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3543058067U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4102671248U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3283766065U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3473691876U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2654786693U);}}
			/// <summary>
			/// 69346292U is the smallest key in this class and lies well within int range. This is
			/// a case where the U suffix is what decides the literal's type.
			/// </summary>
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(69346292U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1998965489U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1180060306U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(890601813U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4190227026U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3371321843U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1711857334U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2086521267U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1267616084U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2533112855U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4277782804U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3458877621U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(80867401U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2603380452U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1557728219U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3796270944U);}}
			public static string QUEST_BEAR_4_9_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(473601331U);}}
			/// <summary>
			/// Quest 5_1 has a single action with only a DEFAULTOUTCOME pair and no
			/// TESTSUCCESSOUTCOME entries. It is followed directly by its five closing quest
			/// entries.
			/// </summary>
			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1235726380U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1844234025U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1025328842U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(548889602U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(296048765U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(290698260U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3956073913U);}}
			public static string QUEST_BEAR_5_1_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1544052716U);}}
			/// <summary>
			/// PROLOGUE entries come after 5_1 because in ordinal comparison the letter P sorts
			/// after every digit. Each PROLOGUE quest has actions 0 and 1, and action 0 carries the
			/// TESTSUCCESSOUTCOME pair.
			/// </summary>
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2292496228U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(465649249U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3941711362U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3614623797U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2795718614U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3113751749U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2656910786U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1838005603U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1699125818U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1352818613U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3666036300U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2099578609U);}}
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2915098148U);}}
			/// <summary>
			/// PROLOGUE_2 mirrors PROLOGUE_1 entry for entry. Only the keys differ, so copying a
			/// block to add a quest means replacing every number.
			/// </summary>
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2381744069U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1329705154U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(510799971U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3770123030U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2951217847U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3202999590U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3520966691U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2702061508U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(996312507U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1442066454U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(3954903629U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2890381842U);}}
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_TITLE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(4274903205U);}}
			/// <summary>
			/// The last three properties are not tied to any quest number. They sort after all
			/// QUEST_BEAR entries because B comes before C and D.
			/// </summary>
			public static string QUEST_CHALLENGE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(2791021241U);}}
			public static string QUEST_CHOOSE_AN_ACTION {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(1868960194U);}}
			/// <summary>
			/// This is the final entry. Like every other getter, it performs a fresh GetText call
			/// with its own constant key on each read and stores nothing.
			/// </summary>
			public static string QUEST_DIALOG_CONTINUE {get{ return MonoBehaviourSingleton<StringTable>.Instance.GetText(666780170U);}}
		}
	}
}
