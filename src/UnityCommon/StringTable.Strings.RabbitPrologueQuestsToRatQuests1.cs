/*
 * Exposes quest text as named static properties, each of which passes a fixed numeric key to the
 * StringTable singleton's GetText and returns whatever that call gives back. The properties sit in
 * the nested static partial class Strings, so callers write StringTable.Strings.NAME rather than
 * holding keys themselves, and other parts of Strings can add properties to the same class. No
 * result is stored here: every read goes through Instance at that moment, so the singleton has to
 * be reachable whenever a property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Reading this property evaluates Instance.GetText(3338422192) and returns the result
			/// unchanged, and no field backs the getter. Because Strings is partial, a property
			/// name here must not repeat a name declared in any other part of Strings, or the
			/// program will not compile.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3338422192); } }
			/// <summary>
			/// Keys above 2147483647, such as 2519517009 here, are uint literals in C#, and smaller
			/// ones, such as 1418229952 on the next line, are int constants. GetText's parameter
			/// has to accept both kinds, and a key typed above 4294967295 would become a long
			/// literal instead.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2519517009); } }
			/// <summary>
			/// Names read as quest, then QUESTINFODATA, then action index, then text field. In the
			/// groups below, ACTIONS_0 has both a DEFAULTOUTCOME pair and a TESTSUCCESSOUTCOME
			/// pair, while ACTIONS_1 has only a DEFAULTOUTCOME pair. Code that builds or matches
			/// these names by pattern must not expect a TESTSUCCESSOUTCOME for action 1.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1418229952); } }
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1465137085); } }
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(646231902); } }
			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT use separate keys (2093961877 and
			/// 3952264112). The two strings are therefore fetched independently and can differ, and
			/// changing one key leaves the other property untouched.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2093961877); } }
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(3952264112); } }
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2115417127); } }
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3761906988); } }
			/// <summary>
			/// The number is the only link between this name and its text. Editing 869297023
			/// changes which entry is requested while every caller still compiles, so a wrong key
			/// is not caught when building.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_TITLE { get { return Instance.GetText(869297023); } }
			/// <summary>
			/// Prologue 3's group starts here, and its action 0 lists DEFAULTOUTCOME before
			/// TESTSUCCESSOUTCOME. The RAT_1 groups below keep that same order.
			/// </summary>
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(686222272); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(137931453); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3613993566); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3493921425); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2675016242); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1507477793); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2329192990); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1510287807); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1391148566); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(4041511953); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2404284456); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(257742925); } }
			public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_TITLE { get { return Instance.GetText(2229102080); } }
			/// <summary>
			/// RAT_1_1 through RAT_1_8 each hold thirteen properties in the same order. Action 0
			/// has five: the action text plus two outcome pairs. Action 1 has three. The group ends
			/// with encounter, journal encounter, journal rumour, rumour and title. For example,
			/// RAT_1_1 runs from this line through its TITLE.
			/// </summary>
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1813688469); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1371371922); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(552466739); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3666555878); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2847650695); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2634943990); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3562633459); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2743728276); } }
			/// <summary>
			/// Nothing here keeps the first result. Reading
			/// QUEST_RAT_1_1_QUESTINFODATA_ENCOUNTERTEXT twice calls Instance.GetText(3281909899)
			/// twice, so a caller reading the same text in a loop can hold it in a local if the
			/// repeated lookup matters.
			/// </summary>
			public static string QUEST_RAT_1_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3281909899); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(874010854); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(924017949); } }
			public static string QUEST_RAT_1_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(4125859554); } }
			/// <summary>
			/// If Instance yields null when a getter runs, the member access throws
			/// NullReferenceException before GetText is reached. This applies alike to every
			/// property in this file.
			/// </summary>
			public static string QUEST_RAT_1_1_QUESTINFODATA_TITLE { get { return Instance.GetText(3580590965); } }
			/// <summary>
			/// Only the key is passed, with no quest state or arguments. Any per-quest substitution
			/// into the text therefore happens in GetText or in the caller, not in this layer.
			/// </summary>
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1902936310); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2235427827); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1416522644); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3822055111); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3003149928); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2724191831); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(131722068); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3607784181); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2579096588); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(963258695); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(1212885278); } }
			public static string QUEST_RAT_1_2_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(621695491); } }
			/// <summary>
			/// These are properties, not constants. They cannot appear where C# requires a
			/// compile-time constant, such as attribute arguments, switch case labels or const
			/// initializers, so such code has to call the property at run time.
			/// </summary>
			public static string QUEST_RAT_1_2_QUESTINFODATA_TITLE { get { return Instance.GetText(645428726); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1992184151); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3099483732); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2280578549); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3977554344); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3158649161); } }
			/// <summary>
			/// Action 1's text for RAT_1_3 uses key 2813439672. It is looked up on its own, and
			/// reading it does not fetch the action's outcome texts on the following lines.
			/// </summary>
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2813439672); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(995777973); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(176872790); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1876283277); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1052506536); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(1501752607); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1412498724); } }
			public static string QUEST_RAT_1_3_QUESTINFODATA_TITLE { get { return Instance.GetText(2005233783); } }
			/// <summary>
			/// Reordering or regrouping properties in this file changes nothing at run time,
			/// because each getter depends only on its own literal. Only the names, which callers
			/// bind to, and the key values, which select the text, matter.
			/// </summary>
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2081431992); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3963539637); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3144634454); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4133053577); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3314148394); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2902687513); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1859833878); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1040928695); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1173469966); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1141754377); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(1790619936); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2203301957); } }
			public static string QUEST_RAT_1_4_QUESTINFODATA_TITLE { get { return Instance.GetText(3365038840); } }
			/// <summary>
			/// Being public and static, these properties can be read from any code that sees
			/// StringTable. Renaming one, such as QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT,
			/// breaks every caller that uses it by name, while its lookup of 2170679833 stays the
			/// same.
			/// </summary>
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2170679833); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(532628246); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4008690359); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4288552810); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3469647627); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2991935354); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2723889783); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1904984600); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(470656655); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1231002218); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2079487265); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2994105190); } }
			public static string QUEST_RAT_1_5_QUESTINFODATA_TITLE { get { return Instance.GetText(429876601); } }
			/// <summary>
			/// Swapping the keys of two properties still compiles, but it swaps the texts they
			/// return. For example, exchanging 2259927674 with the key on the next line would make
			/// the action text property return the journal entry's text instead.
			/// </summary>
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2259927674); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1396684151); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(577778968); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(149084747); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3625146860); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(3081183195); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3587945688); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2769040505); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(4062810640); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1320250059); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2368354594); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3784908423); } }
			public static string QUEST_RAT_1_6_QUESTINFODATA_TITLE { get { return Instance.GetText(1789681658); } }
			/// <summary>
			/// Two properties given the same key return the same text, and nothing here checks that
			/// keys are distinct. A copied line therefore needs its number changed as well as its
			/// name.
			/// </summary>
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2349175515); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2260740056); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1441834873); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(304583980); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3780646093); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(3170431036); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(157034297); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3633096410); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3359997329); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1409497900); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2657221923); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(280744360); } }
			public static string QUEST_RAT_1_7_QUESTINFODATA_TITLE { get { return Instance.GetText(3149486715); } }
			/// <summary>
			/// Like every getter here, this one reads Instance on each access. A caller that reads
			/// it from a static initializer or a constructor elsewhere still depends on the
			/// singleton being available at that moment.
			/// </summary>
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2438423356); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3124795961); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2305890778); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(460083213); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3936145326); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(3259678877); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1021090202); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(202185019); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2657184018); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(1498745741); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2946089252); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1071547593); } }
			public static string QUEST_RAT_1_8_QUESTINFODATA_TITLE { get { return Instance.GetText(214324476); } }
			/// <summary>
			/// RAT_1_9 starts in the same order as the earlier RAT_1 groups: action 0's action text
			/// first, then its DEFAULTOUTCOME pair and its TESTSUCCESSOUTCOME pair.
			/// </summary>
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(2527671197); } }
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3988851866); } }
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3169946683); } }
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(615582446); } }
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4091644559); } }
			/// <summary>
			/// This getter returns Instance.GetText(3348926718) as is and adds no fallback of its
			/// own. Handling a null or empty string from that call is left to whoever reads the
			/// property.
			/// </summary>
			public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(3348926718); } }
		}
	}
}
