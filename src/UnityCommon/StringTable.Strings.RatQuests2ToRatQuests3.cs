/*
 * Exposes localized quest texts as static string properties, each of which hands a fixed numeric
 * id to GetText on the StringTable singleton and returns the result. Nothing is cached here, so
 * every read goes through StringTable.Instance again and depends on that instance being usable at
 * the moment of the read. The properties are grouped by quest, then by action index: each action
 * has its own prompt and outcome texts, and each quest also has encounter, journal, rumour and
 * title texts. StringTable and its nested Strings holder are both partial, so GetText and any
 * further entries are declared in other parts of the class.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each getter passes an integer literal to GetText, not its own name, so renaming a
			/// property leaves the displayed text unchanged, while editing the literal switches to
			/// a different table entry. The compiler cannot tell when two literals are swapped or
			/// pasted into the wrong property, so such a slip only shows up at runtime as the wrong
			/// sentence on screen.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (488083033); } }
			/// <summary>
			/// An outcome is split into a journal text and an outcome text, each with its own id.
			/// Either one can be changed or looked up without affecting the other.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (27615062); } }
			/// <summary>
			/// The id 3503677175 is larger than int.MaxValue (2147483647), so C# types this literal
			/// as uint and cannot pass it implicitly to an int parameter. Whatever GetText accepts
			/// must therefore cover values beyond the signed 32-bit range, and new ids of any size
			/// in that range will compile.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3503677175); } }
			/// <summary>
			/// In every quest group in this part, only action 0 has a TESTSUCCESSOUTCOME pair next
			/// to its DEFAULTOUTCOME pair. The higher actions carry only the default outcome, so
			/// code that asks for a test-success text on another action has no property to read
			/// here.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1673026474); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (854121291); } }
			/// <summary>
			/// Action 1, like each action after action 0, needs three properties: its action text,
			/// plus the journal and outcome texts of its default outcome.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1309338554); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2218876599); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1399971416); } }
			/// <summary>
			/// Because the getter re-runs the lookup on every access, reading one of these in a
			/// loop repeats the GetText call. A value copied into a local keeps the text that was
			/// current when it was read.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2130594075); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (115170840); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3591232953); } }
			/// <summary>
			/// The action index in the name is the only link between these three properties and
			/// action 3. Nothing in this code checks that the ids belong to that action.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (2951849596); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2306432377); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1487527194); } }
			/// <summary>
			/// The quest-level texts come after the actions. Their order (encounter, journal
			/// encounter, journal rumour, rumour, title) is alphabetical by name, so position in
			/// the list says nothing about how callers use them.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (313952975); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (3843372714); } }
			/// <summary>
			/// The journal and plain variants of the rumour and encounter texts each have a
			/// separate id. They are independent lookups, even when a caller shows them together.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (2834528609); } }
			public static string QUEST_RAT_2_4_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (99596198); } }
			/// <summary>
			/// This closes the 2_4 group with 19 properties: 4 actions times 3 texts gives 12, plus
			/// 2 test-success texts on action 0, plus 5 quest-level texts.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (2429028793); } }
			/// <summary>
			/// The 2_5 group has exactly the same shape as 2_4: actions 0 to 3, a test-success pair
			/// on action 0 only, then the five quest-level texts, for 19 properties.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (577330874); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (891670967); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (72765784); } }
			/// <summary>
			/// As in 2_4, these two properties are the only test-success outcome in this quest
			/// group.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1828525707); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1009620524); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1398586395); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3082932504); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2264027321); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2219841916); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (979226745); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (160321562); } }
			/// <summary>
			/// Action 3 is the highest action index in the 2_5 group.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (3041097437); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3170488282); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2351583099); } }
			/// <summary>
			/// Names repeat from group to group with only the quest number changing. Copying a
			/// block to add a quest therefore means replacing both the number in each name and
			/// every id literal.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (3906106960); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (3932620555); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (3123395938); } }
			public static string QUEST_RAT_2_5_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (890399431); } }
			/// <summary>
			/// This ends the 2_5 group, again 19 properties.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (3788833850); } }
			/// <summary>
			/// The 2_6 group adds a fifth action (index 4), giving 5 times 3 action texts, plus 2
			/// test-success texts, plus 5 quest-level texts, for 22 properties.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (666578715); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1755726872); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (936821689); } }
			/// <summary>
			/// Action 0 again carries the only test-success pair in this group.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1984024940); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1165119757); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1487834236); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3946988409); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3128083226); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2309089757); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1843282650); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1024377467); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (3130345278); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (4034544187); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3215639004); } }
			/// <summary>
			/// This is the first appearance of action index 4. Adding an action to a quest takes
			/// three new properties, each pointing at its own table id.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText (3951600799); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1930838428); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1111933245); } }
			/// <summary>
			/// The quest-level texts follow the last action, in the same alphabetical order as in
			/// the earlier groups.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (3203293649); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (4021868396); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (3412263267); } }
			public static string QUEST_RAT_2_6_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (1681202664); } }
			/// <summary>
			/// This ends the 2_6 group at 22 properties.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (853671611); } }
			/// <summary>
			/// The 2_7 group repeats the five-action shape of 2_6: actions 0 to 4, a test-success
			/// pair on action 0, and five quest-level texts.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (755826556); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2619782777); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1800877594); } }
			/// <summary>
			/// This is the test-success pair for action 0 of 2_7, the only one in this group.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2139524173); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1320618990); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1577082077); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (516077018); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3992139131); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2398337598); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2707338555); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1888433372); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (3219593119); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (603632796); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (4079694909); } }
			/// <summary>
			/// Action 4 of 2_7 has only a default outcome, like every action above 0.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText (4040848640); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2794894333); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1975989150); } }
			/// <summary>
			/// The quest-level block for 2_7 begins here.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (2500480338); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (4111116237); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (3701130596); } }
			public static string QUEST_RAT_2_7_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (2472005897); } }
			/// <summary>
			/// This ends the 2_7 group, 22 properties like 2_6.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (2213476668); } }
			/// <summary>
			/// The 2_8 group has the same 22-property layout as 2_6 and 2_7.
			/// </summary>
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (845074397); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3483838682); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2664933499); } }
			/// <summary>
			/// As in every other group shown, the test-success texts belong to action 0.
			/// </summary>
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2295023406); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1476118223); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1666329918); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1380132923); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (561227740); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2487585439); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3571394460); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2752489277); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (3308840960); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (1467688701); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (648783518); } }
			/// <summary>
			/// This is the last action of 2_8. Any code that walks actions by index would find
			/// nothing above 4 among these properties.
			/// </summary>
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText (4130096481); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3658950238); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2840045055); } }
			/// <summary>
			/// The quest-level texts for 2_8 start here.
			/// </summary>
			public static string QUEST_RAT_2_8_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (1797667027); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (4200364078); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (3989997925); } }
			public static string QUEST_RAT_2_8_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (3262809130); } }
			/// <summary>
			/// This ends the 2_8 group.
			/// </summary>
			public static string QUEST_RAT_2_8_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (3573281725); } }
			/// <summary>
			/// The 2_9 group again has five actions and five quest-level texts, for 22 properties.
			/// </summary>
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (934322238); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (52927291); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3528989404); } }
			/// <summary>
			/// This is the only test-success pair for 2_9, attached to action 0.
			/// </summary>
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2450522639); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1631617456); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (1755577759); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2244188828); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1425283645); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText (2576833280); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (140483069); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3616545182); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText (3398088801); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2331744606); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1512839423); } }
			/// <summary>
			/// Action 4 is the last action of 2_9.
			/// </summary>
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText (4219344322); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (228038847); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (3704100960); } }
			/// <summary>
			/// The quest-level texts for 2_9 follow its last action.
			/// </summary>
			public static string QUEST_RAT_2_9_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText (1094853716); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText (4289611919); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText (4278865254); } }
			public static string QUEST_RAT_2_9_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText (4053612363); } }
			/// <summary>
			/// This ends the 2_9 group and the run of quests numbered 2_x.
			/// </summary>
			public static string QUEST_RAT_2_9_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText (638119486); } }
			/// <summary>
			/// The 3_1 group here holds action 0's action text, default journal and outcome texts,
			/// and test-success journal and outcome texts, followed by action 1's action text.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText (2921957847); } }
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (2089457364); } }
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (1270552181); } }
			/// <summary>
			/// Like every earlier group, 3_1 gives the test-success pair to action 0 only.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText (3041468968); } }
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText (2222563785); } }
			/// <summary>
			/// This is the final property in this part. It follows the same pattern of a fixed id
			/// passed to GetText on every read.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText (3743213368); } }
		}
	}
}
